using CalmeTro.ViewR.ViewModel;
using Quaternion = CalmeTro.ViewR.Data.Geometry.Quaternion;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Unity.View
{
    /// <summary>
    /// Lookups and tolerant comparisons used by the animation clip views.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// The node view model with the given node ID in the tree below root (root included), or
        /// null.
        /// </summary>
        public static INodeViewModel FindTransform(INodeViewModel root, string nodeId)
        {
            if (root == null)
                return null;
            if (root.ID == nodeId)
                return root;
            foreach (var child in root.Transform.Children)
            {
                var found = FindTransform(child as INodeViewModel, nodeId);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// True when every component differs by less than tolerance.
        /// </summary>
        public static bool CompareVector3(Vector3 a, Vector3 b, float tolerance)
        {
            return System.Math.Abs(a.x - b.x) < tolerance && System.Math.Abs(a.y - b.y) < tolerance && System.Math.Abs(a.z - b.z) < tolerance;
        }

        public static bool CompareQuaternion(Quaternion a, Quaternion b, float tolerance)
        {
            return System.Math.Abs(a.x - b.x) < tolerance && System.Math.Abs(a.y - b.y) < tolerance
                && System.Math.Abs(a.z - b.z) < tolerance && System.Math.Abs(a.w - b.w) < tolerance;
        }
    }
}
