// Stand-in for VeosCore's SimulatorBaseException, the simulator's base exception.
namespace torneTec.Veos.Common.Libraries.VeosCore.Exceptions
{
    using System;

    public class SimulatorBaseException : Exception
    {
        public SimulatorBaseException(string message)
            : base(message)
        {
        }

        public SimulatorBaseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
