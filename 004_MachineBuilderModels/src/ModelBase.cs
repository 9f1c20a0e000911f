namespace MachineBuilder.Models
{
	using System.ComponentModel;
	using System.Runtime.Serialization;

	/// <summary>
	/// Base class for the various models (spindles, axes, machines, etc.)
	/// </summary>
	[DataContract(IsReference = true)]
    public abstract class ModelBase : INotifyPropertyChanged
	{
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the property changed event.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected virtual void RaisePropertyChanged(string propertyName, bool willDirty = true)
		{
			// Handlers run synchronously on the caller's thread before the setter returns; with no
			// handler attached nothing is raised.
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
    }
}
