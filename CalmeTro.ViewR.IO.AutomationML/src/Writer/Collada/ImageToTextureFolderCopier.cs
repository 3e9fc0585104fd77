/*
 * Copies each image file into a Textures subfolder of the output directory under its assigned
 * unique name, creating the folder first and overwriting existing files.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
	internal class ImageToTextureFolderCopier
	{
		private readonly string m_TextureFolderPath;

		public ImageToTextureFolderCopier(string directoryPath)
		{
			m_TextureFolderPath = Path.Combine(directoryPath, "Textures");
		}

		public void CopyImagesToTextureFolder(IEnumerable<ImageStoringFileName> imagesWithFileNames)
		{
			CreateTextureFolder();
			foreach (var imageWithFileName in imagesWithFileNames)
				CopyImageToTextureFolder(imageWithFileName);
		}

		private void CreateTextureFolder()
		{
			// CreateDirectory does nothing if the folder already exists.
			Directory.CreateDirectory(m_TextureFolderPath);
		}

		private void CopyImageToTextureFolder(ImageStoringFileName imageWithFileName)
		{
			var destPath = (m_TextureFolderPath + "/" + imageWithFileName.FileName).Replace("\\", "/");
			var sourcePath = imageWithFileName.Image.Path.Replace("\\", "/");
			// A missing source throws and stops copying the remaining images; both paths use
			// forward slashes.
			if (File.Exists(sourcePath))
			{
				File.Copy(sourcePath, destPath, true);
			}
			else
				throw new Exception("Image " + sourcePath + " could not be found!");
		}
	}
}
