// Stand-in for the pCon.planner SDK (X3g.Plugin) geometry: the geometry manager, components,
// component instances, meshes and the vector, quaternion and matrix types ViewR's pCon plug-in
// (021 Geometry adapters and MathExtensions) reads. Plain: an entity's geometry is the component
// tree a host program or test gives it; a matrix holds its translation, rotation and scale.
using System;
using System.Collections.Generic;
using System.Linq;

namespace X3g.Plugin
{
    public enum GeometryCollectFlags
    {
        Complete3D
    }

    public class GeometryManager
    {
        /// <summary>
        /// One component per entity, in the entities' order: an empty one for an entity without
        /// geometry (a camera).
        /// </summary>
        public IEnumerable<GeComponent> GetGeometrySeparated(IEnumerable<DbEntity> entities, GeometryCollectFlags flags)
        {
            return entities.Select(e => e.Geometry ?? new GeComponent()).ToArray();
        }
    }

    public class GeComponent
    {
        public string Name { get; set; }

        /// <summary>
        /// Placements of sub-components in this component.
        /// </summary>
        public GeComponentInstance[] Instances { get; set; }

        public GeMesh[] Meshes { get; set; }
    }

    public class GeComponentInstance
    {
        public GeComponent Component { get; set; }

        public GeMatrix Transform { get; set; } = GeMatrix.Identity;

        public string Layer { get; set; }
    }

    /// <summary>
    /// A triangle list: every three vertices form a triangle.
    /// </summary>
    public class GeMesh
    {
        public GeVec3f[] Vertices { get; set; }

        public GeVec3f[] Normals { get; set; }

        public GeVec2f[] TexCoords { get; set; }

        /// <summary>
        /// Name of the material in the document's material manager.
        /// </summary>
        public string Material { get; set; }

        public System.Drawing.Color Color { get; set; }
    }

    public struct GeVec3d
    {
        public double x;
        public double y;
        public double z;

        public GeVec3d(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct GeVec3f
    {
        public float x;
        public float y;
        public float z;

        public GeVec3f(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct GeVec2d
    {
        public double x;
        public double y;

        public GeVec2d(double x, double y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct GeVec2f
    {
        public float x;
        public float y;

        public GeVec2f(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct GeQuat
    {
        public double x;
        public double y;
        public double z;
        public double w;

        public GeQuat(double x, double y, double z, double w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static GeQuat Identity => new GeQuat(0, 0, 0, 1);

        /// <summary>
        /// Euler angles in radians: rotation about x, y and z, applied in the order z, y, x.
        /// </summary>
        public GeVec3d GetEuler()
        {
            double sinPitch = Math.Max(-1.0, Math.Min(1.0, 2 * (w * y - z * x)));
            return new GeVec3d(
                Math.Atan2(2 * (w * x + y * z), 1 - 2 * (x * x + y * y)),
                Math.Asin(sinPitch),
                Math.Atan2(2 * (w * z + x * y), 1 - 2 * (y * y + z * z)));
        }
    }

    public class GeMatrix
    {
        private readonly GeVec3d m_Translation;
        private readonly GeQuat m_Rotation;
        private readonly GeVec3d m_Scale;

        public GeMatrix(GeVec3d translation, GeQuat rotation, GeVec3d scale)
        {
            m_Translation = translation;
            m_Rotation = rotation;
            m_Scale = scale;
        }

        public static GeMatrix Identity => new GeMatrix(new GeVec3d(0, 0, 0), GeQuat.Identity, new GeVec3d(1, 1, 1));

        /// <summary>
        /// Translation, rotation, scale, and the orientation of the scale axes (identity here).
        /// </summary>
        public void Decompose(out GeVec3d translation, out GeQuat rotation, out GeVec3d scale, out GeQuat scaleOrientation)
        {
            translation = m_Translation;
            rotation = m_Rotation;
            scale = m_Scale;
            scaleOrientation = GeQuat.Identity;
        }
    }
}
