using System;
using System.Windows;

namespace SwitcherUtility
{
    internal static class Program
    {
        /// <summary>
        /// Runs the driver for the AMO switcher.
        /// </summary>
        /// <param name="commandLineArgs">
        /// Valid command line arguments are enable, disable, remove-user-settings, none, --silent, and /s.
        /// If the specified command line argument is enable or disable, a message box is not displayed and the resulting action is executed.
        /// If no command line arguments are provided, a message box is displayed to ask if AMO should be enabled or disabled.
        /// </param>
        /// <remarks>
        /// If no command line argument is provided, and the user declines to take action, the command exits without taking action.
        /// If command line argument is none, no action is taken and no message box is displayed.
        /// An exception may be thrown if an invalid command line argument is provided or the primary installation is damaged.
        /// Note the mix and match possibilities for command line arguments: Ex. './SwitcherUtility.exe enable --silent'
        /// </remarks>
        [STAThread]
        private static void Main(string[] commandLineArgs)
        {
            // Any exception, including one from a bad argument, is caught here, so the process
            // always ends without an unhandled fault.
            try
            {
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

                Switcher switcher = new Switcher();
                switcher.Run(commandLineArgs);
            }
            catch (Exception x)
            {
                // With no arguments the tool is interactive and shows the error in a message box;
                // with any argument it writes to the console so scripted runs do not block.
                if (commandLineArgs.Length == 0)
                    System.Windows.Forms.MessageBox.Show(x.ToString());
                else
                    Console.WriteLine(x.ToString());
            }
        }
    }
}
