/*
 * Straight-line variant of LineBase: Recalculate casts a single ray up to 25 units and draws two
 * vertices, while DrawLine draws between two given points without any cast.
 */
using UnityEngine;

namespace CalmeTro.Unity.VR.Locomotion.Visualization
{
    public class Line : LineBase
    {
        public override AbstractLineArgs Recalculate(Vector3 startPos, Vector3 normal, int mask = Physics.AllLayers)
        {
            LineRenderer.positionCount = 2;
            LineRenderer.SetPosition(0, startPos);
            RaycastHit hit;
            if (Physics.Raycast(startPos, normal, out hit, 25f, mask))
            {
                LineRenderer.SetPosition(1, hit.point);
                return new AbstractLineArgs(hit.point, hit.normal, true);
            }
            // On a miss the line ends one direction-vector length from the start, and zero vectors
            // with hit false are returned.
            LineRenderer.SetPosition(1, startPos + normal);
            return new AbstractLineArgs(Vector3.zero, Vector3.zero, false);
        }

        public void DrawLine(Vector3 startPos, Vector3 endPos)
        {
            LineRenderer.positionCount = 2;
            LineRenderer.SetPosition(0, startPos);
            LineRenderer.SetPosition(1, endPos);
        }

        public Line(Transform parent) : base(parent)
        {
        }
    }
}
