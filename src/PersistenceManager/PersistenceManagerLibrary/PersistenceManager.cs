/*
 * Writes a simulation system's id and name as attributes of one SimulationSystem XML element, and
 * reads them back into a new simulation application. Saving and loading both run the optional
 * validation and then Finish, which traces the action unless messages are suppressed and clears
 * the options when asked. All calls on one manager share the options in Settings. ApplySettings
 * stores the given object itself, so a reset in Finish also clears the caller's object.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager
{
    using System;
    using System.Diagnostics;
    using System.Xml.Linq;

    using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
    using torneTec.Veos.Common.Libraries.VeosObjectModel;

    /// <summary>
    /// Persistence manager, importing/ exporting simulation systems as OSA archives
    /// </summary>
    public class PersistenceManager : IPersistenceManager
    {
        /// <inheritdoc />
        public IPersistenceOptions Settings { get; private set; } = new PersistenceOptions();

        /// <inheritdoc />
        public IPersistenceOptions CreateNewPersistenceSettings()
        {
            return new PersistenceOptions();
        }

        /// <inheritdoc />
        public void ApplySettings(IPersistenceOptions settings)
        {
            this.Settings = settings;
        }

        /// <inheritdoc />
        public ISimulationSystem CreateSimulationSystem(Guid id, string name)
        {
            return new SimulationSystem(id, name);
        }

        /// <inheritdoc />
        public ISimulationApplication LoadArchive(string osaFile)
        {
            ISimulationSystem simulationSystem;
            try
            {
                // A missing file, a root not named SimulationSystem, or an absent or malformed Id
                // all throw here and are wrapped below; a missing Name attribute gives a null name
                // instead.
                XElement root = XDocument.Load(osaFile).Element("SimulationSystem");
                simulationSystem = new SimulationSystem(Guid.Parse((string)root.Attribute("Id")), (string)root.Attribute("Name"));
            }
            catch (Exception exception)
            {
                throw new PersistenceManagerException($"Cannot read archive {osaFile}", exception);
            }

            // Runs after parsing, so with validation off an archive with an empty Id still loads.
            this.Validate(simulationSystem);
            // The shell opens the archive with its associated program; Process.Start may return
            // null when no new process is started, which the application treats like no process.
            Process process = this.Settings.OpenSimulationApplicationExternally ? Process.Start(new ProcessStartInfo(osaFile) { UseShellExecute = true }) : null;
            this.Finish("Loaded", osaFile);
            return new SimulationApplication(osaFile, simulationSystem, process);
        }

        /// <inheritdoc />
        public void SaveArchive(string osaFileName, ISimulationSystem simulationSystem)
        {
            // Checked before writing, so a rejected system leaves the target file untouched.
            this.Validate(simulationSystem);
            new XElement("SimulationSystem", new XAttribute("Id", simulationSystem.Id), new XAttribute("Name", simulationSystem.Name)).Save(osaFileName);
            this.Finish("Saved", osaFileName);
        }

        private void Validate(ISimulationSystem simulationSystem)
        {
            // Example: with validation on, an id of Guid.Empty or a name of " " is rejected; with
            // it off, both pass.
            if (this.Settings.PerformValidation && (simulationSystem.Id == Guid.Empty || string.IsNullOrWhiteSpace(simulationSystem.Name)))
            {
                throw new PersistenceManagerException($"Invalid simulation system {simulationSystem.Id}");
            }
        }

        private void Finish(string action, string osaFile)
        {
            if (!this.Settings.SuppressMessages)
            {
                Trace.TraceInformation($"{action} archive {osaFile}");
            }

            // Reset clears the same options object in place rather than replacing Settings, so the
            // next call runs with all switches false.
            if (this.Settings.ResetOptionsAfterExecution)
            {
                this.Settings.Reset();
            }
        }
    }
}
