/*
 * SOEventListener component bound to SOBoolEvent assets, with no members of its own.
 */
using UnityEngine;

namespace CalmeTro.SOFramework.Events
{
    public class SOBoolEventListener : SOEventListener<SOBoolEvent>
    {

    }
}
