/*
 * Checks the coordinate converter that moves points and rotations between engine vectors and the
 * data model's geometry vectors. It also checks the per-axis tolerance of IsEqualTo and in-place
 * mesh scaling.
 */
using NUnit.Framework;
using UnityEngine;
using Geometry = CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Unity.Utils.Tests
{
    public class UnityUtilsTests
    {
        [Test]
        public void DefaultConverterSwapsYAndZBothWays()
        {
            var converter = new COSConverter();

            Geometry.Vector3 rhs = converter.TransformPointToRHS(new Vector3(1f, 2f, 3f));
            // The default converter swaps y and z, so (1,2,3) becomes (1,3,2). A swap is its own
            // inverse, so converting back restores the input.
            Assert.AreEqual((1f, 3f, 2f), (rhs.x, rhs.y, rhs.z));
            Vector3 back = converter.TransformPointToLHS(rhs);
            Assert.IsTrue(back.IsEqualTo(new Vector3(1f, 2f, 3f)));

            var rotation = Quaternion.Euler(10f, 20f, 30f);
            // Rotations round-trip through both directions back to the original quaternion.
            Quaternion roundTrip = converter.TransformQuaternionToLHS(converter.TransformQuaternionToRHS(rotation));
            Assert.IsTrue(roundTrip.IsEqualTo(rotation));

            // A three-way cycle of axes does not undo itself.
            var cycle = new COSConverter(COSConverter.Axis.X, COSConverter.Axis.Y, COSConverter.Axis.Z);
            // With axes X, Y, Z the converter maps (1,2,3) to (3,1,2); applying it again would not
            // give back the input.
            Assert.AreEqual(new Vector3(3f, 1f, 2f), cycle.TransformPoint(new Vector3(1f, 2f, 3f)));
        }

        [Test]
        public void ToleranceIsStrictPerAxis()
        {
            // The default tolerance accepts 0.009 on each axis. The comparison is strict, so a 0.5
            // difference fails a 0.5 tolerance, and a zero tolerance fails even identical vectors.
            Assert.IsTrue(Vector3.zero.IsEqualTo(new Vector3(0.009f, 0.009f, 0.009f)));
            Assert.IsFalse(Vector3.zero.IsEqualTo(new Vector3(0.5f, 0f, 0f), 0.5f));
            Assert.IsFalse(Vector3.zero.IsEqualTo(Vector3.zero, 0f));
        }

        [Test]
        public void ScaleMeshScalesVerticesAndBounds()
        {
            var mesh = new Mesh { vertices = new[] { new Vector3(1f, 2f, 3f), new Vector3(-1f, 0f, 0f) } };
            mesh.ScaleMesh(new Vector3(2f, 2f, 2f));
            Assert.AreEqual(new Vector3(2f, 4f, 6f), mesh.vertices[0]);
            // The bounds reflect the scaled vertices, so max is the scaled first vertex (2,4,6).
            Assert.AreEqual(new Vector3(2f, 4f, 6f), mesh.bounds.max);
        }
    }
}
