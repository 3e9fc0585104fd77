/*
 * Flattens every SplineComponent in a scene into SplineTransferData records that native code can
 * read. Each component's control-point and knot arrays are pinned with GCHandles, and their
 * addresses are stored in the record. The handles are returned alongside the record in
 * SplineTransferDataAndHandles, because the arrays stay fixed in memory only until those handles
 * are freed. Results are gathered in a list field that is reused from one call to the next.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.IO.Marshalling.Data;

namespace CalmeTro.ViewR.IO.Marshalling
{
    public class SplineMarshaller
    {
        /// <summary>
        /// This list is cleared at the start of each call to MarshalTransferData, so each call returns
        /// only the splines of the scene it was given.
        /// </summary>
        List<SplineTransferDataAndHandles> m_SplineTransferDatas = new List<SplineTransferDataAndHandles>();

        public SplineTransferDataAndHandles[] MarshalTransferData(IScene scene)
        {
            m_SplineTransferDatas.Clear();
            // Order is depth-first pre-order within each root. For example, a root with one
            // spline, whose child B has two and whose grandchild C has one, yields root, B1, B2,
            // C.
            foreach (var rootNode in scene.Nodes)
            {
                //for each root-node
                //  if root-node has Spline -> add Spline-Data
                m_SplineTransferDatas.AddRange(MarshalSplineComponent(rootNode));
                //  traverse children
                m_SplineTransferDatas.AddRange(MarshalChildrenComponents(rootNode));
            }

            return m_SplineTransferDatas.ToArray();
        }

        SplineTransferDataAndHandles[] MarshalSplineComponent(INode node)
        {
            List<SplineTransferDataAndHandles> splineTransferData = new List<SplineTransferDataAndHandles>();
            foreach (var component in node.Components)
            {
                // Components that are not splines are skipped, and a node with several spline
                // components yields one record for each, in component order.
                if (component is SplineComponent)
                {
                    var componentData = ((SplineComponent) component).SplineData;
                    
                    
                    SplineTransferData spline;
                    spline = new SplineTransferData();
                    // Pinning keeps the address from AddrOfPinnedObject valid while native code
                    // reads it; the stored lengths are element counts, not byte counts.
                    var controlPointsHandle = GCHandle.Alloc(componentData.ControlPoints, GCHandleType.Pinned);
                    spline.controlPoints =  controlPointsHandle.AddrOfPinnedObject();
                    spline.controlPointLength = componentData.ControlPoints.Length;
                    var knotsHandle = GCHandle.Alloc(componentData.Knots, GCHandleType.Pinned);
                    spline.knots = knotsHandle.AddrOfPinnedObject();
                    spline.knotsLength = componentData.Knots.Length;
                    spline.degree = componentData.Degree;

                    var splineTransferDataAndHandles = new SplineTransferDataAndHandles()
                    {
                        Spline = spline,
                        ControlPointsHandle = controlPointsHandle,
                        KnotsHandle = knotsHandle
                    };
                    
                    splineTransferData.Add(splineTransferDataAndHandles);
                }
            }
            
            return splineTransferData.ToArray();
        }

        SplineTransferDataAndHandles[] MarshalChildrenComponents(INode node)
        {
            List<SplineTransferDataAndHandles> splineTransferData = new List<SplineTransferDataAndHandles>();
            // A leaf node returns an empty array, which ends the recursion.
            if (node.Children.Any()) 
            {
                foreach (var child in node.Children)
                {
                    splineTransferData.AddRange(MarshalSplineComponent(child));
                    splineTransferData.AddRange(MarshalChildrenComponents(child));
                }
            }
            
            return splineTransferData.ToArray();
        }
        
    }

    /// <summary>
    /// Keeps the record and both pins together, so whoever holds it can release the arrays with
    /// GCHandle.Free.
    /// </summary>
    public class SplineTransferDataAndHandles
    {
        public SplineTransferData Spline;
        public GCHandle ControlPointsHandle;
        public GCHandle KnotsHandle;
    }
}
