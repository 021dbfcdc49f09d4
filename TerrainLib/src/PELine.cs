namespace DraveLin
{
    /// <summary>
    /// A line of the drawing kept by BL (objLinesList, objContourLineList).
    /// </summary>
    public class PELine
    {
    }
}
