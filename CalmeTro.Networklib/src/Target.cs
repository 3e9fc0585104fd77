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
        Exclude,
        // Names the collaboration parts use: Others goes to every peer, All also runs the process
        // locally, the rest are the routes above.
        Others,
        Server = Peer,
        Specific = Peer,
        SingleClient = Peer,
        GlobalExcept = Exclude
    }
}
