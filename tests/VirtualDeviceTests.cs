/*
 * Clicks VirtualDeviceWnd's buttons by name and checks what a TCP client receives, what an open
 * Terminal receives, and what Form1 shows. While a Terminal is open, commands reach it with a V__
 * prefix. The risk and pips keys ask a Terminal's user for a number through an input box and send
 * it on its own line. The tests also cover the lock key and the keypad's size limits.
 */
using System.Globalization;
using Magic_Keys_v3;

public class VirtualDeviceTests
{
    [Fact]
    public void OnScreenKeysSendTheirCommandsPrefixedOnlyWhileTheTerminalRuns()
    {
        using Form1 form = Keys.StartForm1();
        using var keypad = new VirtualDeviceWnd(form);
        keypad.Show();
        using StreamReader client = Keys.Connect();

        Keys.Click(keypad, "opentradeBCMD");
        // Without a Terminal, opening a trade sends NUMPAD8 to the clients.
        Assert.Equal("NUMPAD8", client.ReadLine());
        Assert.Equal("OPEN TRADE", Keys.Shown(form));

        using var terminal = new Terminal();
        Keys.Click(keypad, "enterBCMD");
        Assert.Equal("V__ENT", terminal.ReadLine());
        Assert.Equal("ENTER", Keys.Shown(form));
    }

    [Fact]
    public void InputRiskAndPipsAskTheTerminalsUserAndSendOnlyNumbers()
    {
        using Form1 form = Keys.StartForm1();
        using var keypad = new VirtualDeviceWnd(form);
        keypad.Show();
        using StreamReader client = Keys.Connect();

        Keys.Click(keypad, "inpriskBCMD");
        Keys.Click(keypad, "inppipsBCMD");
        // With no Terminal, the two keys send HINR and HINP to the clients in click order, and no
        // input box is answered.
        Assert.Equal("HINR", client.ReadLine());
        Assert.Equal("HINP", client.ReadLine());

        using var terminal = new Terminal();
        // The answer is queued before the click for the input box titled Risk.
        Keys.AnswerInputBox("Risk", "1.5");
        Keys.Click(keypad, "inpriskBCMD");
        Assert.Equal("V__LIR", terminal.ReadLine());
        // An entry of 1.5 goes out with two decimals, as INR1.50, after V__LIR; pips go out as a
        // whole number, INP12.
        Assert.Equal("INR1.50", terminal.ReadLine());

        Keys.AnswerInputBox("Pips input", "12");
        Keys.Click(keypad, "inppipsBCMD");
        Assert.Equal("V__LIP", terminal.ReadLine());
        Assert.Equal("INP12", terminal.ReadLine());

        CultureInfo culture = CultureInfo.CurrentCulture;
        // Parsing by de-DE rules would misread 0.5, yet INR0.50 is still expected, so neither
        // reading nor writing may follow the current culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE"); // the comma is its decimal point
        Keys.AnswerInputBox("Risk", "0.5");
        Keys.Click(keypad, "inpriskBCMD");
        // Restored right after the click, so the asserts, which can throw, do not leave de-DE set.
        CultureInfo.CurrentCulture = culture;
        Assert.Equal("V__LIR", terminal.ReadLine());
        Assert.Equal("INR0.50", terminal.ReadLine());

        // A non-number still sends V__LIR but no INR line, so the next line is V__ENT.
        Keys.AnswerInputBox("Risk", "lots");
        Keys.Click(keypad, "inpriskBCMD");
        Keys.Click(keypad, "enterBCMD");
        Assert.Equal("V__LIR", terminal.ReadLine());
        Assert.Equal("V__ENT", terminal.ReadLine());
    }

    [Fact]
    public void LockKeyDisablesTheOtherKeysUntilPressedAgain()
    {
        using Form1 form = Keys.StartForm1();
        using var keypad = new VirtualDeviceWnd(form);
        keypad.Show();
        using StreamReader client = Keys.Connect();

        Keys.Click(keypad, "numBCMD");
        Keys.Click(keypad, "opentradeBCMD");
        // While locked, other keys are disabled and their clicks send nothing, so ENT is the
        // client's first line.
        Assert.False(keypad.Controls["opentradeBCMD"].Enabled);
        Keys.Click(keypad, "numBCMD");
        Keys.Click(keypad, "enterBCMD");

        Assert.Equal("ENT", client.ReadLine());
    }

    [Fact]
    public void MinusAndPlusScaleTheKeypadBetweenItsBounds()
    {
        using Form1 form = Keys.StartForm1();
        using var keypad = new VirtualDeviceWnd(form);
        keypad.Show();
        int width = keypad.Width;
        var widths = new List<double>();

        foreach (string button in new[] { "scaleDownButton", "scaleDownButton", "scaleUpButton", "scaleUpButton", "scaleUpButton" })
        {
            Keys.Click(keypad, button);
            // Each width is a ratio to the starting width, rounded to one decimal place.
            widths.Add(Math.Round((double)keypad.Width / width, 1));
        }

        // A single step down already reaches the 0.7 floor; steps up reach 1.5 and stay there.
        Assert.Equal(new[] { 0.7, 0.7, 1, 1.5, 1.5 }, widths);
    }
}
