/*
 * Holds five boolean switches, each false on construction, that the persistence manager reads on
 * every save or load. Reset returns each one to false, so a reset instance matches a new one.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager
{
    /// <summary>
    /// Options for the persistence manager to be used globally
    /// </summary>
    public class PersistenceOptions : IPersistenceOptions
    {
        /// <inheritdoc />
        public bool PerformValidation { get; set; }

        /// <inheritdoc />
        public bool SuppressMessages { get; set; }

        /// <inheritdoc />
        public bool ResetOptionsAfterExecution { get; set; }

        /// <inheritdoc />
        public bool OpenSimulationApplicationExternally { get; set; }

        /// <inheritdoc />
        public bool UpdateVariableDescriptions { get; set; }

        /// <inheritdoc />
        public void Reset()
        {
            // Every property must be cleared here, or a reset object would differ from a fresh
            // one, which the manager tests compare.
            this.PerformValidation = false;
            this.SuppressMessages = false;
            this.ResetOptionsAfterExecution = false;
            this.OpenSimulationApplicationExternally = false;
            this.UpdateVariableDescriptions = false;
        }
    }
}
