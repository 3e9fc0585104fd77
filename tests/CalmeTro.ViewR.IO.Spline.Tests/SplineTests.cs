/*
 * Tests splines in the main scene through its view models: one added to the active scene, one
 * imported from a STEP file, and the BSpline adapter on its own. SetUp makes each test's temp
 * folder and TearDown removes it. ShownSpline runs frames until a named view with a
 * SplineComponentView exists, skipping a given earlier view so that a reload is awaited.
 * AssertCurve checks the drawn line against a quadratic Bézier sampled at i/100 and mapped through
 * COSConverter. It also checks the pick tube and collider that the view's SplineMeshGenerator
 * built around that line.
 */
using System;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.View;
using NUnit.Framework;
using UnityEngine;
using Application = CalmeTro.ViewR.Data.Hierarchy.Application;
using ViewRVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.IO.Spline.Tests
{
    /// <summary>Splines in the main scene: added, imported, shown, saved and loaded through its view models.</summary>
    public class SplineTests : MainSceneFixture
    {
        private string m_Dir;
        /// <summary>
        /// Maps ViewR points with TransformPointToLHS so they can be compared with the line and
        /// handle positions.
        /// </summary>
        private readonly COSConverter m_Converter = new COSConverter();

        [SetUp]
        public void SetUp()
        {
            m_Dir = Path.Combine(Path.GetTempPath(), "spline-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Dir);
        }

        [TearDown]
        public void TearDown() => Directory.Delete(m_Dir, true);

        private SplineComponentView ShownSpline(string name, NodeView other = null)
        {
            NodeView view = null;
            RunUntil(() => (view = View(name)) != null && view != other && view.GetComponent<SplineComponentView>() != null);
            return view.GetComponent<SplineComponentView>();
        }

        private static Node Rail(params ControlPoint[] points)
        {
            var node = new Node { Name = "Rail" };
            // Degree 2 takes the point count + 3 knots; they are left at zero.
            node.Components.Add(new SplineComponent { SplineData = new SplineData(points, new float[points.Length + 3], 2, 4) });
            return node;
        }

        /// <summary>A clamped quadratic B-spline through three control points is their quadratic Bézier curve.</summary>
        private static ViewRVector3 Bezier(ViewRVector3 a, ViewRVector3 b, ViewRVector3 c, float u) =>
            new ViewRVector3((1 - u) * (1 - u) * a.x + 2 * u * (1 - u) * b.x + u * u * c.x,
                             (1 - u) * (1 - u) * a.y + 2 * u * (1 - u) * b.y + u * u * c.y,
                             (1 - u) * (1 - u) * a.z + 2 * u * (1 - u) * b.z + u * u * c.z);

        private void AssertCurve(SplineComponentView view, ViewRVector3 a, ViewRVector3 b, ViewRVector3 c)
        {
            var line = view.LineRenderer;
            // Point i is expected at u = i/100, so the line holds 100 or 101 samples depending on
            // whether u = 1 itself is included.
            Assert.That(line.positionCount, Is.InRange(100, 101));
            for (int i = 0; i < line.positionCount; i++)
                Assert.That(Vector3.Distance(line.GetPosition(i), m_Converter.TransformPointToLHS(Bezier(a, b, c, i / 100f))), Is.LessThan(1e-3f), "point " + i);

            // The pick tube: a ring of 5 vertices at radius 0.075 around every second line point, and the two end points.
            var generator = (SplineMeshGenerator)view.MeshGenerator;
            var mesh = view.GetComponent<MeshFilter>().sharedMesh;
            var rings = generator.SupportPointsIndices;
            Assert.That(rings.First(), Is.EqualTo(0));
            Assert.That(rings.Last(), Is.EqualTo(line.positionCount - 1));
            // Every second of about 100 line points plus both ends gives 50 to 52 rings.
            Assert.That(rings.Count, Is.InRange(50, 52));
            var vertices = mesh.vertices;
            // Five vertices per ring plus the two end-cap centres.
            Assert.That(vertices.Length, Is.EqualTo(rings.Count * 5 + 2));
            for (int r = 0; r < rings.Count; r++)
                for (int j = 0; j < 5; j++)
                    Assert.That(Vector3.Distance(vertices[r * 5 + j], line.GetPosition(rings[r])), Is.EqualTo(0.075f).Within(1e-4f));
            // The last two vertices are the cap centres: the line's end first, then its start.
            Assert.That(vertices[vertices.Length - 2], Is.EqualTo(line.GetPosition(line.positionCount - 1)));
            Assert.That(vertices[vertices.Length - 1], Is.EqualTo(line.GetPosition(0)));
            // Each gap between rings holds five quads of two triangles (30 indices), and each end
            // holds a fan of five triangles (15 indices).
            Assert.That(mesh.triangles.Length, Is.EqualTo((rings.Count - 1) * 5 * 6 + 2 * 5 * 3));
            // The collider uses the same mesh, so picking hits exactly the tube that is drawn.
            Assert.That(view.GetComponent<MeshCollider>().sharedMesh, Is.SameAs(mesh));
        }

        [Test]
        public void ASplineThroughControlPointsGivesTheGeneratedLineAndMeshAndSurvivesAnAmlRoundTrip()
        {
            ViewRVector3 a = new ViewRVector3(0, 0, 0), b = new ViewRVector3(1, 2, 0), c = new ViewRVector3(2, 0, 1);
            var node = Rail(new ControlPoint(a.x, a.y, a.z, 1), new ControlPoint(b.x, b.y, b.z, 1), new ControlPoint(c.x, c.y, c.z, 1));
            Container.Resolve<Application>().GetActiveScene().AddNode(node);
            var view = ShownSpline("Rail");

            AssertCurve(view, a, b, c);
            var handles = view.GetComponentsInChildren<SplineControlPointManipulator>(true).OrderBy(h => h.MyControlPointIndex);
            // Sorting by index pairs each handle with its own control point.
            Assert.That(handles.Select(h => h.transform.localPosition), Is.EqualTo(new[] { a, b, c }.Select(p => m_Converter.TransformPointToLHS(p))));

            // Moving a handle's point reshapes the curve and reaches the saved scene.
            var moved = new ViewRVector3(1, 3, -1);
            // Moving control point 1 rebuilds the line and tube, which AssertCurve then checks
            // against the moved middle point.
            view.SetControlPointPosition(moved, 1);
            AssertCurve(view, a, moved, c);
            SaveAndLoad(Path.Combine(m_Dir, "track.aml"));

            // Passing the old NodeView makes the poll wait for the view built by the load.
            var loadedView = ShownSpline("Rail", view.GetComponent<NodeView>());
            Assert.That(loadedView.SplineData.ControlPoints.Select(p => p.GetPosition()), Is.EqualTo(new[] { a, moved, c }));
            AssertCurve(loadedView, a, moved, c);
        }

        [Test]
        public void AStepFileHoldingASplineIsShownWithItsCurveAndPickMesh()
        {
            Container.Resolve<IImportViewModel>().ImportFilePath = Path.Combine(Dir, "Data", "rail.step");
            RunUntil(() => Views().Any(v => v.GetComponent<SplineComponentView>() != null));
            var view = Views().Select(v => v.GetComponent<SplineComponentView>()).Single(v => v != null);

            // Compared within 1e-5, since the file's values pass through a unit conversion to
            // metres.
            Assert.That(view.SplineData.ControlPoints.Select(p => p.GetPosition()),
                Is.EqualTo(new[] { new ViewRVector3(0, 0, 0), new ViewRVector3(0.1f, 0.2f, 0), new ViewRVector3(0.3f, 0.2f, 0.1f), new ViewRVector3(0.4f, 0, 0.1f) }).Using<ViewRVector3>((a, b) => (a - b).Magnitude() < 1e-5f),
                "the file's control points in metres");
            Assert.That(view.LineRenderer.positionCount, Is.GreaterThan(2));
            Assert.That(view.GetComponent<MeshFilter>().sharedMesh.vertexCount, Is.GreaterThan(0));
        }

        [Test]
        public void TheAdapterWritesWeightedControlPointsAndDividesTheWeightOutWhenEvaluating()
        {
            var data = new SplineData(new[] { new ControlPoint(0, 0, 0, 1), new ControlPoint(1, 1, 0, 3), new ControlPoint(2, 0, 0, 1) }, new float[6], 2, 4);
            var spline = new BSpline(data);

            // The TinySpline control array holds each point as x·w, y·w, z·w, w, so the second
            // point (1, 1, 0) with weight 3 appears as 3, 3, 0, 3.
            Assert.That(spline.TinyBSpline.ctrlp.Skip(4).Take(4), Is.EqualTo(new[] { 3f, 3f, 0f, 3f }));
            Assert.That(spline.ControlPoints.Select(p => p.weight), Is.EqualTo(new[] { 1f, 3f, 1f }));
            Assert.That(spline.ControlPoints.Select(p => p.GetPosition()), Is.EqualTo(data.ControlPoints.Select(p => p.GetPosition())), "read back unweighted");
            // Halfway the homogeneous point is (0.25·0 + 0.5·3 + 0.25·2, 0.5·3, 0, 0.25 + 1.5 + 0.25) = (2, 1.5, 0, 2).
            var half = spline.Evaluate(0.5f);
            // Dividing (2, 1.5, 0, 2) by its weight 2 gives (1, 0.75, 0).
            Assert.That(new[] { half.x, half.y, half.z }, Is.EqualTo(new[] { 1f, 0.75f, 0f }).Within(1e-5f));
            // u = 2 lies past the domain [0, 1], so Evaluate returns the zero vector.
            Assert.That(spline.Evaluate(2f), Is.EqualTo(new ViewRVector3()), "outside the domain: logged, zero");
            // The zero knots passed in come back clamped for three points of degree 2: three
            // zeros, then three ones.
            Assert.That(spline.Knots, Is.EqualTo(new[] { 0f, 0f, 0f, 1f, 1f, 1f }));
        }
    }
}
