/*
 * Data component holding the URL a pad shows, saved and loaded through AML.
 */
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.Pad
{
    public class PadComponent : IComponent
    {
        public string CurrentUrl { get; set; }
    }
}
