/*
 * Turns button codes from a HID device into commands for the trading terminal, and keeps the main
 * form's connection status current. DeviceManager raises ButtonPressedOnDevice and its device list
 * raises Changed; both handlers hop onto the form's UI thread with Invoke. Each known press sends
 * one command string through MTConnector.Instance, then ButtonPressDetected reports a readable
 * label. Two buttons instead check that a terminal process is running, show a prompt, and send the
 * typed number as a further command.
 */
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Magic_Keys_v3
{
    public class InputHandler
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GetWindowThreadProcessId(IntPtr handle, out int processId);

        /// <summary>
        /// The owning form; every read or write of its state from this class goes through
        /// parent.Invoke or runs on its UI thread.
        /// </summary>
        private Form1 parent;
        private DeviceManager devManager;
        /// <summary>
        /// Raised after a press has been acted on, with a label for display; only codes 14 to 40
        /// raise it.
        /// </summary>
        public event EventHandler<String> ButtonPressDetected;

        public InputHandler(Form1 p)
        {
            parent = p;
            devManager = new DeviceManager();
            // Handlers are attached before the first status check, so a device change after
            // construction is not missed.
            devManager.ButtonPressedOnDevice += DevManager_ButtonPressedOnDevice;
            devManager.list.Changed += List_Changed;
            // Sets the status once at startup, since Changed fires only on later changes; Invoke
            // needs the form's window handle to exist by now.
            updateDeviceStatus();
        }

        private void List_Changed(object? sender, HidSharp.DeviceListChangedEventArgs e)
        {
            // Any change to the device list triggers a full recheck, whatever device it concerns.
            updateDeviceStatus();
        }

        private void updateDeviceStatus()
        {
            // Invoke is synchronous, so the calling thread waits until the UI thread has written
            // the status.
            parent.Invoke(new Action(() =>
            {
                // Status is 1 while DeviceManager reports a connected device and 0 otherwise.
                parent.status = devManager.isDeviceConnected() ? 1 : 0;
            }));
        }

        private void DevManager_ButtonPressedOnDevice(byte button)
        {
            // The whole switch runs on the UI thread, which SendKeys and the input boxes need;
            // because Invoke blocks, the device thread waits until a prompt from case 20 or 21 is
            // closed.
            parent.Invoke(new Action(() =>
            {
                // Codes outside 14 to 40 match no case: nothing is sent and no event is raised.
                switch (button)
                {
                    case 14:
                        // FN1 and FN2 are the only buttons that also send a keystroke, here
                        // Ctrl+Q, to whatever window has focus, before the command is sent.
                        SendKeys.Send("^q");
                        MTConnector.Instance.deployKey("FN1");
                        ButtonPressDetected?.Invoke(this, "FN 1");
                        break;
                    case 15:
                        SendKeys.Send("^j");
                        MTConnector.Instance.deployKey("FN2");
                        ButtonPressDetected?.Invoke(this, "FN 2");
                        break;


                    case 16:
                        MTConnector.Instance.deployKey("TFDW");
                        ButtonPressDetected?.Invoke(this, "TF down");
                        break;
                    case 17:
                        MTConnector.Instance.deployKey("TFUP");
                        ButtonPressDetected?.Invoke(this, "TF up");
                        break;
                    case 18:
                        MTConnector.Instance.deployKey("PRSL");
                        ButtonPressDetected?.Invoke(this, "PARTIAL SL");
                        break;
                    case 19:
                        MTConnector.Instance.deployKey("FN");
                        ButtonPressDetected?.Invoke(this, "FN");
                        break;
                    case 20:
                        // The event for this button fires only after OnInputRisk returns, that is,
                        // after its prompt is closed.
                        OnInputRisk();
                        ButtonPressDetected?.Invoke(this, "INPUT RISK");
                        break;
                    case 21:
                        OnInputPips();
                        ButtonPressDetected?.Invoke(this, "INPUT PIPS");
                        break;
                    case 22:
                        MTConnector.Instance.deployKey("SLPROF");
                        ButtonPressDetected?.Invoke(this, "SL in profit");
                        break;
                    case 23:
                        MTConnector.Instance.deployKey("ABE");
                        ButtonPressDetected?.Invoke(this, "AUTO BE");
                        break;
                    case 24:
                        MTConnector.Instance.deployKey("OCAL");
                        ButtonPressDetected?.Invoke(this, "OPEN CALC");
                        break;
                    case 25:
                        MTConnector.Instance.deployKey("OTRD");
                        ButtonPressDetected?.Invoke(this, "OPEN TRADE");
                        break;
                    case 26:
                        MTConnector.Instance.deployKey("DTRD");
                        ButtonPressDetected?.Invoke(this, "DOUBLE TRADE");
                        break;
                    case 27:
                        MTConnector.Instance.deployKey("ZOUT");
                        ButtonPressDetected?.Invoke(this, "ZOOM OUT");
                        break;
                    case 28:
                        MTConnector.Instance.deployKey("PTP");
                        ButtonPressDetected?.Invoke(this, "PARTIAL TP");
                        break;
                    case 29:
                        MTConnector.Instance.deployKey("SLE");
                        ButtonPressDetected?.Invoke(this, "SL @ entry");
                        break;
                    case 30:
                        // Buttons 30, 31 and 34 to 36 send NUMPAD-named commands, and button 39
                        // sends "DECIMAL", rather than the action names their labels show.
                        MTConnector.Instance.deployKey("NUMPAD5");
                        ButtonPressDetected?.Invoke(this, "TARGET @ default");
                        break;
                    case 31:
                        MTConnector.Instance.deployKey("NUMPAD6");
                        ButtonPressDetected?.Invoke(this, "TARGET @ 1:x");
                        break;
                    case 32:
                        MTConnector.Instance.deployKey("ZIN");
                        ButtonPressDetected?.Invoke(this, "ZOOM IN");
                        break;
                    case 33:
                        MTConnector.Instance.deployKey("CS");
                        ButtonPressDetected?.Invoke(this, "SELECT");
                        break;
                    case 34:
                        MTConnector.Instance.deployKey("NUMPAD1");
                        ButtonPressDetected?.Invoke(this, "CLOSE FULL");
                        break;
                    case 35:
                        MTConnector.Instance.deployKey("NUMPAD2");
                        ButtonPressDetected?.Invoke(this, "CLOSE HALF");
                        break;
                    case 36:
                        MTConnector.Instance.deployKey("NUMPAD3");
                        ButtonPressDetected?.Invoke(this, "CLOSE CUSTOM");
                        break;
                    case 37:
                        MTConnector.Instance.deployKey("WCMD");
                        ButtonPressDetected?.Invoke(this, "SWITCH");
                        break;
                    case 38:
                        MTConnector.Instance.deployKey("MKPD");
                        ButtonPressDetected?.Invoke(this, "MARKET / PENDING");
                        break;
                    case 39:
                        MTConnector.Instance.deployKey("DECIMAL");
                        ButtonPressDetected?.Invoke(this, "SHOW STATS");
                        break;
                    case 40:
                        MTConnector.Instance.deployKey("ENT");
                        ButtonPressDetected?.Invoke(this, "ENTER");
                        break;
                }

            }));
        }

        [UIPermission(SecurityAction.LinkDemand, Window = UIPermissionWindow.AllWindows)]
        private void bringAppToFront()
        {
            try
            {
                // TopMost, then cycling WindowState from Minimized back to Normal, raises the form
                // over other windows so the prompt that follows opens on top; TopMost is left set
                // afterwards.
                parent.TopMost = true;
                parent.Activate();
                parent.WindowState = FormWindowState.Minimized;
                parent.Show();
                parent.WindowState = FormWindowState.Normal;
                parent.BringToFront();
            }
            catch (ArgumentException) { }
        }

        /// <summary>
        /// precommand is glued in front of "LIP"; both calls in this file pass nothing, so "LIP"
        /// goes out alone.
        /// </summary>
        public void OnInputPips(String precommand = "")
        {
            if (IsMetatraderRunning())
            {
                MTConnector.Instance.deployKey(precommand + "LIP");

                // Pauses the UI thread for 100 ms between sending the command and raising the
                // form.
                Thread.Sleep(100);
                bringAppToFront();

                // InputBox returns an empty string when cancelled, which the check below treats as
                // no input.
                String res = Interaction.InputBox("Insert number of pips", "Pips input", "10");

                // Only whole numbers pass: "25" sends "INP25", while "10.5" or text sends nothing.
                if (!String.IsNullOrEmpty(res) && int.TryParse(res, out int R))
                {
                    MTConnector.Instance.deployKey("INP" + R);
                }

                // The form is minimized whether or not a value was sent.
                parent.WindowState = FormWindowState.Minimized;
            }
            else
            {
                // With no terminal process found, only "HINP" is sent and no prompt appears.
                MTConnector.Instance.deployKey("HINP");
            }
        }
        public void OnInputRisk(String precommand = "")
        {
            if (IsMetatraderRunning())
            {
                MTConnector.Instance.deployKey(precommand + "LIR");

                Thread.Sleep(100);
                bringAppToFront();

                String res = Interaction.InputBox("Insert risk percentage (0-100) for the trade or desired lot size or desired money amount. Remeber that calculator lines have to be toggled on for this temprary risk/lot size to be considered.", "Risk", "1");

                // A dot is always the decimal point; any other form is read in the user's own format.
                if (!String.IsNullOrEmpty(res) && (float.TryParse(res, NumberStyles.Float, CultureInfo.InvariantCulture, out float R) || float.TryParse(res, out R)))
                {
                    // Always two decimals with a dot: "1.5" sends "INR1.50", "0,75" under a
                    // comma-decimal culture sends "INR0.75", and "1000" sends "INR1000.00" with no
                    // grouping.
                    MTConnector.Instance.deployKey("INR" + R.ToString("0.00", CultureInfo.InvariantCulture));
                }

                parent.WindowState = FormWindowState.Minimized;
            }
            else
            {
                // With no terminal process found, only "HINR" is sent and no prompt appears.
                MTConnector.Instance.deployKey("HINR");
            }
        }
        public static bool IsMetatraderRunning()
        {
            // Any process named "terminal" counts; "terminal64" is checked only when none is
            // found.
            Process[] allProcs = Process.GetProcessesByName("terminal");
            if (allProcs.Length == 0) allProcs = Process.GetProcessesByName("terminal64");
            return allProcs.Length != 0;
        }

    }
}
