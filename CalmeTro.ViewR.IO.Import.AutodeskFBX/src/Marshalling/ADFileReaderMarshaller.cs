/*
 * Loads a file through the native library and turns the result into a managed scene. Native
 * LoadFile reports progress and a status. On success the scene pointer goes through
 * SceneMarshaller with ADNodeMarshaller, and the animation clips are optionally rewritten
 * according to the user settings. Progress is then set to 1 and the scene is named after the file.
 * Any other status throws.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using CalmeTro.ViewR.Common.Status;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Marshalling;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX.Marshalling
{
    public class ADFileReaderMarshaller : IFileReaderMarshaller
    {
        public IScene ReadFile(string filepath, IFileReaderSettings settings, Action<float> progressCallback)
        {
            var sceneMarshaller = new SceneMarshaller(new ADNodeMarshaller());
            // The lambda is marshalled as a native function pointer that stays valid only for the
            // LoadFile call.
            var managedScene = LoadFile(filepath, out var status, indicator => {progressCallback(indicator);});

            if (status == Operation_Status.eSuccess)
            {
                var scene = sceneMarshaller.DemarshallScene(managedScene);
                // Options apply only when settings exist and are non-empty. Static-curve stripping
                // is always off on this path.
                if (settings != null && settings.Settings.Length != 0)
                {
                    var separateAnimatedObjectsSetting = new ADOptionParser().GetSeparateAnimatedObjects(settings.Settings);
                    var animationClipModifier = new AnimationClipModifier(separateAnimatedObjectsSetting, false);
                    
                    // ToArray takes a snapshot before ClearAnimationClips, so the modifier does
                    // not enumerate a collection that has just been emptied.
                    var modifiedAnimationClips = animationClipModifier.ModifyAnimationClips(scene.AnimationClips.ToArray());
                    scene.ClearAnimationClips();
                    scene.AddAnimationClips(modifiedAnimationClips);
                }

                progressCallback(1);
                // For "C:\models\car.fbx" the scene is named "car".
                string filename = Path.GetFileNameWithoutExtension(filepath);
                scene.Name = filename;

                return scene;
            }
            else
            {
                throw new Exception("FileLoading failed in AD-Component");
            }
        }

        /// <summary>
        /// The path is marshalled as an ANSI string because of CharSet.Ansi.
        /// </summary>
        [DllImport("AutodeskImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "LoadFile", CharSet = CharSet.Ansi)]
        private static extern IntPtr LoadFile(string filepath, out Operation_Status status, ProgressIndicator progressIndicator);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void ProgressIndicator(float progress);
    }
}
