/*
 * Exposes the base StandardAction, built from an id, as a client, server and TCP process, adding
 * no behaviour of its own.
 */
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.TCP;
using ProtoBuf;
using Zenject;
using CalmeTro.ViewR.Collaboration.Payloads;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class StandardProcess : StandardAction, ICollaborationClientProcess, ICollaborationServerProcess, ITcpProcess
    {
        public StandardProcess(string id) : base(id)
        {

        }

    }
}
