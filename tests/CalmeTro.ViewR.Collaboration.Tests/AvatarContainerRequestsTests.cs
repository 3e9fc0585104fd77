/*
 * Checks AvatarContainerRequests: avatar ids are collected per requester, Dequeue hands out one
 * requester with all of its ids merged, and a requester that has just been served is ignored until
 * Timeout has passed.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Collaboration.Avatar;
using NUnit.Framework;

namespace CalmeTro.ViewR.Collaboration.Tests
{
    public class AvatarContainerRequestsTests
    {
        [Test]
        public void EachRequesterIsServedOnceWithAllItAskedForThenIgnoredUntilItsTimeoutEnds()
        {
            var requests = new AvatarContainerRequests();
            requests.Add(1, 5);
            requests.Add(2, 5);
            requests.Add(1, 6);
            // Trace: requester 1 asks for 5, 6 and 5 again, giving the set {5, 6}; requester 2
            // asks for {5}. Requester 1 is served first.
            requests.Add(1, 5);

            Assert.That(requests.Dequeue(out var requester, out var avatars) && requester == 1, Is.True);
            Assert.That(avatars, Is.EquivalentTo(new[] { 5, 6 }));
            Assert.That(requests.Dequeue(out requester, out avatars) && requester == 2 && avatars.SetEquals(new[] { 5 }), Is.True);

            requests.Add(1, 7);
            // Requester 1 was just served, so its new request is not handed out yet.
            Assert.That(requests.Dequeue(out requester, out avatars), Is.False, "within the timeout");
            // When Dequeue returns false, it sets the requester to -1 and the avatar set to null.
            Assert.That((requester, avatars), Is.EqualTo((-1, (HashSet<int>)null)));

            // A timeout of zero lets requester 1 be served again at once.
            requests.Timeout = 0;
            requests.Add(1, 7);
            Assert.That(requests.Dequeue(out requester, out avatars) && requester == 1 && avatars.SetEquals(new[] { 7 }), Is.True);
        }
    }
}
