// Stand-in for Cryptlex's LexActivator licence client (the package is not served here). It reaches no
// licence server: every activation is refused.
namespace Cryptlex
{
    public static class LexActivator
    {
        public enum PermissionFlags : uint
        {
            LA_USER = 1
        }

        // Not 47, which Program keeps for a clock fault.
        public const int ActivationRefused = 1;

        public static void SetProductData(string productData)
        {
        }

        public static void SetProductId(string productId, PermissionFlags flags)
        {
        }

        public static void SetLicenseKey(string licenseKey)
        {
        }

        public static void ActivateLicense()
        {
            throw new LexActivatorException(ActivationRefused, "The licence could not be activated: no licence server is available.");
        }
    }

    public class LexActivatorException : Exception
    {
        public int Code { get; }

        public LexActivatorException(int code, string message) : base(message)
        {
            Code = code;
        }
    }
}
