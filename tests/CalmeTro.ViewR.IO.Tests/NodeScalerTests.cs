using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using NUnit.Framework;

namespace CalmeTro.ViewR.IO.Tests
{
    public class NodeScalerTests
    {
        private static Mesh Triangle()
        {
            return new Mesh
            {
                Vertices = new List<Vector3> { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(0, 1, 1) },
                Normals = new List<Vector3> { new Vector3(0, 0, 1), new Vector3(0, 0, 1), new Vector3(0, 0, 1) },
                Triangles = new List<List<uint>> { new List<uint> { 0, 1, 2 } }
            };
        }

        private static Mesh MeshOf(INode node) => node.Components.OfType<IMeshComponent>().Single().Mesh;

        [Test]
        public void NonUniformScaleIsBakedIntoTheMeshesDownTheHierarchy()
        {
            // The root doubles x and the child triples y. The child's position is scaled by its
            // parent, so (1, 1, 0) becomes (2, 1, 0).
            var root = new Node { LocalScale = new Vector3(2, 1, 1) };
            var child = new Node { LocalScale = new Vector3(1, 3, 1), LocalPosition = new Vector3(1, 1, 0) };
            var uniformLeaf = new Node { LocalScale = new Vector3(4, 4, 4) };
            var rootMesh = new MeshComponent(Triangle());
            root.Components.Add(rootMesh);
            child.Components.Add(new MeshComponent(Triangle()));
            root.Children.Add(child);
            child.Children.Add(uniformLeaf);

            new Import.ApplyScaleCommand(new NodeScaler(new MeshScaler()), root).Execute();

            Assert.That(new[] { root.LocalScale, child.LocalScale }, Is.All.EqualTo(Vector3.One));
            Assert.That(child.LocalPosition, Is.EqualTo(new Vector3(2, 1, 0)));
            Assert.That(MeshOf(root).Vertices[1], Is.EqualTo(new Vector3(2, 0, 0)));
            // The child's mesh takes both its own and the root's scale: (0, 1, 1) becomes (0, 3,
            // 1) and (1, 0, 0) becomes (2, 0, 0).
            Assert.That(MeshOf(child).Vertices[2], Is.EqualTo(new Vector3(0, 3, 1)));
            Assert.That(MeshOf(child).Vertices[1], Is.EqualTo(new Vector3(2, 0, 0)));
            // The uniform leaf keeps its own scale, and the old component keeps the unscaled mesh.
            Assert.That(uniformLeaf.LocalScale, Is.EqualTo(new Vector3(4, 4, 4)));
            // The command gives the node a new component and mesh; the old component's mesh is
            // left unchanged.
            Assert.That(rootMesh.Mesh.Vertices[1], Is.EqualTo(new Vector3(1, 0, 0)));
        }

        [Test]
        public void MirroringScaleFlipsWindingOnlyForAnOddNumberOfNegativeAxes()
        {
            var scaler = new MeshScaler();
            Mesh source = Triangle();

            // One negative axis mirrors the mesh, so the winding swaps to keep faces pointing out.
            // Two negative axes amount to a rotation and keep the winding.
            Assert.That(scaler.Scale(source, new Vector3(-1, 1, 1)).Triangles[0], Is.EqualTo(new uint[] { 1, 0, 2 }));
            Assert.That(scaler.Scale(source, new Vector3(-1, -1, 1)).Triangles[0], Is.EqualTo(new uint[] { 0, 1, 2 }));
            Assert.That(scaler.Scale(source, new Vector3(-1, -1, -1)).Normals[0], Is.EqualTo(new Vector3(0, 0, -1)));
            // Scaling returns a new mesh; the source's triangles are never changed.
            Assert.That(source.Triangles[0], Is.EqualTo(new uint[] { 0, 1, 2 }));
        }

        [Test]
        public void NormalsFollowTheInverseScaleAndStayUnitLength()
        {
            var mesh = Triangle();
            mesh.Normals = new List<Vector3> { new Vector3(0.6f, 0.8f, 0), new Vector3(1, 0, 0), new Vector3(0, 0, 1) };

            var scaled = new MeshScaler().Scale(mesh, new Vector3(2, 1, 1)).Normals;
            var flat = new MeshScaler().Scale(mesh, new Vector3(0, 1, 1)).Normals;

            // Normals scale by the inverse: (0.6 / 2, 0.8, 0) = (0.3, 0.8, 0), length √0.73 ≈
            // 0.8544, then normalised.
            Assert.That(new[] { scaled[0].x, scaled[0].y, scaled[0].z }, Is.EqualTo(new[] { 0.3f, 0.8f, 0f }.Select(c => c / 0.8544f)).Within(1e-3f));
            // A zero scale on x leaves the normal (1, 0, 0) exactly as it was.
            Assert.That(new[] { flat[1].x, flat[1].y, flat[1].z }, Is.EqualTo(new[] { 1f, 0f, 0f }));
        }

        [Test]
        public void ScaleWithinToleranceCountsAsUniform()
        {
            // An axis 0.0005 away from the others counts as uniform, so the node keeps its scale
            // and its component.
            var node = new Node { LocalScale = new Vector3(1, 1.0005f, 1) };
            node.Components.Add(new MeshComponent(Triangle()));
            var component = node.Components.Single();

            new NodeScaler(new MeshScaler()).RemoveNonUniformScale(node);

            Assert.That(node.LocalScale, Is.EqualTo(new Vector3(1, 1.0005f, 1)));
            Assert.That(node.Components.Single(), Is.SameAs(component));
        }
    }
}
