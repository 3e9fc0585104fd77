namespace CalmeTro.Networklib
{
    /// <summary>
    /// Where data goes: this component only, one peer, every peer, or every peer but one.
    /// </summary>
    public enum Target
    {
        Self,
        Peer,
        All,
        Exclude
    }
}
