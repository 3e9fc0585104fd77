namespace CalmeTro.ViewR.Common.Bootstrapping
{
    /// <summary>
    /// Named start-up layers; methods may also use offsets from them (NotBootstrapped + 1).
    /// </summary>
    public enum BootstrappingLayer
    {
        NotBootstrapped = 0,
        GameObject = 10
    }
}
