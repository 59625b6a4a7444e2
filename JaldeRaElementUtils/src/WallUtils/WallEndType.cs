namespace JaldeRa.ElementUtils.WallUtils
{
    /// <summary>
    /// One end of a wall's location line, numbered as Revit numbers the ends (0 start, 1 end).
    /// </summary>
    public enum WallEndType
    {
        Start = 0,
        End = 1
    }
}
