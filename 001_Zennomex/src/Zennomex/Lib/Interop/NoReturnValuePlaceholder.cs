namespace Zennomex.Lib.Interop
{
	/// <summary>
	/// Placeholder for 'return values' in anonymous code blocks which do not return a value.
	/// </summary>
	public class NoReturnValuePlaceholder
	{
		/// <summary>
		/// The NoReturnValuePlaceholder class constructor.
		/// </summary>
		public NoReturnValuePlaceholder()
		{
		}
	}
}
