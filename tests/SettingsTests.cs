/*
 * Tests the QuickStorage flags kept as values under HKCU\SOFTWARE\MagicKeys, saving the intro's
 * do-not-show checkbox on close, and how PlaceHolderTextBox shows its placeholder.
 */
using Microsoft.Win32;
using Magic_Keys_v3;

public class SettingsTests
{
    [Fact]
    public void FlagsHaveTheirDefaultsUntilStored()
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\MagicKeys"))
        {
            // throwOnMissing is false, so values that are already missing cause no error; with
            // none stored, the test expects the defaults false, false, true.
            foreach (string name in new[] { QuickStorage.COMM_RX_KEY, QuickStorage.INTRO_DNS_NUM_KEY, QuickStorage.BYPASS_NUM_KEY })
                key.DeleteValue(name, false);
        }
        Assert.False(QuickStorage.CommRXValue());
        Assert.False(QuickStorage.DoNotShowIntro());
        Assert.True(QuickStorage.BypassNumValue());

        // Each flag is set to the opposite of its default, so the reads below prove that the
        // stored value is used.
        QuickStorage.CommRXValueSetValue(true);
        QuickStorage.SetDoNotShowIntro(true);
        QuickStorage.BypassNumSetValue(false);

        Assert.True(QuickStorage.CommRXValue());
        Assert.True(QuickStorage.DoNotShowIntro());
        Assert.False(QuickStorage.BypassNumValue());
    }

    [Fact]
    public void IntroStoresDoNotShowWhenTheUserClosesIt()
    {
        QuickStorage.SetDoNotShowIntro(false);
        var intro = new IntroWizardform();
        intro.Show();
        var check = (CheckBox)intro.Controls["dnshowCheckbox"];
        check.Checked = true;

        // The checkbox's right edge must sit exactly its left margin in from the client area's
        // right edge.
        Assert.Equal(intro.ClientSize.Width - check.Margin.Left, check.Right);
        intro.Close();
        Assert.True(QuickStorage.DoNotShowIntro());
    }

    [Fact]
    public void PlaceHolderIsShownWhileEmptyAndGoesOnFocus()
    {
        using var form = new Form();
        var box = new PlaceHolderTextBox { PlaceHolderText = "Enter your licence key" };
        var filled = new PlaceHolderTextBox { PlaceHolderText = "Enter your licence key", Text = "ABCD-1234" };
        form.Controls.Add(box);
        form.Controls.Add(filled);

        // Cast to TextBox, Text shows the placeholder, while PlaceHolderTextBox's own Text reports
        // an empty box.
        Assert.Equal("Enter your licence key", ((TextBox)box).Text);
        Assert.Equal("", box.Text);

        form.Show();
        box.Focus();
        // Focus clears the placeholder of an empty box, but a box that holds text keeps it.
        Assert.Equal("", ((TextBox)box).Text);
        Assert.Equal("ABCD-1234", filled.Text);
        filled.Focus();
        Assert.Equal("ABCD-1234", filled.Text);
    }
}
