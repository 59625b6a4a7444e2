// Stand-in for the network licence server, which cannot be had here: it refuses every request.
namespace LicenseServer
{
    public class NetworkLicenseServer
    {
        public NetworkLicenseServer(string address) { Address = address; }

        public string Address { get; }

        /// <summary>
        /// Asks for a licence, to hold while a tool runs (days 0) or to check out for some days.
        /// Always refused, with the server's reason.
        /// </summary>
        public bool TryAcquire(int days, out string refusal)
        {
            refusal = $"The licence server at {Address} has no licence to give.";
            return false;
        }
    }
}
