namespace PrinoVex.Gadgets.Windows.Forms.StylesSheet
{
    /// <summary>
    /// One style of a StylesSheetFile.
    /// </summary>
    [System.Serializable()]
    public class Style
    {
    }
}
