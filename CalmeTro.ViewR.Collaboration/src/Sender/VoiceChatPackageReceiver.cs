/*
 * Re-raises a voice chat package and its peer ID as one tuple through OnPackageReceived. With no
 * subscribers, the package goes nowhere.
 */
using System;

namespace CalmeTro.ViewR.Collaboration.Sender
{
    public class VoiceChatPackageReceiver
    {
        #region Methods

        public void ReceiveServerPackage(ArraySegment<byte> package, int peerId)
        {
            OnPackageReceived?.Invoke(this, (package, peerId));
        }

        #endregion

        #region Events

        public event EventHandler<(ArraySegment<byte>, int)> OnPackageReceived;

        #endregion
    }
}
