/*
 * Closed UnityEvent types for bool, int, double, float, string and GameObject. Being non-generic
 * and Serializable lets Unity serialize them as fields and show them in the Inspector.
 */
using System;
using UnityEngine.Events;

namespace CalmeTro.SOFramework
{
    [Serializable]
    public class BoolEvent : UnityEvent<bool> { }

    [Serializable]
    public class Int32Event : UnityEvent<int> { }

    [Serializable]
    public class DoubleEvent : UnityEvent<Double> { }

    [Serializable]
    public class SingleEvent : UnityEvent<float> { }

    [Serializable]
    public class StringEvent : UnityEvent<string> { }

    [Serializable]
    public class GameObjectEvent : UnityEvent<UnityEngine.GameObject> { }
}
