public interface IResult
{
	Zennomex.Lib.Interop.NoReturnValuePlaceholder Value
	{
		get;
	}

	/// <summary>
	/// ResultAdapter sets exactly one of Value and Error; the other is null.
	/// </summary>
	IError Error
	{
		get;
	}
}
