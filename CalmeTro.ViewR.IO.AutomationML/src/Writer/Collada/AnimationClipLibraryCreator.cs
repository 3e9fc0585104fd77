/*
 * Builds a COLLADA library_animation_clips element in which each clip becomes an animation_clip
 * holding one instance_animation per curve. Each url joins the caller's path for the curve's node,
 * a '#', the clip id and the external property name, which is the same id that
 * AnimationLibraryCreator gives the animation for that clip and property.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Animation;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    public static class AnimationClipLibraryCreator
    {
        /// <summary>
        /// Maps a node id to the file that holds that node's animations. InternalElementCreator
        /// supplies a dictionary lookup that falls back to "PathNotFound".
        /// </summary>
        public delegate string PathEvaluator(string nodeId);

        public static XElement CreateLibrary(IEnumerable<AnimationClip> animationClips, PathEvaluator pathEvaluator)
        {     
            var clipLibrary = new XElement(ColladaMetaInformations.ColladaNamespace + "library_animation_clips");

            // A null clip sequence yields an empty library instead of an error.
            if (animationClips == null)
            {
                return clipLibrary;
            }

            foreach (var animationClip in animationClips)
            {
                var animationClipElement = new XElement (ColladaMetaInformations.ColladaNamespace + "animation_clip");
                animationClipElement.SetAttributeValue ("id", animationClip.Id);
                foreach (var curve in animationClip.Curves)
                {
                    var animationElement = new XElement (ColladaMetaInformations.ColladaNamespace + "instance_animation");
                    string path;
                    path = pathEvaluator(curve.NodeID) + "#"+animationClip.Id + Util.GetExternalPropertyName (curve.Property);
                    animationElement.SetAttributeValue ("url" , path);

                    animationClipElement.Add (animationElement);
                }

                clipLibrary.Add (animationClipElement);
            }

            return clipLibrary;
        }
    }
}
