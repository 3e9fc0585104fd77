/*
 * Serializable mesh component that holds a geometry Mesh in a settable property.
 */
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using System;

namespace CalmeTro.NetworkServices.Payloads
{
    [Serializable]
    public class ServiceMeshComponent : IMeshComponent
    {
        public Mesh Mesh { get; set; }
    }
}
