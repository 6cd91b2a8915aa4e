/*
 * Defines a CheckBox subclass whose constructor only loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace GARRETRA.BI.Prompts.Controls
{
    public partial class BirdCheckBox : CheckBox
    {
        public BirdCheckBox()
        {
            InitializeComponent();
        }
    }
}
