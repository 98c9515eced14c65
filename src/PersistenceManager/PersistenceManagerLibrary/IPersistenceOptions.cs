namespace torneTec.Veos.Common.Components.PersistenceManager
{
    /// <summary>
    /// Interface for options for the persistence manager to be used globally
    /// </summary>
    public interface IPersistenceOptions
    {
        /// <summary>
        /// Gets or sets a value indicating whether persistence actions should also perform validation
        /// </summary>
        bool PerformValidation { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether messages (events) shall be suppressed on persistence actions
        /// </summary>
        bool SuppressMessages { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether persistence options shall be reset after persistence actions
        /// </summary>
        bool ResetOptionsAfterExecution { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether osa archives shall be opened in an external/ separate application
        /// </summary>
        bool OpenSimulationApplicationExternally { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether old data descriptions will be removed on setting a new description
        /// </summary>
        bool UpdateVariableDescriptions { get; set; }

        /// <summary>
        /// resets persist options to defaultValues
        /// </summary>
        void Reset();
    }
}
