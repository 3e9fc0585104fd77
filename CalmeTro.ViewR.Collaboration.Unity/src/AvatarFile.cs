namespace CalmeTro.ViewR.Collaboration.Unity
{
    using System;
    using System.IO;
    using Avatar;
    using UnityEngine;

    /// <summary>
    /// Avatar file class, that holds all information regarding avatar file path or extension.
    /// </summary>
    public class AvatarFile : IAvatarFile
    {
        /// <summary>
        /// Gets ViewR avatar directory path.
        /// </summary>
        public const string ViewR = "ViewR";

        /// <summary>
        /// Gets avatar directory path.
        /// </summary>
        public const string Avatars = "Avatars";

        /// <summary>
        /// Gets the avatar blendshape zip file path.
        /// </summary>
        public const string Blendshapes = "blendshapes";

        /// <summary>
        /// Gets the default avatar file path.
        /// </summary>
        public string Default => "default";

        /// <summary>
        /// Gets the .synevel_avatar extension.
        /// </summary>
        public string Extension => "synevel_avatar";

        /// <summary>
        /// Gets the blendshapes.zip extension.
        /// </summary>
        public string BlendshapesZip => "blendshapes.zip";

        /// <summary>
        /// Gets the model.jpg file path.
        /// </summary>
        public string TextureJpg => "model.jpg";

        /// <summary>
        /// Gets the model.zip file path.
        /// </summary>
        public string ModelZip => "model.zip";

        /// <summary>
        /// Gets the photo.jpg file path.
        /// </summary>
        public string PhotoJpg => "photo.jpg";

        /// <summary>
        /// Gets the user directory path.
        /// </summary>
        public string UserDirectory => Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

        /// <summary>
        /// Gets the ViewR directory path.
        /// </summary>
        public string ViewRDirectory => Path.Combine(UserDirectory, ViewR);

        /// <summary>
        /// Gets the avatar directory path.
        /// </summary>
        public string AvatarDirectory => Path.Combine(ViewRDirectory, Avatars);

        /// <summary>
        /// Gets the full path of an avatar container.
        /// </summary>
        /// <param name="avatarName">The name of the avatar to retrieve</param>
        /// <param name="avatarPath">The full path of the avatar container</param>
        /// <returns>A boolean value representing if the retrieval of the avatar container was successful</returns>
        public bool GetAvatarContainerPath(string avatarName, out string avatarPath)
        {
            // The path is always set, even when the file is missing, so callers may use it to
            // create the file. Example: avatar "bob" gives
            // <profile>/ViewR/Avatars/bob.synevel_avatar.
            avatarPath = Path.Combine(AvatarDirectory, GetAvatarContainerFileName(avatarName));
            return File.Exists(avatarPath);
        }

        /// <summary>
        /// Gets the appended file name of an avatar container.
        /// </summary>
        /// <param name="avatarName">The name of the avatar</param>
        /// <returns>The formatted avatar container file name</returns> 
        public string GetAvatarContainerFileName(string avatarName)
        {
            // The name is used as given, so a name already ending in the extension gets it twice,
            // e.g. "bob.synevel_avatar.synevel_avatar".
            return (avatarName + "." + Extension);
        }

        /// <summary>
        /// Retrieves the bytes of an avatar container
        /// </summary>
        /// <param name="avatarName">The name of the avatar</param>
        /// <returns>A byte array containing the bytes of the queried avatar</returns>
        public byte[] GetAvatarBytes(string avatarName)
        {
            // The existence result is ignored, so a missing avatar surfaces as the exception
            // thrown by File.ReadAllBytes.
            this.GetAvatarContainerPath(avatarName, out var avatarPath);
            return File.ReadAllBytes(avatarPath);
        }
        
        /// <summary>
        /// Gets streaming asset file path.
        /// </summary>
        /// <returns>The streaming asset path</returns>
        public string GetStreamingAssetPath()
        {
            // This is Unity's read-only folder shipped with the build, which holds the default
            // avatar container.
            return Application.streamingAssetsPath;
        }
    }
}
