/*
 * Converts a COLLADA colour element's space-separated text into a Color built from its first three
 * values.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
	static class ColorParser
	{
		public static Color ParseColor(XElement colorElement)
		{
			string colorString = colorElement.Value;
			string[] splits = colorString.Split(' ');
			float[] values = Array.ConvertAll(splits, s => float.Parse(s, CultureInfo.InvariantCulture));
			// Any fourth value, such as alpha, is dropped.
			return new Color(values[0], values[1], values[2]);
		}
	}
}
