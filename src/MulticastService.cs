/*
 * Holds a multicast type, two password strings and a client limit starting at five.
 */
namespace Veldatra
{
    internal class MulticastService
    {
        public CommonEnums.MulticastType type;
        public string generalPassword = "";
        public string controllerPassword = "";
        public int maxClients = 5;
    }
}
