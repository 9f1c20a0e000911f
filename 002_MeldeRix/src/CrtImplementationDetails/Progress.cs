namespace CrtImplementationDetails
{
    /// <summary> How far the module's initialisation has come. </summary>
    internal enum Progress
    {
        NotStarted = 0,
    }
}
