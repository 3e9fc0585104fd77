/*
 * SOEventListener component bound to SOQuaternionEvent assets, with no members of its own.
 */
using UnityEngine;
namespace CalmeTro.SOFramework.Events
{
    public class SOQuaternionEventListener : SOEventListener<SOQuaternionEvent>
    {

    }
}
