/*
 * SOEventListener component bound to SOFloatEvent assets, with no members of its own.
 */
using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.SOFramework.Events
{
    class SOFloatEventListener : SOEventListener<SOFloatEvent>
    {

    }
}
