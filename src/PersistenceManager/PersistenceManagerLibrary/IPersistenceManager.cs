namespace torneTec.Veos.Common.Components.PersistenceManager
{
    using System;

    using torneTec.Veos.Common.Libraries.VeosObjectModel;

    /// <summary>
    /// Interface of the persistence manager, providing interfaces for importing/ exporting simulation systems
    /// </summary>
    public interface IPersistenceManager
    {
        /// <summary>
        /// Gets the current settings
        /// </summary>
        IPersistenceOptions Settings { get; }

        /// <summary>
        /// Creates new settings
        /// </summary>
        /// <returns>
        /// Globally available settings for the persistence manager functions
        /// </returns>
        IPersistenceOptions CreateNewPersistenceSettings();

        /// <summary>
        /// Applies current settings
        /// </summary>
        /// <param name="settings">
        /// The settings to be applied
        /// </param>
        void ApplySettings(IPersistenceOptions settings);

        /// <summary>
        /// Creates an empty simulation model
        /// </summary>
        /// <param name="id"> The models unique Id </param>
        /// <param name="name"> The name of the simulation model </param>
        /// <returns> An instance of a Simulation system without entities </returns>
        ISimulationSystem CreateSimulationSystem(Guid id, string name);


        /// <summary>
        /// Loads an OSA archive from file
        /// </summary>
        /// <param name="osaFile">
        /// The path to the OSA archive (including name of the file)
        /// </param>
        /// <returns>
        /// The simulation application of the loaded archive
        /// </returns>
        ISimulationApplication LoadArchive(string osaFile);

        /// <summary>
        /// Saves an OSA archive to file
        /// </summary>
        /// <param name="osaFileName">
        /// The path to the OSA archive (including name of the file)
        /// </param>
        /// <param name="simulationSystem"> The Simulation system to conserve </param>
        void SaveArchive(string osaFileName, ISimulationSystem simulationSystem);
    }
}
