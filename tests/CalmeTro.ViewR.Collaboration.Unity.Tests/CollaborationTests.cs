using System.Linq;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.ViewModel;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity.Tests
{
    /// <summary>
    /// Two ViewRs on 127.0.0.1, a host and a client of the collaboration, each built by 031's
    /// CollaborationFactory and CollaborationInstaller.
    /// </summary>
    [TestFixture, NonParallelizable]
    public class CollaborationTests
    {
        private CollaboratingViewR m_Host, m_Guest;

        [OneTimeSetUp]
        public void StartHostAndGuest()
        {
            m_Host = new CollaboratingViewR("host");
            m_Guest = new CollaboratingViewR("guest");
            m_Host.Start(CollaborationViewModel.Type.Host, 31330, 31331);
            m_Guest.Start(CollaborationViewModel.Type.Client, 31330, 31332);
            CollaboratingViewR.RunUntil(() => m_Host.ViewModel.Connected && m_Guest.ViewModel.Connected, "both connected", m_Host, m_Guest);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            m_Guest?.Dispose();
            m_Host?.Dispose();
        }

        [Test]
        public void GuestsAvatarAppearsAtTheHostAndFollowsTheGuestsHead()
        {
            CollaboratingViewR.RunUntil(() => m_Host.Knows("guest") && m_Host.AvatarOf("guest") != null, "the guest's avatar", m_Host, m_Guest);

            foreach (var (position, rotation) in new[] { (new Vector3(1, 1.7f, 2), Quaternion.Euler(0, 90, 0)), (new Vector3(-2, 1.6f, 0.5f), Quaternion.Euler(10, -45, 0)) })
            {
                m_Guest.Head.transform.position = position;
                m_Guest.Head.transform.rotation = rotation;
                CollaboratingViewR.RunUntil(() => m_Host.AvatarOf("guest").transform.position == position, "the avatar at " + position, m_Host, m_Guest);
                var head = m_Host.AvatarOf("guest").GetComponent<AvatarPart>().head.transform;
                Assert.That(Quaternion.Angle(head.localRotation, rotation), Is.LessThan(0.1f));
            }
        }

        [Test]
        public void SelectionOnTheHostShowsAtTheGuest()
        {
            INodeViewModel Assembly(CollaboratingViewR viewR) => viewR.Main.SceneViewModel.NodeViewModels.Single();
            // A selected node tints its subtree: the part's mesh shows the selection strength.
            float Strength(CollaboratingViewR viewR) => viewR.Main.ViewOf((INodeViewModel)Assembly(viewR).Transform.Children.Single())
                .GetComponent<MeshRenderer>().materials[0].GetFloat("_SelectionStrength");

            m_Host.User.Selector.Select(Assembly(m_Host));
            CollaboratingViewR.RunUntil(() => m_Guest.User.Selector.ActiveItem == Assembly(m_Guest) && Strength(m_Guest) == 0.75f, "the guest's selection", m_Host, m_Guest);

            m_Host.User.Selector.ClearSelection();
            CollaboratingViewR.RunUntil(() => m_Guest.User.Selector.ActiveItem == null && Strength(m_Guest) == 0f, "the cleared selection", m_Host, m_Guest);
        }
    }
}
