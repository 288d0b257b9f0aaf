/*
 * Tests Form1 through the Keys helpers: a raw keypad report reaching both a TCP client and the
 * last-key label, the intro shown according to the stored flag, and the licence key being stored
 * while the refusal is shown.
 */
using System.Reflection;
using Magic_Keys_v3;

public class Form1Tests
{
    [Fact]
    public void KeypadReportReachesClientsAndForm1()
    {
        using Form1 form = Keys.StartForm1();
        using StreamReader client = Keys.Connect();
        // Reads InputHandler's private devManager field so that reports can be injected without
        // hardware.
        var keypad = (DeviceManager)typeof(InputHandler).GetField("devManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form.inphandl);

        // Button code 0 must produce nothing, so the client's first line has to come from code 14.
        keypad.handleReport(new byte[] { 0, 0 });
        keypad.handleReport(new byte[] { 0, 14 });

        Assert.Equal("FN1", client.ReadLine());
        Assert.Equal("FN 1", Keys.Shown(form));
        // Injected reports do not change the connection status label.
        Assert.Equal("Keypad not connected", form.Controls["statusLabel"].Text);
    }

    [Theory]
    [InlineData(false, true)]
    [InlineData(true, false)]
    public void IntroIsShownUnlessTheUserTickedDoNotShow(bool doNotShow, bool shown)
    {
        QuickStorage.SetDoNotShowIntro(doNotShow);
        using var form = new Form1("normalState");
        form.Show();

        IntroWizardform intro = Application.OpenForms.OfType<IntroWizardform>().FirstOrDefault();
        // Closed before the assertion, so a failing case does not leave the intro open.
        intro?.Dispose();

        Assert.Equal(shown, intro != null);
    }

    [Fact]
    public void LicenceFieldStoresTheKeyAndShowsTheRefusal()
    {
        using Form1 form = Keys.StartForm1();
        var field = (PlaceHolderTextBox)form.Controls["licenceKeyBox"];
        field.Focus();
        field.Text = "ABCD-1234-EFGH";

        Keys.Click(form, "activateBtn");

        Assert.Equal("ABCD-1234-EFGH", QuickStorage.GetValueFor("KK"));
        Label refusal = (Label)form.Controls["licenceLabel"];
        // The test expects this key to be refused, and the wrapped message must fit inside
        // licenceLabel's height.
        Assert.Contains("could not be activated", refusal.Text);
        Assert.True(TextRenderer.MeasureText(refusal.Text, refusal.Font, new System.Drawing.Size(refusal.Width, 0), TextFormatFlags.WordBreak).Height <= refusal.Height);
    }
}
