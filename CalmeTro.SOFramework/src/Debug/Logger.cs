/*
 * Component that only stores an Inspector-editable list of SOEvent assets and defines no methods.
 */
using System.Collections.Generic;
using UnityEngine;


namespace CalmeTro.SOFramework.Debug
{
    public class Logger : MonoBehaviour
    {
        [SerializeField]public List<Events.SOEvent> events = new List<Events.SOEvent>();
    }
}
