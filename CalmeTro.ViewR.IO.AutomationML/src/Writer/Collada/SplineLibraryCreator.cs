/*
 * Writes one NURBS spline as a COLLADA library_geometries element containing one geometry, a brep,
 * a curves list and a single curve numbered 0. The curve carries three sources: knots, control
 * point coordinates and weights. Each source id is a prefix plus the curve number, and each holds
 * a float array whose id adds "-array", with an accessor pointing back at that array. A
 * control_vertices block then links the three sources by semantic. A null spline yields an empty
 * library_geometries element.
 */
namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    using CalmeTro.ViewR.Data.Spline;
    using System.Linq;
    using System.Xml.Linq;
    using System.Globalization;
    using System.Collections.Generic;

    public static class SplineLibraryCreator
    {
        /// <summary>
        /// The prefixes are used both for the source ids and for the references in
        /// control_vertices, so changing one here keeps both in step.
        /// </summary>
        static string CurveKnotsPrefix = "curve_knots_";
        static string CurveControlPointsPrefix = "curve_ctrl_points_";
        static string CurveWeightsPrefix = "curve_weights_";

        public static XElement CreateSplineLibrary(SplineData splineData)
        {
            var rootElement = new XElement(ColladaMetaInformations.ColladaNamespace + "library_geometries");

            if (splineData == null)
                return rootElement;

            rootElement.Add(CreateSplineGeometry(splineData));
            return rootElement;
        }

        static XElement CreateSplineGeometry(SplineData splineData)
        {
            // The id is constant, so every library from this class holds exactly one geometry
            // under this name.
            var geometry = new XElement(ColladaMetaInformations.ColladaNamespace + "geometry", new XAttribute("id", "splineGeometry"));
            var brep = new XElement(ColladaMetaInformations.ColladaNamespace + "brep");
            var curves = new XElement(ColladaMetaInformations.ColladaNamespace + "curves");

            // Only curve 0 is created. The number becomes the sid "curve_0" and the suffix of all
            // three source ids, for example curve_knots_0.
            curves.Add(CreateSplineCurve(splineData, 0));

            geometry.Add(brep);
            brep.Add(curves);

            return geometry;
        }

        static XElement CreateSplineCurve(SplineData splineData, int sid)
        {
            var element = new XElement(
                ColladaMetaInformations.ColladaNamespace + "curve", 
                new XAttribute("sid", "curve_" + sid.ToString()));
            
            // The curve is always marked open. The three sources are placed before the
            // control_vertices block that refers to them.
            var nurbs = new XElement(
                ColladaMetaInformations.ColladaNamespace + "nurbs",
                new XAttribute("degree", splineData.Degree),
                new XAttribute("closed", false),
                CreateCurveKnotsSource(splineData.Knots, sid),
                CreateCurveControlPointsSource(splineData.ControlPoints, sid),
                CreateCurveWeightsSource(splineData.ControlPoints, sid),
                CreateCurveControlVerticesSource(sid));

            element.Add(nurbs);

            return element;
        }

        static XElement CreateCurveControlVerticesSource(int sid)
        {
            // Each input references a source as "#" plus its id, so curve 0 targets
            // #curve_knots_0, #curve_ctrl_points_0 and #curve_weights_0.
            var controlVertices = new XElement(
                ColladaMetaInformations.ColladaNamespace + "control_vertices",
                CreateInputElement("KNOT", "#"+CurveKnotsPrefix + sid.ToString()),
                CreateInputElement("POLE", "#"+CurveControlPointsPrefix + sid.ToString()),
                CreateInputElement("WEIGHT", "#"+CurveWeightsPrefix + sid.ToString()));

            return controlVertices;
        }

        static XElement CreateCurveWeightsSource(ControlPoint[] controlPoints, int sid)
        {
            string id = CurveWeightsPrefix + sid.ToString();
            // There is one weight per control point, in the same order as the flattened
            // coordinates, so weight i belongs to the point at array positions 3i to 3i+2.
            var weights = controlPoints.Select(c => c.weight).ToArray();

            var source = new XElement(
                ColladaMetaInformations.ColladaNamespace + "source",
                new XAttribute("id", id),
                CreateFloatArray(weights, id + "-array"));

            var techniqueCommon = new XElement(ColladaMetaInformations.ColladaNamespace + "technique_common");
            // The accessor source is the source ID plus "-array", which is the id given to the
            // float_array.
            techniqueCommon.Add(CreateWeightsAccessor("#"+id + "-array", weights));
            source.Add(techniqueCommon);

            return source;
        }

        static XElement CreateCurveControlPointsSource(ControlPoint[] controlPoints, int sid)
        {
            string id = CurveControlPointsPrefix + sid.ToString();

            // Points (1,2,3) and (4,5,6) become the array text "1 2 3 4 5 6" with count 6. The
            // accessor below reports count 2 with stride 3.
            var element = new XElement(
                ColladaMetaInformations.ColladaNamespace + "source",
                new XAttribute("id", id),
                CreateFloatArray(FlatControlPoints(controlPoints), id + "-array"));

            var techniqueCommon = new XElement(ColladaMetaInformations.ColladaNamespace + "technique_common");
            techniqueCommon.Add(CreateControlPointAccessor("#"+id + "-array", controlPoints));
            element.Add(techniqueCommon);

            return element;
        }

        static XElement CreateCurveKnotsSource(IReadOnlyCollection<float> knots, int sid)
        {
            string id = CurveKnotsPrefix + sid.ToString();

            var element = new XElement(
                ColladaMetaInformations.ColladaNamespace + "source",
                new XAttribute("id", id),
                CreateFloatArray(knots, id + "-array"));

            var techniqueCommon = new XElement(ColladaMetaInformations.ColladaNamespace + "technique_common");
            // No stride is written here, and the accessor count equals the number of knots, one
            // float each.
            var accessor = new XElement(ColladaMetaInformations.ColladaNamespace + "accessor",
                new XAttribute("count", knots.Count),
                new XAttribute("source", "#"+id + "-array"));
            accessor.Add(CreateParamElement("KNOT", "float"));
            techniqueCommon.Add(accessor);
            element.Add(techniqueCommon);

            return element;
        }

        /// <summary>
        /// Writes the count and the space-separated values only. The overload below adds the id, so
        /// the same builder serves all three sources.
        /// </summary>
        static XElement CreateFloatArray(IReadOnlyCollection<float> values)
        {
            var element = new XElement(
                ColladaMetaInformations.ColladaNamespace + "float_array",
                new XAttribute("count", values.Count),
                SerializeFloats(values));

            return element;
        }

        static XElement CreateFloatArray(IReadOnlyCollection<float> values, string id)
        {
            var element = CreateFloatArray(values);
            element.SetAttributeValue("id", id);

            return element;
        }

        static XElement CreateControlPointAccessor(string id, IReadOnlyCollection<ControlPoint> controlPoints)
        {
            // Stride 3 with X, Y and Z params reads each control point as a consecutive triple of
            // the flattened array. The weights live in their own source, not as a fourth
            // component.
            var element = new XElement(
                ColladaMetaInformations.ColladaNamespace + "accessor",
                new XAttribute("source", id),
                new XAttribute("count", controlPoints.Count),
                new XAttribute("stride", 3),
                CreateXYZWElements());

            return element;
        }

        static XElement[] CreateXYZWElements()
        {
            // The params are in X, Y, Z order, which matches the order in which FlatControlPoints
            // writes the coordinates.
            return new[]
            {
                CreateParamElement("X", "float"),
                CreateParamElement("Y", "float"),
                CreateParamElement("Z", "float"),
            };
        }

        static XElement CreateWeightsAccessor(string id, IReadOnlyCollection<float> weights)
        {
            // Like the knots accessor, this one has no stride and a single WEIGHT param, one float
            // per control point.
            var element = new XElement(
                ColladaMetaInformations.ColladaNamespace + "accessor",
                new XAttribute("source", id),
                new XAttribute("count", weights.Count),
                CreateParamElement("WEIGHT", "float"));

            return element;
        }

        static XElement CreateParamElement(string name, string type)
        {
            var element = new XElement(
                ColladaMetaInformations.ColladaNamespace + "param",
                new XAttribute("name", name),
                new XAttribute("type", type));

            return element;
        }

        static XElement CreateInputElement(string semantic, string source)
        {
            var element = new XElement(
                ColladaMetaInformations.ColladaNamespace + "input",
                new XAttribute("semantic", semantic),
                new XAttribute("source", source));

            return element;
        }

        static float[] FlatControlPoints(IEnumerable<ControlPoint> controlPoints)
        {
            // Each point expands to its x, y and z in that order, and SelectMany joins the triples
            // point by point.
            return
                controlPoints.Select(point => new [] { point.x, point.y, point.z })
                .SelectMany(a => a)
                .ToArray();
        }

        static string SerializeFloats(IEnumerable<float> values)
        {
            // Invariant culture keeps the decimal separator a dot, so 0.5 is written as "0.5" and
            // not "0,5" under a comma locale.
            return string.Join(" ", values.Select(FloatToStringWithDotSeparation));
        }

        static string FloatToStringWithDotSeparation(float value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
