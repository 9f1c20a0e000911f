using System;
using System.ComponentModel;
using System.Windows.Media.Media3D;
using Color = System.Windows.Media.Color;

namespace MachineBuilder.Models
{
    /// <summary>
    /// A point that synchronizes operations. It raises an event when its id changes and supports
    /// property change notification.
    /// </summary>
    public interface ISyncPoint : INotifyPropertyChanged
    {
        event EventHandler<SyncPointIdChangedEventArgs> SyncPointIdChanged;

        /// <summary>
        /// Gets the sync point id.
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Gets the id of the IOperation object that contains this <see cref="ISyncPoint"/>.
        /// </summary>
        int OperationId { get; }

        /// <summary>
        /// Used to mark the point in display.
        /// </summary>
        bool IsHighlighted { get; set; }

        Point3D Position { get; }

        Color Color { get; }
    }
}
