/*
 * Builds a COLLADA image element whose init_from ref points into the Textures folder beside the
 * document, e.g. wood.png becomes ./Textures/wood.png under the given id.
 */
using System.Xml.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
	internal static class ImageElementCreator
	{
		public static XElement CreateImageElementForTexture(string textureFileName, string imageID)
		{
			var refURI = CreateRefURI(textureFileName);
			return CreateImageElement(imageID, refURI);
		}

		private static string CreateRefURI(string textureName)
		{
			return "./Textures/" + textureName;
		}

		private static XElement CreateImageElement(string id, string refURI)
		{
			return new XElement(ColladaMetaInformations.ColladaNamespace + "image",
								new XAttribute("id", id),
								new XElement(ColladaMetaInformations.ColladaNamespace + "init_from",
											 new XElement(ColladaMetaInformations.ColladaNamespace + "ref", refURI)));
		}
	}
}
