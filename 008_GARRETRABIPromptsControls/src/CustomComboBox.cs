using System.Windows.Controls;

namespace GARRETRA.BI.Prompts.Controls
{
    /// <summary>
    /// Common base of the prompt combo boxes; it keeps the ComboBox look and behaviour.
    /// </summary>
    public class CustomComboBox : ComboBox
    {
    }
}
