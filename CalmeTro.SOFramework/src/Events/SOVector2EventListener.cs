/*
 * SOEventListener component bound to SOVector2Event assets, with no members of its own.
 */
using UnityEngine;

namespace CalmeTro.SOFramework.Events
{
    public class SOVector2EventListener : SOEventListener<SOVector2Event>
    {

    }
}
