// Stands in for the vendor's native OpenCascadeExporterWrapper library
// (libOpenCascadeExporterWrapper.so) that 042 (CalmeTro.ViewR.IO.Export.OpenCascade) calls to
// write a scene's splines to IGES. Each spline becomes an IGES rational B-spline curve (entity
// 126) written by OpenCascade's IGES writer; the file's unit is metres, ViewR's length unit.
#include "ImporterCore.h"

#include <cmath>

#include <Geom_BSplineCurve.hxx>
#include <IGESControl_Controller.hxx>
#include <IGESControl_Writer.hxx>
#include <Standard_Failure.hxx>
#include <TColStd_Array1OfInteger.hxx>
#include <TColStd_Array1OfReal.hxx>
#include <TColgp_Array1OfPnt.hxx>
#include <UnitsMethods.hxx>

using namespace ImporterCore;

namespace
{
    // Layout of 046's SplineTransferData: pinned arrays and their lengths in elements.
    struct SplineTransferData
    {
        const ControlPoint* controlPoints;
        int32_t controlPointLength;
        const float* knots;
        int32_t knotsLength;
        int32_t degree;
    };

    // The curve of the control points (x, y, z, weight) and the knot vector with repeated knots,
    // or null when the lengths don't fit the degree. Coordinates are given in OpenCascade's
    // working unit, which the writer converts to the file's unit.
    Handle(Geom_BSplineCurve) MakeCurve(const SplineTransferData& spline, double unitsPerMetre)
    {
        int count = spline.controlPointLength;
        if (spline.degree < 1 || count < spline.degree + 1 || spline.knotsLength != count + spline.degree + 1)
            return nullptr;
        TColgp_Array1OfPnt poles(1, count);
        TColStd_Array1OfReal weights(1, count);
        for (int i = 0; i < count; ++i)
        {
            const ControlPoint& point = spline.controlPoints[i];
            poles(i + 1) = gp_Pnt(point.x * unitsPerMetre, point.y * unitsPerMetre, point.z * unitsPerMetre);
            weights(i + 1) = point.weight;
        }
        std::vector<double> values;
        std::vector<int> multiplicities;
        for (int i = 0; i < spline.knotsLength; ++i)
        {
            if (!values.empty() && std::abs(spline.knots[i] - values.back()) <= 1e-9)
                ++multiplicities.back();
            else
            {
                values.push_back(spline.knots[i]);
                multiplicities.push_back(1);
            }
        }
        TColStd_Array1OfReal knots(1, (int)values.size());
        TColStd_Array1OfInteger knotMultiplicities(1, (int)values.size());
        for (size_t i = 0; i < values.size(); ++i)
        {
            knots((int)i + 1) = values[i];
            knotMultiplicities((int)i + 1) = multiplicities[i];
        }
        return new Geom_BSplineCurve(poles, weights, knots, knotMultiplicities, spline.degree);
    }
}

// Writes the splines to an IGES file; 1 on success, 0 when a spline is invalid or writing fails.
IMPORTER_EXPORT int32_t ExportSpline(const SplineTransferData* splines, int32_t count, const char* path)
{
    try
    {
        IGESControl_Controller::Init();
        IGESControl_Writer writer("M", 0);
        double unitsPerMetre = 1.0 / UnitsMethods::GetCasCadeLengthUnit(UnitsMethods_LengthUnit_Meter);
        for (int32_t i = 0; i < count; ++i)
        {
            Handle(Geom_BSplineCurve) curve = MakeCurve(splines[i], unitsPerMetre);
            if (curve.IsNull())
                return 0;
            writer.AddGeom(curve);
        }
        writer.ComputeModel();
        return writer.Write(path) ? 1 : 0;
    }
    catch (const Standard_Failure&)
    {
        return 0;
    }
}
