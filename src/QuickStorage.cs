/*
 * Keeps small string settings under HKCU\SOFTWARE\MagicKeys in the registry. Yes/no flags are
 * written as "on" or "off"; reading treats any value other than "off" as true, and a missing value
 * gets a per-flag default. Every read and write opens the key, uses it and closes it again.
 */
using Microsoft.Win32;

namespace Magic_Keys_v3
{
    public class QuickStorage
    {
        public const string BYPASS_NUM_KEY = "BYPASS_NUM";
        public const string COMM_RX_KEY = "COMMRX_NUM";
        public const string UPDATE_NUM_KEY = "SW_UPD_V";
        public const string INTRO_DNS_NUM_KEY = "INTRO_DNS_V";
        public const string INSTALL_ID = "IDENTIFIER";

        public static Boolean CommRXValue()
        {
            String returnvalue = QuickStorage.GetValueFor(COMM_RX_KEY);
            // A missing value reads as false; any value other than "off", even an empty string,
            // reads as true.
            if (returnvalue == null) return false;
            if (returnvalue == "off") return false;
            return true;
        }

        public static void CommRXValueSetValue(Boolean to)
        {
            QuickStorage.SaveValueFor(COMM_RX_KEY, to ? "on" : "off");
        }

        public static String GetIdentifier()
        {
            return QuickStorage.GetValueFor(INSTALL_ID);
        }

        public static void SaveIdentifier(String isid)
        {
            QuickStorage.SaveValueFor(INSTALL_ID, isid);
        }

        public static Boolean DoNotShowIntro()
        {
            String returnvalue = QuickStorage.GetValueFor(INTRO_DNS_NUM_KEY);
            if (returnvalue == null) return false;
            if (returnvalue == "off") return false;
            // Same rule as CommRXValue, so a user who never ticked the box still sees the intro.
            return true;
        }

        public static void SetDoNotShowIntro(Boolean dnshow)
        {
            QuickStorage.SaveValueFor(INTRO_DNS_NUM_KEY, dnshow ? "on" : "off");
        }

        public static bool BypassNumValue()
        {
            string? returnvalue = QuickStorage.GetValueFor(BYPASS_NUM_KEY);
            // Unlike the other flags, a missing value defaults to true here.
            if (returnvalue == null) return true;
            if (returnvalue == "off") return false;
            return true;
        }

        public static void BypassNumSetValue(bool to)
        {
            QuickStorage.SaveValueFor(BYPASS_NUM_KEY, to ? "on" : "off");
        }

        public static void SaveValueFor(string key, string value)
        {
            // CreateSubKey opens the key or creates it if it is absent.
            RegistryKey applicationKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\MagicKeys");

            applicationKey.SetValue(key, value);

            applicationKey.Close();
        }

        public static String? GetValueFor(string key)
        {
            // Reads also use CreateSubKey, so a lookup creates the empty key when it is missing.
            RegistryKey? applicationKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\MagicKeys");

            if (applicationKey != null)
            {
                var akey = applicationKey.GetValue(key);
                applicationKey.Close();
                if (akey == null) return null;
                // Non-string registry values come back as their ToString text.
                return akey.ToString();
            }

            return null;
        }
    }
}
