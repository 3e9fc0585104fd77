using System.Globalization;
using System.Xml.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
	/// <summary>
	///     Provides methods for creating a <see cref="XElement" /> with a float value.
	/// </summary>
	public static class FloatElementCreator
	{
		/// <summary>
		///     Creates a <see cref="XElement" /> containing the specified float value
		///     and returns it.
		/// </summary>
		/// <param name="val">The value, which should be set into the float element.</param>
		/// <returns>The created float <see cref="XElement" />.</returns>
		public static XElement CreateFloatElement(float val)
		{
			// Invariant culture keeps '.' as the decimal separator whatever the current locale.
			var innerText = $"{val.ToString(CultureInfo.InvariantCulture)}";
			return new XElement(ColladaMetaInformations.ColladaNamespace + "float", innerText);
		}
	}
}
