/*
 * Declares one operation, deployKey, which takes a key's name as a string.
 */
namespace Magic_Keys_v3
{
    interface Connector
    {
        void deployKey(String keyname);
    }
}
