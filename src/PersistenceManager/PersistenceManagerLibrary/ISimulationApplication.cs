namespace torneTec.Veos.Common.Components.PersistenceManager
{
    using System;

    using torneTec.Veos.Common.Libraries.VeosObjectModel;

    /// <summary>
    /// Describes a Simulation application
    /// </summary>
    public interface ISimulationApplication : IDisposable
    {
        /// <summary>
        /// Closes access to this application
        /// </summary>
        void Close();

        /// <summary>
        /// Checks whether this application is open (or if it has been external closed)
        /// </summary>
        /// <returns>
        /// False, if application has been closed
        /// </returns>
        bool IsOpen();

        /// <summary>
        /// Gets the simulation system
        /// </summary>
        ISimulationSystem SimulationSystem { get; }

        /// <summary>
        /// Gets the path/name of the archive file
        /// </summary>
        string ApplicationFilePath { get; }
    }
}
