/*
 * Writes ImageLibrary.dae listing the distinct textures of the given meshes, copies them into a
 * Textures subfolder and returns each image's fragment reference into that library. Images held
 * only in memory are first written to temporary PNG files so they have a path to copy from. File
 * names are made unique by their extension-less part, which also serves as the image id, keeping
 * library entries, copied files and returned references consistent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
	internal class ImageLibraryCreator
	{
		public static Dictionary<Image, string> CreateImageLibraryFileInDirectory(string directoryPath, IEnumerable<Mesh> meshes)
		{
			var imagesWithFileNames = GetUniqueImagesWithFileNames(meshes);

			var imageFileNames = imagesWithFileNames.Select(el => el.FileName);
			var imageLibrary = CreateImageLibraryElement(imageFileNames);
			SaveImageLibrary(directoryPath, imageLibrary);

			var imageCopier = new ImageToTextureFolderCopier(directoryPath);
			imageCopier.CopyImagesToTextureFolder(imagesWithFileNames);

			// The value is the fragment reference into ImageLibrary.dae. Its id is the file name
			// without extension, which is kept distinct per image, and
			// ToDictionary throws if an image appears twice.
			var imageToPathInLibraryMap = imagesWithFileNames
				.ToDictionary(el => el.Image, el => "./ImageLibrary.dae#" + Path.GetFileNameWithoutExtension(el.FileName));

			return imageToPathInLibraryMap;
		}

		private static IEnumerable<ImageStoringFileName> GetUniqueImagesWithFileNames(IEnumerable<Mesh> meshes)
		{
			// Collects albedo, metallic smoothness and normal map images of each material,
			// skipping null meshes and unset textures; Distinct then removes repeats by the
			// images' own equality.
			List<Image> images = new List<Image>();
			foreach (var mesh in meshes)
			{
				if (mesh == null)
					continue;
				foreach (var mat in mesh.Materials)
				{
					if (mat.Albedo != null)
						images.Add(mat.Albedo);
					if (mat.MetallicSmoothnessTex != null)
						images.Add(mat.MetallicSmoothnessTex);
					if (mat.NormalMap != null)
						images.Add(mat.NormalMap);
				}
			}

			images = images.Distinct().ToList();
			List<ImageStoringFileName> imagesWithFileNames = new List<ImageStoringFileName>();
			var usedIds = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (var image in images)
			{
				// The generated path is stored on the image itself, so the copier later reads it
				// from there.
				if (image.Path == null)
					image.Path = SaveImageFromMemoryToFile(image);
				
				// Both separators are normalised so that the last segment is the file name for
				// either path style.
				var nameParts = image.Path.Replace('/', '\\').Split('\\');
				var fileName = nameParts[nameParts.Length - 1];
				var baseName = Path.GetFileNameWithoutExtension(fileName);
				var extension = Path.GetExtension(fileName);
				var suffix = 1;
				// Names are compared case-insensitively without extension, so Wood.png followed by
				// wood.png gives wood_1.png for the second.
				while (!usedIds.Add(Path.GetFileNameWithoutExtension(fileName)))
					fileName = baseName + "_" + suffix++ + extension;
				imagesWithFileNames.Add(new ImageStoringFileName(fileName, image));
			}

			return imagesWithFileNames;
		}

		private static string SaveImageFromMemoryToFile(Image image)
		{
			// Only ImageByte instances can be written, others get null; the GUID file name keeps
			// temp files from clashing.
			var imageInMemory = image as ImageByte;
			if (imageInMemory == null)
				return null;
			var tempPath = TemporaryFilePath.GetTempPath();
			if (!Directory.Exists(tempPath))
				Directory.CreateDirectory(tempPath);
			var path = Path.Combine(tempPath, Guid.NewGuid() + ".png");
			File.WriteAllBytes(path, imageInMemory.Bytes);
			return path;
		}

		private static XDocument CreateImageLibraryElement(IEnumerable<string> imageFileNames)
		{
			return new XDocument(new XElement(ColladaMetaInformations.ColladaNamespace + "COLLADA",
											  new XAttribute("version", "1.5.0"),
											  new XElement(ColladaMetaInformations.ColladaNamespace + "library_images",
														   imageFileNames.Select(CreateImageElement))));
		}

		private static XElement CreateImageElement(string imageFileName)
		{
			var imageId = Path.GetFileNameWithoutExtension(imageFileName);
			return ImageElementCreator.CreateImageElementForTexture(imageFileName, imageId);
		}

		private static void SaveImageLibrary(string directoryPath, XDocument imageLibrary)
		{
			imageLibrary.Save(directoryPath + "/ImageLibrary.dae");
		}
	}
}
