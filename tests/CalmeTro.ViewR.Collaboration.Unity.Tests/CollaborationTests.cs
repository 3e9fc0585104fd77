using System;
using System.Diagnostics;
using System.Threading;
using NUnit.Framework;

namespace CalmeTro.ViewR.Collaboration.Unity.Tests
{
    /// <summary>
    /// Two ViewRs as the example's main scene builds them, each in its own AppDomain, on 127.0.0.1:
    /// the host starts a session and moves the part; then the guest joins it. The host stays in the
    /// session until the test host ends (its leaving after these tests crashed Mono, SIGSEGV).
    /// </summary>
    [TestFixture, NonParallelizable]
    public class CollaborationTests
    {
        private ViewRPlayer m_Host, m_Guest;
        private string m_HostLog, m_GuestLog;

        [OneTimeSetUp]
        public void HostStartsAndMovesThePart_ThenTheGuestJoins()
        {
            m_Host = ViewRPlayer.InItsOwnDomain("host");
            m_Guest = ViewRPlayer.InItsOwnDomain("guest");
            m_HostLog = m_Host.LoadMainScene();
            m_GuestLog = m_Guest.LoadMainScene();
            RunUntil(() => m_Host.HasModel && m_Guest.HasModel);

            m_Host.StartCollaboration(true, "host", 31331);
            RunUntil(() => m_Host.Connected);
            m_Host.WatchAvatarContainers();
            m_Host.MovePart(0.5f, 0.25f, 0);
            RunUntil(() => m_Host.ServerPartPosition == "(0.5/0.25/0)");
            m_Guest.StartCollaboration(false, "guest", 31332);
            RunUntil(() => m_Host.Connected && m_Guest.Connected);
        }

        [Test, Order(0)]
        public void NoDefaultAvatarErrorAtStart() => Assert.That(m_HostLog + m_GuestLog, Does.Not.Contain("default.synevel_avatar"));

        [Test, Order(0)]
        public void ThePartMovedBeforeTheGuestJoined_IsInPlaceAtTheGuest() => RunUntil(() => m_Guest.PartPosition == "(0.5/0.25/0)");

        [Test, Order(1)]
        public void GuestsAvatar_WithItsName_AppearsAtTheHostAndFollowsTheGuestsHead()
        {
            RunUntil(() => m_Host.Knows(m_Guest.PlayerName) && m_Host.AvatarOf(m_Guest.PlayerName) != null);
            m_Guest.MoveHead(1, 1.7f, 2, 90);
            RunUntil(() => m_Host.AvatarOf(m_Guest.PlayerName) == "guest at (1.0, 1.7, 2.0), yaw 90");
            m_Guest.MoveHead(-2, 1.6f, 0.5f, -45);
            RunUntil(() => m_Host.AvatarOf(m_Guest.PlayerName) == "guest at (-2.0, 1.6, 0.5), yaw 315");
            // Its name stays on its tag while it stands still, and on the container's arrival; the
            // container has the count the guest's packets carry: the host asks again only on a change.
            Holds(() => m_Host.AvatarOf(m_Guest.PlayerName) == "guest at (-2.0, 1.6, 0.5), yaw 315", 5000);
            var count = m_Guest.AvatarCount;
            Assert.That(m_Host.AvatarContainers, Is.EqualTo($"guest #{count}"));
            m_Guest.SelectAvatar("guest");
            RunUntil(() => m_Host.AvatarContainers == $"guest #{count}, guest #{count + 1}");
        }

        [Test, Order(2)]
        public void SelectionOnTheHost_ShowsAtTheGuest()
        {
            m_Host.Select(true);
            RunUntil(() => m_Guest.Selected == "assembly");
            m_Host.Select(false);
            RunUntil(() => m_Guest.Selected == null);
        }

        [Test, Order(3)]
        public void TheGuestLeaves_ItsAvatarGoesAtTheHost()
        {
            RunUntil(() => m_Host.AvatarOf(m_Guest.PlayerName) != null);
            m_Guest.Leave();
            RunUntil(() => m_Host.AvatarOf(m_Guest.PlayerName) == null, 30000);
        }

        // Frames of 20 ms of both players until done holds (at most timeout ms).
        private void RunUntil(Func<bool> done, int timeout = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > timeout) throw new TimeoutException();
                m_Host.Frame();
                m_Guest.Frame();
                Thread.Sleep(2);
            }
        }

        // Frames of both players for ms milliseconds; holds at every one.
        private void Holds(Func<bool> holds, int ms) => Assert.Throws<TimeoutException>(() => RunUntil(() => !holds(), ms));
    }
}
