/*
 * Names three output formats, SVG, JSON and PDF, for serializing a display list.
 */
namespace GTL_displaylist_Interfaces
{
    public enum DisplayListSerialization
    {
        SVG,
        JSON,
        PDF
    }
}
