/*
 * Names three translation axes and three rotation axes that TransformConstraint can lock.
 */
namespace CalmeTro.ViewR.Data.Geometry
{
    public enum Axis
    {
        x, y, z, rx, ry, rz
    }
}
