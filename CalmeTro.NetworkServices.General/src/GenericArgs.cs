/*
 * Carries one read-only value of type T as event data for handlers.
 */
using System;

namespace CalmeTro.NetworkServices.General
{
    public class GenericArgs<T> : EventArgs
    {
        public T Value { get; }

        public GenericArgs(T value)
        {
            Value = value;
        }
    }
}
