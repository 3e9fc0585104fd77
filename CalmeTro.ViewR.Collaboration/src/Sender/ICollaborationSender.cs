/*
 * Member-less marker interface implemented by the sender classes such as CutplaneSender,
 * NodeSender and PingSender.
 */
namespace CalmeTro.ViewR.Collaboration.Sender
{
    public interface ICollaborationSender
    {
    }
}
