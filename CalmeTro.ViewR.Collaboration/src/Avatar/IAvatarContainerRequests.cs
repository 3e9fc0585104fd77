/*
 * Contract for gathering avatar requests per requester and taking out one requester's set.
 */
using System.Collections.Generic;

namespace CalmeTro.ViewR.Collaboration.Avatar
{
public interface IAvatarContainerRequests
{
    void Add(int requesterID, int requestedAvatarID);
    bool Dequeue(out int requesterID, out HashSet<int> requestedAvatars);
}
}
