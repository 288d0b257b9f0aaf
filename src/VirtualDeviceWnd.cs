/*
 * An always-on-top on-screen keypad whose command buttons each send a command string through
 * MTConnector and then report a label to the main form. DeployCommand prefixes "V__" to the string
 * when InputHandler.IsMetatraderRunning returns true. The risk and pips buttons skip DeployCommand
 * and hand the same prefix straight to the main form's inphandl. The num button switches every
 * other command button off or on. The "+" and "-" buttons resize the form in fixed steps from the
 * size recorded at Load, so Load has to run before any scaling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace Magic_Keys_v3
{
  public partial class VirtualDeviceWnd : Form
  {
    /// <summary>
    /// Set once in the constructor; it receives every press label and supplies inphandl for the two
    /// input buttons.
    /// </summary>
    private Form1 mainForm;

    /// <summary>
    /// True while the command buttons other than numBCMD are enabled; only NumBCMD_Click flips it.
    /// </summary>
    private bool activeUsage = true;

    /// <summary>
    /// Base for every scale step; each target size is worked out from this value, not from the
    /// current size.
    /// </summary>
    private Size initialSize;

    /// <summary>
    /// The scale click handlers only ever set this to 0.7, 1 or 1.5.
    /// </summary>
    private double scaleToOriginal = 1;

    public VirtualDeviceWnd(Form1 main)
    {
      this.InitializeComponent();
      this.mainForm = main;
      // Filtering on the "BCMD" suffix leaves the two teal scale buttons alone, so only command
      // buttons get the translucent hover and press colours.
      foreach (Button button in from button in base.Controls.OfType<Button>()
                                where button.Name.EndsWith("BCMD")
                                select button)
      {
        button.FlatAppearance.MouseDownBackColor = Color.FromArgb(55, Color.Black);
        button.FlatAppearance.MouseOverBackColor = Color.FromArgb(55, Color.White);
      }
    }

    private void VirtualDeviceWnd_Load(object sender, EventArgs e)
    {
      initialSize = base.Size;
    }

    private void NumBCMD_Click(object sender, EventArgs e)
    {
      activeUsage = !activeUsage;
      foreach (Button button in from button in base.Controls.OfType<Button>()
                                where button.Name.EndsWith("BCMD")
                                select button)
      {
        // numBCMD is skipped so it stays clickable; otherwise nothing could turn the other buttons
        // back on.
        if (button.Name != "numBCMD")
        {
          button.Enabled = activeUsage;
          // A blue tint with alpha 55 marks a disabled button; Transparent restores the plain look
          // over the background image.
          button.BackColor = (activeUsage ? Color.Transparent : Color.FromArgb(55, Color.Blue));
        }
      }
    }

    /// <summary>
    /// Sends cmd with a "V__" prefix when the check is true and unprefixed otherwise; for example
    /// "NUMPAD7" goes out as "V__NUMPAD7" in the first case.
    /// </summary>
    private void DeployCommand(string cmd)
    {
      if (InputHandler.IsMetatraderRunning())
      {
        MTConnector.Instance.deployKey("V__" + cmd);
      }
      else
      {
        MTConnector.Instance.deployKey(cmd);
      }
    }

    private void OpencalcBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("NUMPAD7");
      mainForm.OnButtonPressedAndManaged(this, "OPEN CALC");
    }

    private void ClosefullBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("NUMPAD1");
      mainForm.OnButtonPressedAndManaged(this, "CLOSE FULL");
    }

    private void ClosehalfBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("NUMPAD2");
      mainForm.OnButtonPressedAndManaged(this, "CLOSE HALF");
    }

    private void ClosecustomBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("NUMPAD3");
      mainForm.OnButtonPressedAndManaged(this, "CLOSE CUSTOM");
    }

    private void SlentryBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("NUMPAD4");
      mainForm.OnButtonPressedAndManaged(this, "SL @ entry");
    }

    private void TargetdefBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("NUMPAD5");
      mainForm.OnButtonPressedAndManaged(this, "TARGET @ default");
    }

    private void TargetxBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("NUMPAD6");
      mainForm.OnButtonPressedAndManaged(this, "TARGET @ 1:x");
    }

    private void DoubleBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("NUMPAD9");
      mainForm.OnButtonPressedAndManaged(this, "DOUBLE TRADE");
    }

    private void OpentradeBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("NUMPAD8");
      mainForm.OnButtonPressedAndManaged(this, "OPEN TRADE");
    }

    private void MarketpendingBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("NUMPAD0");
      mainForm.OnButtonPressedAndManaged(this, "MARKET PENDING");
    }

    private void Fn1BCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("FN1");
      mainForm.OnButtonPressedAndManaged(this, "FN 1");
    }

    private void Fn2BCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("FN2");
      mainForm.OnButtonPressedAndManaged(this, "FN 2");
    }

    private void Fn3BCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("FN3");
      mainForm.OnButtonPressedAndManaged(this, "FN 3");
    }

    private void Fn4BCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("FN4");
      mainForm.OnButtonPressedAndManaged(this, "FN 4");
    }

    private void FnBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("FN");
      mainForm.OnButtonPressedAndManaged(this, "FN");
    }

    private void SlprofitBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("SLPROF");
      mainForm.OnButtonPressedAndManaged(this, "SL IN PROFIT");
    }

    private void InppipsBCMD_Click(object sender, EventArgs e)
    {
      // The press is reported before the input step starts, and the "V__" prefix is passed whether
      // or not the running check would hold.
      mainForm.OnButtonPressedAndManaged(this, "INPUT PIPS");
      mainForm.inphandl.OnInputPips("V__");
    }

    private void AutobeBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("ESCAPE");
      mainForm.OnButtonPressedAndManaged(this, "AUTO BE");
    }

    private void SwitchBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("WCMD");
      mainForm.OnButtonPressedAndManaged(this, "SWITCH");
    }

    private void ChangesymbBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("CS");
      mainForm.OnButtonPressedAndManaged(this, "CHANGE SYMB");
    }

    private void enterBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("ENT");
      mainForm.OnButtonPressedAndManaged(this, "ENTER");
    }

    private void PartialtpBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("TAB");
      mainForm.OnButtonPressedAndManaged(this, "PARTIAL TP");
    }

    private void ShowstatsBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("DECIMAL");
      mainForm.OnButtonPressedAndManaged(this, "SHOW STATS");
    }

    private void InpriskBCMD_Click(object sender, EventArgs e)
    {
      mainForm.OnButtonPressedAndManaged(this, "INPUT RISK");
      mainForm.inphandl.OnInputRisk("V__");
    }

    private void ZoominBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("ZIN");
      mainForm.OnButtonPressedAndManaged(this, "ZOOM IN");
    }

    private void ZoomoutBCMD_Click(object sender, EventArgs e)
    {
      DeployCommand("ZOUT");
      mainForm.OnButtonPressedAndManaged(this, "ZOOM OUT");
    }

    private void ScaleDownButton_Click(object sender, EventArgs e)
    {
      // Steps down one level: 1.5 goes to 1, 1 goes to 0.7, and at 0.7 it returns without
      // rescaling.
      if (scaleToOriginal > 1)
      {
        scaleToOriginal = 1;
      }
      else if (scaleToOriginal == 1)
      {
        scaleToOriginal = 0.7;
      }
      else
      {
        return;
      }
      applyScale();
    }

    private void applyScale()
    {
      // The target comes from initialSize, so truncation does not build up: going back to 1 always
      // gives the exact Load size.
      Size smallerSize = new Size((int)(initialSize.Width * scaleToOriginal), (int)(initialSize.Height * scaleToOriginal));
      // Scale multiplies the current size, so the factor is target over current; for an initial
      // 700x900 form at 1.5 (1050x1350), stepping down gives 700/1050 ≈ 0.667 on width.
      base.Scale(new SizeF((float)smallerSize.Width / base.Size.Width, (float)smallerSize.Height / base.Size.Height));
    }

    private void ScaleUpButton_Click(object sender, EventArgs e)
    {
      // Mirrors ScaleDownButton_Click: 0.7 goes to 1, 1 goes to 1.5, and at 1.5 it returns without
      // rescaling.
      if (scaleToOriginal < 1)
      {
        scaleToOriginal = 1;
      }
      else if (scaleToOriginal == 1)
      {
        scaleToOriginal = 1.5;
      }
      else
      {
        return;
      }
      applyScale();
    }
  }
}
