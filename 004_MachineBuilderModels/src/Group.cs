/*
 * A Container with no members of its own, used to group components.
 */
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
	[DataContract]
	public class Group : Container
	{
	}
}
