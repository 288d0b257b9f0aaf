// Stand-in for WindowsAPICodePack's ExplorerBrowser (the package is not served here): a plain control,
// declared by IntroWizardform.Designer.cs and never created.
namespace Microsoft.WindowsAPICodePack.Controls.WindowsForms
{
    public class ExplorerBrowser : Control
    {
    }
}
