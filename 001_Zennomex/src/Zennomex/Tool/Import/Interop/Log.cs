using System;
using System.Collections.Generic;

namespace Zennomex.Tool.Import.Interop
{
    /// <summary>
    /// Represents a log that holds messages about a mapped tool assembly.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Null until assigned; callers must check before enumerating.
        /// </summary>
        private List<Log.Message> _messages;

        /// <summary>
        /// List of messages in this log
        /// </summary>
        public List<Log.Message> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }

        /// <summary>
        /// Represents an individual message in a mapped tool assembly's log.
        /// </summary>
        public class Message
        {
            /// <summary>
            /// Message severity.
            /// </summary>
            public enum Type : short
            {
                /// <summary>
                /// Stored as a short, so values cast from native data must fit Int16.
                /// </summary>
                Information, Warning, Error
            }

            #region Properties
            private Log.Message.Type _messageType;
            public Log.Message.Type MessageType
            {
                get { return _messageType; }
                set { _messageType = value; }
            }

            private string _contents;
            /// <summary>
            /// May be null; nothing here validates it.
            /// </summary>
            public string Contents
            {
                get { return _contents; }
                set { _contents = value; }
            }
            #endregion
        }
    }
}
