/*
 * Main window that shows whether the keypad is connected and the name of the last key handled,
 * opens the on-screen keypad and activates a licence through LexActivator. On Load it creates
 * MTConnector's instance, then an InputHandler whose ButtonPressDetected names go to
 * OnButtonPressedAndManaged. It then shows the intro unless QuickStorage says not to.
 */
using Cryptlex;

namespace Magic_Keys_v3
{
    public partial class Form1 : Form
    {
        public InputHandler inphandl;

        private int _status;

        public int status
        {
            get => _status;
            set
            {
                _status = value;
                // Only 1 means connected; every other value shows the not-connected text.
                statusLabel.Text = value == 1 ? "Keypad connected" : "Keypad not connected";
            }
        }

        public Form1(string state)
        {
            InitializeComponent();
            // Any other value, null included, starts the window minimized.
            if (state != "normalState") WindowState = FormWindowState.Minimized;
            Load += Form1_Load;
        }

        private void Form1_Load(object? sender, EventArgs e)
        {
            // The command server listens from the start, so clients connected before the first key get it.
            _ = MTConnector.Instance;

            inphandl = new InputHandler(this);
            inphandl.ButtonPressDetected += OnButtonPressedAndManaged;

            if (!QuickStorage.DoNotShowIntro())
            {
                new IntroWizardform().Show();
            }
        }

        public void OnButtonPressedAndManaged(object sender, string name)
        {
            lastKeyLabel.Text = name;
        }

        private void keypadBtn_Click(object sender, EventArgs e)
        {
            new VirtualDeviceWnd(this).Show();
        }

        private void activateBtn_Click(object sender, EventArgs e)
        {
            // Saved before activation is tried, so the key is stored even when activation fails.
            QuickStorage.SaveValueFor("KK", licenceKeyBox.Text);
            LexActivator.SetLicenseKey(licenceKeyBox.Text);
            try
            {
                // A LexActivatorException puts its message in licenceLabel; other exception types
                // are not caught here.
                LexActivator.ActivateLicense();
                licenceLabel.Text = "Licence activated";
            }
            catch (LexActivatorException le)
            {
                licenceLabel.Text = le.Message;
            }
        }
    }
}
