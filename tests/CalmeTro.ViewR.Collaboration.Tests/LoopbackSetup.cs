using CalmeTro.Networklib;
using NUnit.Framework;

namespace CalmeTro.ViewR.Collaboration.Tests
{
    [SetUpFixture]
    public class LoopbackSetup
    {
        // The server address and the avatar TCP listener come from Helper.GetLocalIPAddress.
        [OneTimeSetUp]
        public void KeepLocalAddressOnLoopback()
        {
            Helper.LocalIPAddressOverride = "127.0.0.1";
        }
    }
}
