/*
 * Binds keyframes to a node ID and a property; NodeID is fixed at construction, while Property and
 * Keyframes stay replaceable.
 */
namespace CalmeTro.ViewR.Data.Animation
{
    public class AnimationCurve
    {
        public string NodeID { get; }
        
        public string Property { get; set; }

        public Keyframe[] Keyframes { get; set; }

        public AnimationCurve(string nodeID, string property, Keyframe[] keyframes)
        {
            NodeID = nodeID;
            Property = property;
            Keyframes = keyframes;
        }
    }
}
