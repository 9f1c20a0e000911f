/*
 * Defines the exception raised when a module fails to load. It has the usual three constructors:
 * message only, message with an inner cause, and the protected one used to rebuild an instance
 * from serialized data.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

namespace CrtImplementationDetails
{
    [Serializable]
    internal class ModuleLoadException : Exception
    {
        /// <summary>
        /// Message text for a second exception that arises after the primary failure that stopped
        /// the module from loading.
        /// </summary>
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
        protected ModuleLoadException(SerializationInfo info, StreamingContext context) :base(info, context)
        {
        }

        public ModuleLoadException (string message, Exception innerException) :base(message, innerException)
        {
        }

        public ModuleLoadException(string message):base(message)
        {
        }
    }
}
