/*
 * Defines a combo box deriving from CustomComboBox; its constructor only loads the markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace GARRETRA.BI.Prompts.Controls
{
    /// <summary>
    /// Interaction logic for BirdComboBox.xaml
    /// </summary>
    public partial class BirdComboBox : CustomComboBox
    {
        public BirdComboBox()
        {
            
            InitializeComponent();
        }
    }
}
