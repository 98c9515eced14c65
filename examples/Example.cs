/*
 * Saves a new system named by the second argument to the path in the first, then loads it back and
 * prints its path, name and id.
 */
#:project ../src/PersistenceManager/PersistenceManagerLibrary/PersistenceManagerLibrary.csproj
using torneTec.Veos.Common.Components.PersistenceManager;

var manager = new PersistenceManager();
manager.SaveArchive(args[0], manager.CreateSimulationSystem(Guid.NewGuid(), args[1]));
using var application = manager.LoadArchive(args[0]);
Console.WriteLine($"{application.ApplicationFilePath}: {application.SimulationSystem.Name} {application.SimulationSystem.Id}");
