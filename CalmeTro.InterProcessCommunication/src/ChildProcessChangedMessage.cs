/*
 * Holds one settable change type, either Connceted or Disconnected.
 */
namespace CalmeTro.InterProcessCommunication
{
    public class ChildProcessChangedMessage
    {
        public enum ChangeType
        {
            Connceted,
            Disconnected
        }

        public ChangeType Type { get; set; }
    }
}
