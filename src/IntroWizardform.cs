/*
 * Shows a small intro prompt with a button that opens the tutorial page in the default browser and
 * a "do not show" checkbox. The checkbox is pulled out of the flow panel and pinned to the
 * top-right corner, and it is re-pinned whenever its size changes. Its state is saved through
 * QuickStorage only when the user closes the window.
 */
using Microsoft.WindowsAPICodePack.Controls.WindowsForms;

namespace Magic_Keys_v3
{
    public partial class IntroWizardform : Form
    {
        private const string url = "https://tutorial.example/intro-carousel/index.html";

        public IntroWizardform() // required for 'designer'
        {
            InitializeComponent();
            FormClosing += IntroWizardform_FormClosing;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Load += IntroWizardform_Load;

            MoveCheckToTopRight();

            dnshowCheckbox.Resize += DnshowCheckbox_Resize;
        }

        private void IntroWizardform_Load(object? sender, EventArgs e)
        {
        }

        private void DnshowCheckbox_Resize(object? sender, EventArgs e)
        {
            MoveCheckToTopRight();
        }

        private void IntroWizardform_FormClosing(object? sender, FormClosingEventArgs e)
        {
            // Closing by code or at app shutdown leaves the stored flag unchanged.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                QuickStorage.SetDoNotShowIntro(dnshowCheckbox.Checked);
            }
        }

        private void MoveCheckToTopRight()
        {
            // Reparenting to the form takes the checkbox out of the flow panel, which would
            // otherwise override its Location.
            dnshowCheckbox.Parent = this;
            // Example: client width 565, checkbox width 143, left margin 10, so x = 412 and y =
            // the top margin, 6.
            dnshowCheckbox.Location = new Point(ClientSize.Width - dnshowCheckbox.Width - dnshowCheckbox.Margin.Left, dnshowCheckbox.Margin.Top);
            dnshowCheckbox.BringToFront();
        }

        private void openInBrowserBtn_Click(object sender, EventArgs e)
        {
            // UseShellExecute must be true for the system to open the address with its default
            // handler.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
