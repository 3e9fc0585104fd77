/*
 * Named map from a participant's network id to its Dissonance id string.
 */
using System.Collections.Generic;

namespace CalmeTro.ViewR.Collaboration.Truthtables
{
    public class DissonanceLookUp : Dictionary<int, string>
    {
    }
}
