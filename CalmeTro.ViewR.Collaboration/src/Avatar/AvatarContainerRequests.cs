/*
 * Collects avatar container requests per requesting peer and hands them out one requester at a
 * time. Add queues a requester once and gathers the avatar IDs it wants into a set. Dequeue pops
 * the next requester that still holds requests, returns its set and starts a cooldown; during the
 * cooldown, further Add calls from that requester are ignored.
 */
using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Collaboration.Avatar
{
public class AvatarContainerRequests : IAvatarContainerRequests
{
    private readonly Queue<int> m_RequestQueue;
    private readonly Dictionary<int, HashSet<int>> m_Requests;
    private readonly Dictionary<int, DateTime> m_Timeouts;

    public int Timeout { get; set; } = 5;
    /// <summary>
    /// Returns a shallow copy: the dictionary is new, but its HashSet values are the same objects
    /// as the live requests.
    /// </summary>
    public Dictionary<int, HashSet<int>> AllRequests => new Dictionary<int, HashSet<int>>(m_Requests);

    public AvatarContainerRequests()
    {
        m_Requests = new Dictionary<int, HashSet<int>>();
        m_RequestQueue = new Queue<int>();
        m_Timeouts = new Dictionary<int, DateTime>();
    }

    public void Add(int requesterID, int requestedAvatarID)
    {
        // When a requesting peer was recently served once
        if (m_Timeouts.ContainsKey(requesterID))
        {
            // Timeout is in seconds against local clock time. With the default 5, a request 3 s
            // after serving is dropped, while one 6 s after clears the cooldown and is accepted.
            if ((DateTime.Now - m_Timeouts[requesterID]).TotalSeconds < Timeout)
                return; // do not react to more requests, return
            m_Timeouts.Remove(requesterID);
        }

        // Add new request
        if (!m_RequestQueue.Contains(requesterID))
            m_RequestQueue.Enqueue(requesterID);

        if (!m_Requests.ContainsKey(requesterID))
            m_Requests.Add(requesterID, new HashSet<int>());

        if(!m_Requests[requesterID].Contains(requestedAvatarID))
            m_Requests[requesterID].Add(requestedAvatarID);
    }

    public bool Dequeue(out int requesterID, out HashSet<int> requestedAvatars)
    {
        while (m_RequestQueue.Count > 0)
        {
            var requester = m_RequestQueue.Dequeue();

            if (!m_Requests.ContainsKey(requester))
                continue;

            requesterID = requester;
            requestedAvatars = m_Requests[requester];
            m_Timeouts.Add(requester, DateTime.Now);
            m_Requests.Remove(requester);
            return true;
        }

        requesterID = -1;
        requestedAvatars = null;
        return false;
    }
    
    public void Clear()
    {
        m_RequestQueue.Clear();
        m_Requests.Clear();
        m_Timeouts.Clear();
    }
}
}
