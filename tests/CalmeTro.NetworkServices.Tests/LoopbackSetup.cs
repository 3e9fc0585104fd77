using CalmeTro.Networklib;
using NUnit.Framework;

namespace CalmeTro.NetworkServices.Tests
{
    [SetUpFixture]
    public class LoopbackSetup
    {
        // A Server without a name takes the local address; keep it on this machine.
        [OneTimeSetUp]
        public void KeepLocalAddressOnLoopback()
        {
            Helper.LocalIPAddressOverride = "127.0.0.1";
        }
    }
}
