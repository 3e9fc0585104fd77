/*
 * Converts SolidWorks transform data, point arrays and appearances into the geometry and payload
 * types used elsewhere. A transform's flat ArrayData supplies a position and a rotation, and an
 * appearance becomes a new standard Planner material.
 */
using System;
using SolidWorks.Interop.sldworks;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Geometry;

namespace SolidVRAddin.Interface;

public static class Extensions
{
    public static Vector3 ToVector(this IMathTransform mathTransform)
    {
        // Elements 9 to 11 of ArrayData are read as the translation, so the array must hold at
        // least 12 values.
        double[] arrayData = (double[])mathTransform.ArrayData;
        return new Vector3
        {
            x = (float)arrayData[9],
            y = (float)arrayData[10],
            z = (float)arrayData[11]
        };
    }

    public static Vector3 ToVector(this double[] point)
    {
        return new Vector3
        {
            x = (float)point[0],
            y = (float)point[1],
            z = (float)point[2]
        };
    }

    public static PlannerMaterialPayload ToMaterialPayload(this ISwAppearance swAppearance)
    {
        // Each call draws a new Guid, so converting the same appearance twice gives two materials
        // with different IDs. For example, Transparency 0.25 gives Opacity 0.75.
        return new PlannerMaterialPayload()
        {
            ID = Guid.NewGuid().ToString(),
            Color = new ColorPayload() { Red = swAppearance.R, Green = swAppearance.G, Blue = swAppearance.B },
            Opacity = 1.0f - swAppearance.Transparency,
            Roughness = 1.0f - swAppearance.Shininess,
            IsStandard = true
        };
    }

    public static Quaternion ToQuaternion(this IMathTransform mathTransform)
    {
        double[] arrayData = (double[])mathTransform.ArrayData;
        Matrix3x3 matrix3x3;
        // The first nine elements are read column by column (0, 3 and 6 form row 0), so the flat
        // block is transposed into the matrix before conversion.
        matrix3x3.m00 = (float)arrayData[0];
        matrix3x3.m01 = (float)arrayData[3];
        matrix3x3.m02 = (float)arrayData[6];
        matrix3x3.m10 = (float)arrayData[1];
        matrix3x3.m11 = (float)arrayData[4];
        matrix3x3.m12 = (float)arrayData[7];
        matrix3x3.m20 = (float)arrayData[2];
        matrix3x3.m21 = (float)arrayData[5];
        matrix3x3.m22 = (float)arrayData[8];
        return matrix3x3.ToQuaternion();
    }
}
