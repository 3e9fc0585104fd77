using System;

namespace CalmeTro.ViewR.Common.Bootstrapping
{
    /// <summary>
    /// Marks a parameterless method of a scene component that the bootstrapper calls at start-up;
    /// lower layers are called first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AddToBootstrappingLayer : Attribute
    {
        public AddToBootstrappingLayer(BootstrappingLayer layer)
        {
            Layer = (int)layer;
        }

        public int Layer { get; }
    }
}
