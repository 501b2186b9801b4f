using System;

namespace SOLMETEC.Repos.PatientRepository
{
    /// <summary>
    /// Thrown to callers as a timeout signal, and also used to wrap errors before they are sent to
    /// the error log. It is marked serializable but defines no serialization constructor.
    /// </summary>
    [Serializable]
    public class PatientTimeoutException : Exception
    {
        /// <summary>Initializes a new instance of the <see cref="T:System.Exception" /> class.</summary>
        public PatientTimeoutException()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="T:System.Exception" /> class with a specified error message.</summary>
        /// <param name="message">The message that describes the error.</param>
        public PatientTimeoutException(string message) : base(message)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="T:System.Exception" /> class with a specified error message and a reference to the inner exception that is the cause of this exception.</summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="inner">The exception that is the cause of the current exception. If the <paramref name="inner" /> parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
        public PatientTimeoutException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
