using System.Globalization;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
	internal static class Float2ElementCreator
	{
		/// <summary>
		///     Creates a <see cref="XElement" /> containing the specified float value of the <see cref="Vector2" />
		///     and returns it.
		/// </summary>
		/// <param name="vector">The value, which should be set into the float element.</param>
		/// <returns>The created float two <see cref="XElement" />.</returns>
		public static XElement CreateFloat2Element(Vector2 vector)
		{
			// Both components use invariant culture and are separated by a single space, as the
			// float2 content expects.
			var innerText = $"{vector.X.ToString(CultureInfo.InvariantCulture)} {vector.Y.ToString(CultureInfo.InvariantCulture)}";
			return new XElement(ColladaMetaInformations.ColladaNamespace + "float2", innerText);
		}
	}
}
