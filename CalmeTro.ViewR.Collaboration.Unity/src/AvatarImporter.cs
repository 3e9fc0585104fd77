namespace CalmeTro.ViewR.Collaboration.Unity
{
    using System;
    using System.IO;
    using System.Linq;
    using Avatar;
    using UnityEngine;

    /// <summary>
    /// Avatar importer class to import avatar container files from any directory to the common avatar directory.
    /// </summary>
    public class AvatarImporter : IAvatarImporter
    {
        private string m_ImportPath;
        private readonly IAvatarFile m_AvatarFile;

        /// <summary>
        /// Gets or sets what file to import.
        /// </summary>
        public string ImportPath
        {
            // Setting a non-empty path starts the import at once and synchronously; setting null
            // or empty only stores the value.
            get => m_ImportPath;
            set
            {
                m_ImportPath = value;
                // While an import runs, a new path is stored but not imported, and no later step
                // picks it up.
                if (!string.IsNullOrEmpty(m_ImportPath) && !this.ImportActive)
                {
                    this.ImportAvatar();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets if Avatar import is happening.
        /// </summary>
        public bool ImportActive { get; set; }

        /// <summary>
        /// Gets the import status.
        /// </summary>
        public string ImportStatus { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AvatarImporter"/> class.
        /// </summary>
        /// <param name="avatarFile">The avatar file interface.</param>
        public AvatarImporter(IAvatarFile avatarFile)
        {
            m_AvatarFile = avatarFile;
            // Both folders must exist before the default import below, because File.Copy does not
            // create missing directories.
            if (!Directory.Exists(m_AvatarFile.ViewRDirectory))
            {
                // directory does not exist yet --> create direcotry
                Directory.CreateDirectory(m_AvatarFile.ViewRDirectory);
            }

            if (!Directory.Exists(m_AvatarFile.AvatarDirectory))
            {
                Directory.CreateDirectory(m_AvatarFile.AvatarDirectory);
            }

            // Check if default file exists for import
            this.ImportPath = Path.Combine(m_AvatarFile.GetStreamingAssetPath(), m_AvatarFile.GetAvatarContainerFileName(m_AvatarFile.Default));
            // Reports the outcome of the default import, for example that the default already
            // exists in the avatar folder.
            Debug.Log(this.ImportStatus);
        }

        /// <summary>
        /// Deletes a avatar with the given name.
        /// </summary>
        /// <param name="name">The name of the avatar to delete</param>
        public void DeleteAvatar(string name)
        {
            // Compares with the default name, with or without the extension.
            if (string.Equals(name, m_AvatarFile.Default) || string.Equals(name, m_AvatarFile.GetAvatarContainerFileName(m_AvatarFile.Default)))
            {
                this.ImportStatus = "Cannot delete default Avatar.";
                return;
            }

            var fileList = Directory.GetFiles(m_AvatarFile.AvatarDirectory);
            // Matches the full file name including extension, so "bob" finds nothing and
            // "bob.synevel_avatar" deletes it.
            var avatarFileToDelete = fileList.FirstOrDefault(x => Path.GetFileName(x) == name);

            if (avatarFileToDelete == null)
            {
                // An unknown name returns quietly and leaves the previous status in place.
                return;
            }

            File.Delete(avatarFileToDelete);
            this.ImportStatus = $"Avatar \"{name}\" deleted.";
        }

        private void ImportAvatar()
        {
            if (string.IsNullOrEmpty(this.ImportPath))
            {
                return;
            }

            var avatarName = Path.GetFileNameWithoutExtension(this.ImportPath);
            var availableAvatarName = avatarName;
            int count = 1;
            string finalPath;
            // Looks for a free name by appending a counter: if "bob" exists, it tries "bob(1)",
            // then "bob(2)" and so on. On exit, finalPath points at the first name not yet taken.
            while (m_AvatarFile.GetAvatarContainerPath(availableAvatarName, out finalPath))
            {
                // The default may exist only once, so it is rejected rather than stored as a
                // numbered copy.
                if (string.Equals(availableAvatarName, m_AvatarFile.Default))
                {
                    this.ImportStatus = "Cannot import Default Avatar twice.";
                    return;
                }

                availableAvatarName = avatarName + string.Format("({0})", count++);                
            }

            this.ImportActive = true;
            try
            {
                // Any copy error, such as a missing source, is caught below and turned into the
                // status text.
                File.Copy(this.ImportPath, finalPath);

                // This checks the unsuffixed name, which always exists once the loop has renamed
                // the copy, so it fails only if neither the original nor the copy is present.
                var success = m_AvatarFile.GetAvatarContainerPath(avatarName, out var theAvatarPath);

                if (!success)
                {
                    throw new Exception("Avatar is missing or incorrectly formatted.");
                }

                this.ImportStatus = "Import successful!";
            }
            catch (Exception e)
            {
                this.ImportStatus = "Import failed: " + e.Message;
            }
            finally
            {
                // Clears the flag whether the import succeeds or fails, so later paths can start a
                // new import.
                this.ImportActive = false;
            }
        }
    }
}
