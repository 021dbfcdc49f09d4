namespace DraveLin
{
    /// <summary>
    /// A line of the drawing kept by BL (objLinesList, objContourLineList). The code that fills
    /// those lists adds the members it needs.
    /// </summary>
    public class PELine
    {
    }
}
