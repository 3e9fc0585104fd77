/*
 * Checks that a part lit by one sender's payload goes unlit when that same sender's next payload
 * names no node, even when another sender's empty payload arrives in between. Afterwards the
 * part's current user must be the setter's "hmd" user.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Collaboration.Nodes;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;
using CalmeTro.ViewR.ViewModel.Components.Builder;
using NUnit.Framework;

namespace CalmeTro.ViewR.Collaboration.Tests
{
    public class NodeHighlightChangerTests
    {
        [Test]
        public void NodeIsUnlitWhenItsSenderStopsPointingWhileAnotherSenderPointsAtNothing()
        {
            var part = new NodeViewModel(new Node { ID = "part" }, new ComponentViewModelFactory(new IComponentViewModelBuilder[0]));
            var dispatcher = new FrameDispatcher();
            var changer = new NodeHighlightChanger(new Dictionary<string, NodeViewModel> { ["part"] = part },
                new NodeHighlightSetter(new FakeUser("hmd"), new FakeUser("collaboration")), dispatcher);
            var appearance = part.ComponentContainer.GetComponentOfType<AppearanceComponentViewModel>();

            // Sender 1 points its left side at the part. The test pumps the dispatcher before each
            // assertion, so any work the changer posts to it has run.
            changer.ChangeHighlights(null, new HighlightPayload { ID = 1, LeftID = "part" });
            dispatcher.Pump();
            Assert.That(appearance.IsPointerOver, Is.True);

            // Sender 2's empty payload comes first, so the part has to be unlit by sender 1's own
            // empty payload, not merely by whichever payload came last.
            changer.ChangeHighlights(null, new HighlightPayload { ID = 2 });
            changer.ChangeHighlights(null, new HighlightPayload { ID = 1 });
            dispatcher.Pump();
            // Comparing a tuple checks both values in one assertion and reports both if it fails.
            Assert.That((appearance.IsPointerOver, part.CurrentUser.Username), Is.EqualTo((false, "hmd")));
        }
    }
}
