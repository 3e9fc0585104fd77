using CalmeTro.Networklib.Processes;

namespace CalmeTro.ViewR.Collaboration.Communication
{
    /// <summary>
    /// A process that the collaboration server registers; it adds nothing to IProcess.
    /// </summary>
    public interface ICollaborationServerProcess : IProcess
    {
    }
}
