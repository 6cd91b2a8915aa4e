/*
 * Holds named DataTemplates in its resources and hands one out by key; a resource that is not a
 * DataTemplate comes back as null.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace GARRETRA.BI.Prompts.Controls
{
    public partial class ListBoxItemTemplate : UserControl
    {
        public ListBoxItemTemplate()
        {
            InitializeComponent();
        }

        public DataTemplate GetListItemTemplate(string templateKey)
        {
            DataTemplate dataTemplate = this.Resources[templateKey] as DataTemplate;
            return dataTemplate;
        }
    }
}
