// Stand-in for VeosObjectModel's ISimulationSystem and SimulationSystem.
namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    using System;

    public interface ISimulationSystem
    {
        Guid Id { get; }

        string Name { get; }
    }

    public class SimulationSystem : ISimulationSystem
    {
        public SimulationSystem(Guid id, string name)
        {
            this.Id = id;
            this.Name = name;
        }

        public Guid Id { get; }

        public string Name { get; }
    }
}
