/*
 * Starts the application. It turns on DPI awareness, exits early if another process with the same
 * executable name is running, then sets up licensing and tries to activate a key saved in the
 * registry. Last, it runs Form1, passing the first command-line argument or "normalState".
 */
using Cryptlex;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Magic_Keys_v3
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // custom Dpi awareness ---------
            if (Environment.OSVersion.Version.Major >= 6)
            {
                // Called only when the OS major version is 6 or higher.
                SetProcessDPIAware();
            }
            // ------------------------------

            // Disable multiples instance run ----------
            Process[] processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location));

            // The list includes this process, so a count above one means another instance already
            // exists.
            if (processes.Count() > 1)
            {
                MessageBox.Show("An instance of the application is already running. It might be hidden under 'Hidden icons' on the right corner of your Windows taskbar.");
                return;
            }
            // ------------------------------


            // check license on startup
            try
            {
                LexActivator.SetProductData("YOUR_PRODUCT_DATA");
                LexActivator.SetProductId("YOUR_PRODUCT_ID", LexActivator.PermissionFlags.LA_USER);
            }
            catch (Exception ex)
            {
                // A setup failure is shown but does not stop startup.
                MessageBox.Show(ex.ToString());

            }

            string akey = QuickStorage.GetValueFor("KK");

            // A stored key is used only if it exists, is not the text "NULL", and has more than 6
            // characters.
            if (akey != null && (akey != "NULL" && akey.Length > 6))
            {

                LexActivator.SetLicenseKey(akey);
                try
                {
                    LexActivator.ActivateLicense();
                }
                catch (LexActivatorException le)
                {
                    String errormsg = le.Message;
                    // Only error code 47 gets a message, with a hint about syncing the clock
                    // appended; every other activation error passes silently.
                    if (le.Code == 47)
                    {
                        errormsg += "\n\nTo avoid this error, please sync your computer time to the global time. Activate automatic time and date on your computer.";

                        MessageBox.Show(errormsg);
                    }
                }

            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0)
            {
                // Only the first argument is passed on; any others are ignored.
                Application.Run(new Form1(args[0]));

            }
            else
            {
                Application.Run(new Form1("normalState"));

            }

        }

        [DllImport("user32.dll")]
        private static extern bool SetProcessDPIAware();
    }
}
