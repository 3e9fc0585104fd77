namespace CalmeTro.ViewR.Collaboration.Payloads
{
    /// <summary>
    /// Marks the payloads that travel between collaboration peers; it declares no members.
    /// </summary>
    public interface ICollaborationPayload
    {
    }
}
