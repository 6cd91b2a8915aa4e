/*
 * A WPF dialog that collects an add-in location and a unique Id, and checks them when OK is
 * clicked. The checks run in order: spaces in the Id, clashes with predefined version Ids or
 * reserved arguments, then whether the add-in DLL exists in the location. Each failure shows an
 * error box and returns. Only when every check passes does the dialog succeed.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.IO;

namespace SwitcherUtility
{
    /// <summary>
    /// Interaction logic for NewCustomLocationForm.xaml
    /// </summary>
    public partial class NewCustomLocationForm : Window
    {
        public NewCustomLocationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Location and Id read the text boxes directly and are not trimmed, so callers should read
        /// them only after ShowDialog returns true.
        /// </summary>
        internal string Location { get { return txtLocation.Text; } }
        internal string Id { get { return txtId.Text; } }

        private void OnOkButton(object sender, RoutedEventArgs e)
        {
            // Only the space character is rejected here, so an empty Id passes this check.
            if (Id.Contains(" "))
            {
                string message = string.Format("The Unique Id cannot contain spaces.  Try something else.");
                MessageBox.Show(message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;            
            }

            // Matching is exact and case-sensitive. For example, "HELP" is rejected but "help"
            // reaches the file check.
            switch (Id)
            {
                case "2.1":
                case "4.2":
                case "4.3":
                case "5.1":
                    string message = string.Format("\"{0}\" is a pre-defined version Id and can not be used as a Unique Id", Id);
                    MessageBox.Show(message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                case "+EXCEL":
                case "-EXCEL":
                case "+WORD":
                case "-WORD":
                case "+POWERPOINT":
                case "-POWERPOINT":
                case "+OUTLOOK":
                case "-OUTLOOK":
                case "INSTALL43":
                case "UNINSTALL43":
                case "BOOTSTRAP43":
                case "INSTALL51":
                case "UNINSTALL51":
                case "BOOTSTRAP51":
                case "INSTALL61":
                case "UNINSTALL61":
                case "BOOTSTRAP61":
                case "INSTALLR13":
                case "UNINSTALLR13":
                case "RESET":
                case "RESETALL":
                case "REGISTER":
                case "SILENT":
                case "HELP":
                    MessageBox.Show(string.Format("\"{0}\" is a reserved argument and cannot be used as a Unique Id", Id), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
            }

            // An empty Location makes Path.Combine return just the file name, so the check then
            // looks in the current working directory. A location that is no valid path is shown as
            // an error, like a missing add-in.
            FileInfo addinFile;
            try
            {
                addinFile = new FileInfo(Path.Combine(Location, "GARRETRA.OfficeAddin.dll"));
            }
            catch (Exception x) when (x is ArgumentException || x is NotSupportedException || x is PathTooLongException)
            {
                // Only these three exception types are handled here; any other exception from
                // building the FileInfo propagates out of the handler.
                MessageBox.Show(string.Format("\"{0}\" is not a valid location: {1}", Location, x.Message), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Exists is also false when the combined path names a directory rather than a file.
            if (!addinFile.Exists)
            {
                string message = string.Format("Unable to find {0}", addinFile.FullName);
                MessageBox.Show(message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Each earlier return leaves DialogResult unset, so the dialog stays open for the user
            // to correct the input.
            DialogResult = true;
            Close();
        }
    }
}
