/*
 * Contract for turning one geometry Material into a Unity Material; ConverterFactory picks the
 * implementation.
 */
using UnityEngine;

using MaterialConst = CalmeTro.ViewR.Data.Geometry.Material;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.Converter
{
    internal interface IConverter
    {
        Material Make(MaterialConst material);
    }
}
