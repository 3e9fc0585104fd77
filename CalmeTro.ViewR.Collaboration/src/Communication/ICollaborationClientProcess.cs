using CalmeTro.Networklib.Processes;

namespace CalmeTro.ViewR.Collaboration.Communication
{
    /// <summary>
    /// A process that the collaboration client registers; it adds nothing to IProcess.
    /// </summary>
    public interface ICollaborationClientProcess : IProcess
    {
    }
}
