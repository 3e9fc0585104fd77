/*
 * Builds a COLLADA library_animations element for a single node. For every curve of every clip
 * that targets the node, it writes one animation element. That element holds time, interpolation
 * and value sources, a sampler that links the three, and a channel that drives the node's target
 * property.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Animation;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    public class AnimationLibraryCreator
    {
        public static XElement CreateAnimationLibrary(IEnumerable<AnimationClip> animationClips, string nodeId)
        {
            var animLibrary = new XElement(ColladaMetaInformations.ColladaNamespace + "library_animations");
            if (animationClips == null)
            {
                return animLibrary;
            }

            // Where is lazy, so clips with no curve for this node are filtered out while
            // CreateAnimationsFromClips enumerates. AddAnimation still checks each curve, so clips
            // that pass can still contribute only their matching curves.
            var validClips = animationClips.Where(s => ContainsNodeId(s.Curves, nodeId));
            animLibrary.Add(CreateAnimationsFromClips(validClips, nodeId));
            
            return animLibrary;
        }

        private static XElement[] CreateAnimationsFromClips(IEnumerable<AnimationClip> clips, string nodeId)
        {
            var elements = new List<XElement>();

            foreach (var clip in clips)
            {
                elements.AddRange(AddAnimation(clip, nodeId));
            }

            return elements.ToArray();
        }

        /// <summary>
        /// Returns one animation element per curve of the clip whose NodeID matches. The ids
        /// derived from baseId must stay identical between the sources, the sampler inputs and the
        /// channel, because the inputs and the channel refer to them by '#' fragment.
        /// </summary>
        private static IEnumerable<XElement> AddAnimation(AnimationClip clip, string nodeId)
        {
            var animations = new List<XElement>();
            var animationCurves = clip.Curves;

            // A clip with no curves contributes nothing.
            if (animationCurves.Length == 0)
            {
                return animations;
            }

            foreach (var curve in clip.Curves)
            {
                if (curve.NodeID != nodeId)
                {
                    continue;
                }

                // This id must match the fragment that AnimationClipLibraryCreator puts into
                // instance_animation urls, or the clip library points at nothing.
                var baseId = clip.Id + Util.GetExternalPropertyName(curve.Property);

                var animElement = new XElement(ColladaMetaInformations.ColladaNamespace + "animation");
                animElement.SetAttributeValue("id" , baseId);

                var times = curve.Keyframes.Select(s => s.Time).ToArray();
                var timeSemantic = baseId + "-input";
                var timesource = SourceCreator.GenerateSource(timeSemantic, "TIME" , times);
                animElement.Add(timesource);

                // Every keyframe is written as LINEAR, with one entry per keyframe, so the
                // interpolation source has as many entries as the time and value sources.
                var repeatingString = Enumerable.Repeat("LINEAR", curve.Keyframes.Length);

                var interpolationSemantic = baseId + "-interpolation";
                var interpolationSource = SourceCreator.GenerateSource(interpolationSemantic, "INTERPOLATION", repeatingString.ToArray());
                animElement.Add(interpolationSource);

                var values = curve.Keyframes.Select(s => s.Value).ToArray();
                var valueSemantic = baseId + "-output";
                // The output parameter name is the last character of baseId; for example, a baseId
                // ending in 'x' gives the name "x".
                var valueSource = SourceCreator.GenerateSource(valueSemantic, baseId[baseId.Length - 1].ToString(), values);
                animElement.Add(valueSource);

                var samplerElement = new XElement(ColladaMetaInformations.ColladaNamespace + "sampler");
                var samplerId = baseId + "-sampler";
                samplerElement.SetAttributeValue("id" , samplerId);
                samplerElement.Add(CreateInput("INPUT" , timeSemantic));
                samplerElement.Add(CreateInput("INTERPOLATION" , interpolationSemantic));
                samplerElement.Add(CreateInput("OUTPUT" , valueSemantic));

                animElement.Add(samplerElement);

                var channelElement = new XElement(ColladaMetaInformations.ColladaNamespace + "channel");
                channelElement.SetAttributeValue("source", "#" + samplerId);
                // The channel target is the node id, a slash, and the target name of the property.
                channelElement.SetAttributeValue("target", nodeId + "/" + Util.GetTargetName (curve.Property));

                animElement.Add(channelElement);
                animations.Add(animElement);
            }

            return animations;
        }

        private static XElement CreateInput(string semantic, string sourceId)
        {
            var inputElement = new XElement(ColladaMetaInformations.ColladaNamespace + "input");
            inputElement.SetAttributeValue("semantic", semantic);
            inputElement.SetAttributeValue("source", "#" + sourceId);
            return inputElement;
        }

        private static AnimationCurve GetCurve(IEnumerable<AnimationCurve> curves, string property)
        {
            return curves.FirstOrDefault(s => s.Property == property);
        }

        /// <summary>
        /// True when at least one curve animates the given node. An empty curve set gives false.
        /// </summary>
        private static bool ContainsNodeId(IEnumerable<AnimationCurve> argCurves, string nodeId)
        {
            
            return argCurves.Any(s => s.NodeID == nodeId);
        }
    }
}
