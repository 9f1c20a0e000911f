/*
 * Extends the module load exception with a second, nested exception, so that the original load
 * failure and a later failure can be reported together. The public constructor keeps the primary
 * cause as InnerException and the later one in its own field. ToString prints both causes in
 * marked sections. GetObjectData writes the field under the key "NestedException" and the
 * protected constructor reads it back under that key, so the two names must stay equal.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace CrtImplementationDetails
{
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        private Exception nestedException;

        /// <summary>
        /// The placeholders are filled in this order: the runtime type, the message, the inner
        /// exception text and the nested exception text.
        /// </summary>
        const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // This reads back the value that GetObjectData wrote. If the key is absent, GetValue
            // throws instead of leaving the field null.
            nestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
            GC.KeepAlive(this);
        }


        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
            this.NestedException = nestedException;
        }

        public Exception NestedException
        {
            get { return nestedException;}

            set{ nestedException = value;}
        }

        public override string ToString()
        {
            // A null cause becomes an empty string, so a missing cause leaves an empty section
            // between its markers rather than failing.
            string innerExceptionString = InnerException != null ? InnerException.ToString() : String.Empty;
            string nestedExceptionString = NestedException != null ? NestedException.ToString() : String.Empty;


            string returnString =  String.Format(formatString, new Object[] {GetType(), 
                                                                        Message != null ? Message : String.Empty, 
                                                                        innerExceptionString != null ? innerExceptionString : String.Empty, 
                                                                        nestedExceptionString != null ? nestedExceptionString : String.Empty});
            GC.KeepAlive(this);
            return returnString;


        }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("NestedException", NestedException, typeof(Exception));
            GC.KeepAlive(this);
        }
    }
}
