namespace MeldeRix
{
    /// <summary> Length unit; the values equal the native mwUnitsFactory.Units. </summary>
    public enum Unit
    {
        Metric = 0,
        Inch = 1,
    }
}
