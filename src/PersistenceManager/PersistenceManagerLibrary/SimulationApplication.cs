namespace torneTec.Veos.Common.Components.PersistenceManager
{
    using System.Diagnostics;

    using torneTec.Veos.Common.Libraries.VeosObjectModel;

    /// <summary>
    /// Simulation application of a loaded OSA archive
    /// </summary>
    public class SimulationApplication : ISimulationApplication
    {
        /// <summary>
        /// Null when the archive was not opened externally.
        /// </summary>
        private readonly Process process;

        private bool closed;

        /// <summary>
        /// Initializes a new instance of the SimulationApplication class
        /// </summary>
        /// <param name="applicationFilePath"> The path to the OSA archive </param>
        /// <param name="simulationSystem"> The archive's simulation system </param>
        /// <param name="process"> The external application, or null </param>
        public SimulationApplication(string applicationFilePath, ISimulationSystem simulationSystem, Process process)
        {
            this.ApplicationFilePath = applicationFilePath;
            this.SimulationSystem = simulationSystem;
            this.process = process;
        }

        /// <inheritdoc />
        public ISimulationSystem SimulationSystem { get; }

        /// <inheritdoc />
        public string ApplicationFilePath { get; }

        /// <inheritdoc />
        public void Close()
        {
            this.process?.Kill();
            this.closed = true;
        }

        /// <inheritdoc />
        public bool IsOpen()
        {
            // Without a process the application stays open until Close; with one it also counts as
            // closed once the process exits.
            return !this.closed && (this.process == null || !this.process.HasExited);
        }

        /// <inheritdoc />
        public void Dispose()
        {
            // Disposing is closing, so a using block ends the external application.
            this.Close();
        }
    }
}
