/*
 * Client side of the voice lookup sync. It calls ReturnDissonanceLookUp on the server and
 * reconciles the participants' Users dictionary with the returned keys. Users missing from the
 * lookup are removed. Each new key gets a ParticipantPayload holding the key as network id and the
 * looked-up value as DissonanceId. The change event fires once if anything changed. The handler is
 * not queued on a dispatcher.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.Truthtables;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessRequestDissonanceLookup : ICollaborationClientProcess
    {
        private readonly ICollaborationParticipants m_CollaborationParticipants;
        public           string                    Id { get; }

        public ProcessRequestDissonanceLookup(string id, ICollaborationParticipants collaborationParticipants) {
            m_CollaborationParticipants = collaborationParticipants;
            Id                         = id;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            processor.ProcessSystem.CallProcess("ReturnDissonanceLookUp", null, (s, args) => {
                var stream  = new MemoryStream(args.Payload);
                var message = Serializer.Deserialize<DefaultPayload<DissonanceLookUp>>(stream).Data;

                // Both sets are snapshots, so removing from and adding to Users inside the loops
                // does not change the collections being iterated.
                var playerIds = new HashSet<int>(m_CollaborationParticipants.Users.Keys);
                var lookUpKeysAsHashSet = new HashSet<int>(message.Keys);
                var changedValues = false;

                foreach (var playerID in playerIds) {
                    if (lookUpKeysAsHashSet.Contains(playerID)) continue;
                    m_CollaborationParticipants.Users.Remove(playerID);
                    changedValues = true;
                }

                // Existing users keep their current entries, and their lookup values are not read
                // again. For example, Users {1, 2} and lookup {2, 3} removes 1, adds 3 and fires
                // the event once.
                foreach (var lookUpKey in lookUpKeysAsHashSet) {
                    if (playerIds.Contains(lookUpKey)) continue;
                    m_CollaborationParticipants.Users
                        .Add(
                            lookUpKey,
                            new ParticipantPayload {
                                NetworkId    = lookUpKey,
                                DissonanceId = message[lookUpKey]
                            }
                        );
                    changedValues = true;
                }

                if (changedValues) m_CollaborationParticipants.InvokeParticipantsChanged();
            }, Target.Server);
        }
    }
}
