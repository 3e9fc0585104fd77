/*
 * Checks value rules of the geometry types: the knot vectors that SplineData derives from its
 * control points, and how the image types compare with ==.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Spline;
using NUnit.Framework;

namespace CalmeTro.ViewR.Data.Tests
{
    public class GeometryValueTests
    {
        [Test]
        public void ClampedKnotsAreEvenlySpaced()
        {
            var points = new[] { new ControlPoint(0, 0, 0, 1), new ControlPoint(1, 0, 0, 1), new ControlPoint(2, 0, 0, 1), new ControlPoint(3, 0, 0, 1) };

            // Four points with argument 1 give six knots: each end repeats twice (0, 0 and 1, 1),
            // and the two inner knots split [0, 1] evenly at 1/3 and 2/3. With argument 2 there
            // are seven knots: three repeat at each end, and the one inner knot falls at 0.5.
            Assert.That(new SplineData(points, new float[6], 1).Knots, Is.EqualTo(new[] { 0f, 0f, 1f / 3, 2f / 3, 1f, 1f }).Within(1e-6f));
            Assert.That(new SplineData(points, new float[7], 2).Knots, Is.EqualTo(new[] { 0f, 0f, 0f, 0.5f, 1f, 1f, 1f }).Within(1e-6f));
        }

        [Test]
        public void ImagesWithTheSamePathDifferInTheirBytes()
        {
            var bytes = new byte[] { 1 };

            // ImageByte equality looks at the bytes, not only the path. RawImage instances that
            // share one array compare equal, and two Images compare equal when they have the same
            // path.
            Assert.That(new ImageByte { Path = "a.png", Bytes = bytes } == new ImageByte { Path = "a.png", Bytes = new byte[] { 2 } }, Is.False);
            Assert.That(new RawImage { Path = "a.png", Bytes = bytes } == new RawImage { Path = "a.png", Bytes = bytes }, Is.True);
            Assert.That(new Image("a.png") == new Image("a.png"), Is.True);
        }
    }
}
