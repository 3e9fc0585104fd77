/*
 * Turns one body's tessellation into mesh, material, component and instance payloads. The
 * constructor sets the tessellation options, and Tessellate then builds one mesh per face that has
 * facets. Each face's material comes from the component's own appearance or, failing that, from
 * the face's color chain. Meshes of equal color are then merged through
 * SortPlannerMaterialPayloads and MergeMeshes. AssignName and UpdatePayloadBases append the
 * results to the caller's lists, so each Tessellate call adds another component. SwAppearance ends
 * up holding the appearance of the last face visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Geometry;

namespace SolidVRAddin.Interface;

public class SwTesselation : ISwTesselation, ISwAppearanceProvider
{
    private readonly ITessellation m_Tessellation;
    private readonly IBody2 m_Body2;
    private readonly ISwColorByFaceHandler m_SwColorByFaceHandler;

    private PlannerMaterialPayload m_MaterialPayload;
    /// <summary>
    /// Starts as an invalid appearance built from a null array, and is replaced for each face that
    /// Tessellate visits.
    /// </summary>
    public ISwAppearance SwAppearance { get; private set; } = new SwAppearance((double[])null);

    public SwTesselation(ITessellation tessellation, IBody2 body2, ISwColorByFaceHandler swColorByFaceHandler)
    {
        m_Tessellation = tessellation;
        m_Body2 = body2;
        m_SwColorByFaceHandler = swColorByFaceHandler;
        // These options must be set before m_Tessellation.Tessellate() runs, and that call happens
        // only at the start of Tessellate.
        tessellation.NeedFaceFacetMap = true;
        tessellation.NeedVertexParams = true;
        tessellation.NeedVertexNormal = true;
        tessellation.ImprovedQuality = true;
        tessellation.MatchType = (int)swTessellationMatchType_e.swTessellationMatchFacePoints;
    }

    public void Tessellate(List<PayloadBase> payloadBases, List<ComponentInstancePayload> componentInstancePayloads, ISwComponent swComponent)
    {
        // se requiere para poder continuar
        m_Tessellation.Tessellate();

        var meshPayloads = new List<MeshPayload>();
        var plannerMaterialPayloads = new Dictionary<PlannerMaterialPayload,Color>();
        var vertices = new List<Vector3>();
        var normals = new List<Vector3>();


        // obten los puntos de vertice y normales de vertices para el tesselation
        for (int i = 0; i < m_Tessellation.GetVertexCount(); i++)
        {
            // Both lists are filled in tessellation vertex order, so a vertex index from
            // GetFinVertices can be used directly as an index into them.
            vertices.Add(ToVector3((Double[])m_Tessellation.GetVertexPoint(i)));
            normals.Add(ToVector3((Double[])m_Tessellation.GetVertexNormal(i)));
        }

        // Obtenga todas las caras del tesselation
        IFace2 solidFace;
        for (solidFace = (Face2)m_Body2.GetFirstFace(); solidFace != null; solidFace = (Face2)solidFace.GetNextFace())
        {
            List<uint> triangles =
                new List<uint>(); //  Contendra todos los indices de triangulos para todos los triangulos de la cara

            // Necesitamos un material Planner por cada subred
            //
            // Los fabricantes de componentes pueden usar apariencias locales
            // para controlar la apariencia de un componente de inserción
            // independientemente de la apariencia del archivo que
            // lo contiene. Una apariencia local fija
            // la apariencia de un componente de inserción.
            ISwAppearance swAppearance = swComponent.SwAppearance;
            // The component's appearance is read again for every face. When it is valid it
            // overrides every face color; otherwise the face's own chain in SwColorByFaceHandler
            // decides. Either way ToMaterialPayload gives a fresh ID, so each face gets its own
            // material entry.
            if (swAppearance.IsValid)
            {
                this.SwAppearance = swAppearance;
                m_MaterialPayload = SwAppearance.ToMaterialPayload();
            }
            else
            {
                swAppearance = new SwAppearance(
                    m_SwColorByFaceHandler.GetColor(solidFace,
                        swComponent.ModelDoc));
                this.SwAppearance = swAppearance;
                m_MaterialPayload = SwAppearance.ToMaterialPayload();
                
            }

            // Obtenga todas las facetas de la cara
            int[] faceGroups = (int[])m_Tessellation.GetFaceFacets(solidFace);
            // A face with no facets is skipped; later faces are still processed.
            if (faceGroups == null)
            {
                continue;
            }

            // Obtenga los indices de triangulo para todas las facetas
            foreach (int index in faceGroups)
            {
                // A facet has three fins, and the first vertex of each fin is taken as one corner,
                // so every facet adds exactly three indices to triangles.
                int[] facetFin = (int[])m_Tessellation.GetFacetFins(index);
                for (int j = 0; j < 3; j++)
                {
                    int[] vertexInFinArray = (int[])m_Tessellation.GetFinVertices(facetFin[j]);
                    triangles.Add((uint)vertexInFinArray[0]);
                }
            }

            // Pase por comprobacion de vertex duplicados
            List<Vector3> verticesWithNoDuplicate = new List<Vector3>();
            List<Vector3> normalsWithNoDuplicate = new List<Vector3>();
            List<uint> verticesIndexWithNoDuplicate = new List<uint>();
            // Each corner is copied out rather than shared. A face of two facets yields six
            // vertices, six normals and the indices 0 to 5.
            for (int lookForDuplicate = 0; lookForDuplicate < triangles.Count; lookForDuplicate++)
            {
                verticesWithNoDuplicate.Add(vertices[(int)triangles[lookForDuplicate]]);
                normalsWithNoDuplicate.Add(normals[(int)triangles[lookForDuplicate]]);
                verticesIndexWithNoDuplicate.Add((uint)lookForDuplicate);
            }

            // The material is keyed with its color converted to Color, which is the value the
            // later sort compares.
            plannerMaterialPayloads.Add(m_MaterialPayload,(Color)m_MaterialPayload.Color);
            
            meshPayloads.Add(new MeshPayload
            {
                Vertices = verticesWithNoDuplicate.Select(x => (Vector3Payload)x).ToArray(),
                Normals = normalsWithNoDuplicate.Select(x => (Vector3Payload)x).ToArray(),
                Triangles = verticesIndexWithNoDuplicate.ToArray(),
                MaterialRef = m_MaterialPayload.ID,
                Color = m_MaterialPayload.Color
            });
        }

        var sortedMaterials = SortPlannerMaterialPayloads(plannerMaterialPayloads);
        var mergedMeshes = MergeMeshes(sortedMaterials, meshPayloads, out List<PlannerMaterialPayload> plannerMaterialPayload);
        var componentName = AssignName(swComponent);
        UpdatePayloadBases(payloadBases, componentInstancePayloads, swComponent, mergedMeshes, plannerMaterialPayload, componentName);
    }

    private Dictionary<PlannerMaterialPayload, Color> SortPlannerMaterialPayloads(Dictionary<PlannerMaterialPayload, Color> plannerMaterialPayloads)
    {
        // Ordering by Color places entries of equal color next to each other, which MergeMeshes
        // relies on.
        return plannerMaterialPayloads.OrderBy(x => x.Value).ToDictionary(x => x.Key, x => x.Value);
    }

    private List<MeshPayload> MergeMeshes(Dictionary<PlannerMaterialPayload, Color> sortedMaterials,
        List<MeshPayload> meshPayloads, out List<PlannerMaterialPayload> plannerMaterialPayload)
    {
        
        var finalListMeshPayload = new List<MeshPayload>();
        plannerMaterialPayload = new List<PlannerMaterialPayload>();
        
        // Only the last entry of each run of equal colors collects meshes; earlier entries see
        // that the next color is equal and skip. With sorted colors A, A, B, entry 0 is skipped,
        // entry 1 gathers every mesh whose RGB matches A, and entry 2 gathers the B meshes. The
        // result is one mesh and one material per distinct color.
        for (int i = 0; i < sortedMaterials.Count; i++)
        {
            var materialToCheck = sortedMaterials.ElementAt(i);
            var valueToCheck = materialToCheck.Value;
            var listToCheck = new List<MeshPayload>();
            if (i == sortedMaterials.Count - 1)
            {
                // Matching compares the red, green and blue parts of the payload colors, not the
                // Color values used for grouping.
                listToCheck = meshPayloads.FindAll(meshPayload =>
                    meshPayload.Color.Red.Equals(materialToCheck.Key.Color.Red) &&
                    meshPayload.Color.Green.Equals(materialToCheck.Key.Color.Green) &&
                    meshPayload.Color.Blue.Equals(materialToCheck.Key.Color.Blue));
            }
            else
            {
                var next = sortedMaterials.ElementAt(i + 1);
                var nextValue = next.Value;

                if (valueToCheck != nextValue)
                {
                    listToCheck = meshPayloads.FindAll(meshPayload =>
                        meshPayload.Color.Red.Equals(materialToCheck.Key.Color.Red) &&
                        meshPayload.Color.Green.Equals(materialToCheck.Key.Color.Green) &&
                        meshPayload.Color.Blue.Equals(materialToCheck.Key.Color.Blue));
                }
            }

            if (listToCheck.Count < 1)
            {
                continue;
            }
            // Only materials that produced a merged mesh are returned, so the returned list lines
            // up with the meshes' MaterialRef values.
            plannerMaterialPayload.Add(materialToCheck.Key);
            var vertexesArray = listToCheck.SelectMany(x => x.Vertices).ToArray();
            var normalsArray = listToCheck.SelectMany(x => x.Normals).ToArray();
            var trianglesArray = new List<uint>();
            // Because face meshes never share vertices, the merged triangle list is simply 0 to
            // n-1 over the concatenated vertices.
            for (uint j = 0; j < vertexesArray.Length; j++)
            {
                trianglesArray.Add(j);
            }

            var finalMeshPayload = new MeshPayload
            {
                Vertices = vertexesArray,
                Normals = normalsArray,
                Triangles = trianglesArray.ToArray(),
                MaterialRef = materialToCheck.Key.ID
            };
            
            finalListMeshPayload.Add(finalMeshPayload);
            
        }

        return finalListMeshPayload;
    }

    private string AssignName(ISwComponent swComponent)
    {
        // Takes the text after the last '/', so "Asm-1/Part-2" becomes "Part-2". An empty name, or
        // one ending in '/', yields "NoName". Name must not be null.
        var splittedName = swComponent.Name.Split('/');
        var lastName = splittedName[splittedName.Length - 1];
        lastName = lastName == "" ? "NoName" : lastName;
        return lastName;
    }

    private void UpdatePayloadBases(List<PayloadBase> payloadBases, List<ComponentInstancePayload> componentInstancePayloads, ISwComponent swComponent,
        List<MeshPayload> finalPayload, List<PlannerMaterialPayload> assignedMaterials, string assignedName)
    {
        // Materials are added before the component whose meshes refer to them.
        payloadBases.AddRange(assignedMaterials);
        // One Guid per call links the component ID to the instance's ComponentRef, so each call
        // creates a separate component even for repeated parts.
        var guid = Guid.NewGuid().ToString();
        payloadBases.Add(new ComponentPayload
        {
            IsTopLevel = false,
            ID = $"{assignedName}:{guid}",
            Meshes = finalPayload.ToArray(),
            LocalScale = new Vector3Payload{X = 1,Y = 1,Z = 1}
        });
        // The instance carries the component's position and rotation with unit scale.
        componentInstancePayloads.Add(new ComponentInstancePayload()
        {
            ComponentRef = $"{assignedName}:{guid}",
            Transform = new TransformPayload
            {
                LocalPosition = (Vector3Payload)swComponent.Position,
                LocalRotation = (QuaternionPayload)swComponent.Rotation,
                LocalScale = Vector3Payload.VectorOne
            }
        });
    }

    /// <summary>
    /// Needs at least three elements and narrows each double to float.
    /// </summary>
    private static Vector3 ToVector3(Double[] doubles) =>
       new((float)doubles[0], (float)doubles[1], (float)doubles[2]);

}
