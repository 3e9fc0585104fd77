/*
 * SOEventListener component bound to SOVector3Event assets, with no members of its own.
 */
using UnityEngine;

namespace CalmeTro.SOFramework.Events
{
    public class SOVector3EventListener : SOEventListener<SOVector3Event>
    {

    }
}
