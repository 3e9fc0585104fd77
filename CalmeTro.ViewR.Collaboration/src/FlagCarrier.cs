/*
 * Holds one mutable flag, ChangedByCollaboration, which starts as false.
 */
namespace CalmeTro.ViewR.Collaboration
{
    public class FlagCarrier
    {
        public bool ChangedByCollaboration = false;
    }
}
