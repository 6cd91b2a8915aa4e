/*
 * Button subclass that loads its XAML-defined markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace GARRETRA.BI.Prompts.Controls {
    public partial class LinkButton : Button {
        public LinkButton() {
            InitializeComponent();
        }

    }
}
