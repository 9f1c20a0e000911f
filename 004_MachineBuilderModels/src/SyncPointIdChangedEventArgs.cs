/*
 * Event data carrying a sync point's new and old integer ids, set once by a constructor that takes
 * the new id first.
 */
using System;

namespace MachineBuilder.Models
{
	public class SyncPointIdChangedEventArgs : EventArgs
	{
		public SyncPointIdChangedEventArgs(int newId, int oldId)
		{
			NewId = newId;
			OldId = oldId;
		}

		public int NewId { get; private set; }
		public int OldId { get; private set; }
	}
}
