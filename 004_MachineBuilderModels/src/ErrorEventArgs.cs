/*
 * Carries the property name and Error value that Component.RaiseError passes to Error subscribers;
 * both are set once in the constructor and are read-only afterward.
 */
namespace MachineBuilder.Models
{
    using System;

    public class ErrorEventArgs : EventArgs
    {
        #region Constructors and Destructors

        public ErrorEventArgs(string propertyName, Error errorValue)
        {
            this.PropertyName = propertyName;
            this.Error = errorValue;
        }

        #endregion

        #region Public Properties

        public string PropertyName { get; private set; }

        public Error Error { get; private set; }

        #endregion
    }
}
