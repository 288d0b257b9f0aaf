/*
 * Exposes the socket connector as the single shared Connector.
 */
namespace Magic_Keys_v3
{
    class MTConnector
    {
        public static Connector Instance
        {
            get => SocketConnector.Instance;
        }
    }
}
