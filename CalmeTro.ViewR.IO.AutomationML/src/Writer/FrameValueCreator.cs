/*
 * Builds AML frame values from a node's local position and its local rotation converted to Euler
 * angles, each given as x, y and z.
 */
using Aml.Engine.AmlObjects;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    static class FrameValueCreator
    {
        public static FrameValues CreateFrameValues(INode node)
        {
            Vector3 position = node.LocalPosition;
            Vector3 angles = node.LocalRotation.ToEuler();
            return new FrameValues(position.x, position.y, position.z, angles.x, angles.y, angles.z);
        }
    }
}
