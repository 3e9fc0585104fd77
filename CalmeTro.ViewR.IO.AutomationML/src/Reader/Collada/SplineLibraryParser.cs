/*
 * Turns each child curve of a COLLADA element into SplineData, using its first nurbs child: the
 * degree attribute, control points built from the POLE and WEIGHT sources, and the KNOT vector.
 * Each source is found by following the control_vertices input with that semantic to a source id
 * and reading that source's float_array. A curve with no child yields a null entry in the result,
 * and the import time is logged.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using CalmeTro.Logger;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Spline;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
	public static class SplineLibraryParser
	{
		public static IEnumerable<SplineData> Parse(XElement curvesElement)
		{
			Stopwatch stopWatch = new Stopwatch();
			stopWatch.Start();

			var curves = curvesElement.Elements();
			var splines = curves.Select(GetSplineFromCurve).ToList();

			stopWatch.Stop();

			SmartLog.UserInfo(string.Format("Splines import took {0} ms.", stopWatch.ElapsedMilliseconds));

			return splines;
		}

		static SplineData GetSplineFromCurve(XElement curve)
		{
			XElement nurbs = curve.Elements().FirstOrDefault();
			if (nurbs == null)
				return null;

			string degree = nurbs.Attribute("degree")?.Value;

			if (degree == null)
			{
				//There should always be a degree
				//otherwise the nurbs are not well formed
				throw new System.InvalidOperationException();
			}

			// int.Parse throws on a degree that is not an integer.
			int int_degree = int.Parse(degree);

			ControlPoint[] controlPoints = GetControlPointsFromNURBS(nurbs);
			float[] knots = GetArrayFromControlVerticesForSemantic(nurbs, "KNOT");

			return new SplineData(controlPoints, knots.ToArray(), int_degree);
		}

		static ControlPoint[] GetControlPointsFromNURBS(XElement nurbs)
		{
			float[] poles = GetArrayFromControlVerticesForSemantic(nurbs, "POLE");
			// Components per point are the pole float count divided by the source's count: 12
			// floats with count 4 give 3.
			int controlPointDimensions = poles.Length / GetControlPointAmount(nurbs, "POLE");
			float[] weights = GetArrayFromControlVerticesForSemantic(nurbs, "WEIGHT");

			List<ControlPoint> controlPoints = new List<ControlPoint>();
			// With that division the loop runs count times, once for each group of floats.
			for (int i = 0; i < (float) poles.Length / controlPointDimensions; i++)
			{
				float[] attributes = poles
					.Skip(i * controlPointDimensions)
					.Take(controlPointDimensions).ToArray();
				// Only the first three components become x, y and z, and weights are matched to
				// points by index.
				var controlPoint = new ControlPoint
				{
					x = attributes[0],
					y = attributes[1],
					z = attributes[2],
					weight = weights[i]
				};
				controlPoints.Add(controlPoint);
			}

			return controlPoints.ToArray();
		}

		static int GetControlPointAmount(XElement nurbs, string semantic)
		{
			string sourceIdFromSemantic = GetSourceIDFromControlVerticesForSemantic(nurbs, semantic);
			// The count is read from the first element inside technique_common.
			XElement source = nurbs.Elements().First(e => e.Name.LocalName == "source" && e.Attribute("id").Value == sourceIdFromSemantic);
			XElement technique =
				source.Elements().First(el => el.Name.LocalName == "technique_common").Elements().First();
			return int.Parse(technique.Attribute("count").Value);
		}
		
		static float[] GetArrayFromControlVerticesForSemantic(XElement nurbs, string semantic)
		{
			string sourceIdFromSemantic = GetSourceIDFromControlVerticesForSemantic(nurbs, semantic);
			XElement source = nurbs.Elements().First(e => e.Name.LocalName == "source" && e.Attribute("id").Value == sourceIdFromSemantic);
			string[] floatArrayStringArray = source
				.Elements().First(el => el.Name.LocalName == "float_array")
				.Value.Split(new[] { ' ', '\t', '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);

			float[] array = floatArrayStringArray
				.Select(s => float.Parse(s, NumberStyles.Any, CultureInfo.InvariantCulture))
				.ToArray();

			return array;
		}
		
		static string GetSourceIDFromControlVerticesForSemantic(XElement nurbs, string semantic)
		{
			XElement controlVertices =
				nurbs.Elements().FirstOrDefault(e => e.Name.LocalName == "control_vertices");
			XElement controlVertIn =
				controlVertices.Elements().FirstOrDefault(input => input.Attribute("semantic").Value == semantic);
			string sourceId = controlVertIn.Attribute("source").Value;
			// A leading '#' in the source reference is removed, so #p becomes p.
			if (sourceId.StartsWith("#"))
				sourceId = sourceId.Substring(1);
			return sourceId;
		}
	}
}
