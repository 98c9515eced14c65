namespace torneTec.Veos.Common.Components.PersistenceManager.Exceptions
{
    using System;

    using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;

    /// <summary>
    /// Class for Exceptions within the PersistenceManager component
    /// </summary>
    public class PersistenceManagerException : SimulatorBaseException
    {
        /// <summary>
        /// Initializes a new instance of the PersistenceManagerException class with a specified error message
        /// </summary>
        /// <param name="message">Error message</param>
        public PersistenceManagerException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the PersistenceManagerException class with a specified error message and
        /// a reference to the inner exception that is the cause of this exception
        /// </summary>
        /// <param name="message">
        /// Error message
        /// </param>
        /// <param name="innerException">
        /// The exception that is the cause of the current exception, or a null reference if no inner exception is specified.
        /// </param>
        public PersistenceManagerException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
