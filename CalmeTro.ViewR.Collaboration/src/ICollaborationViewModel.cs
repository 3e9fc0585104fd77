/*
 * Contract for collaboration setup: role, server and connection addresses, client and server
 * ports, connection state with its event, the avatar representer, and Initialize with an
 * Initialized flag.
 */
using System;
using CalmeTro.ViewR.Collaboration.Avatar;

namespace CalmeTro.ViewR.Collaboration
{
    public interface ICollaborationViewModel
    {
        // Connection
        event EventHandler OnConnectionStatusChanged;

        CollaborationViewModel.Type Role { get; set; }
        bool Connected { get; }
        // Address
        string IPAddressServer { get; set; }
        string ConnectionIPAdress { get; set; }
        int ConnectionPort { get; set; }

        int StandardPortClient { get; set; }
        int StandardPortServer { get; set; }
        
        IAvatarRepresenter AvatarRepresenter { get; }

        bool Initialized { get; }

        void Initialize();
    }
}
