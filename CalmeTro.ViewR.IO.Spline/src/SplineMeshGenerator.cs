/*
 * Builds a tube-shaped mesh around the positions of a spline's LineRenderer and uses it for both
 * rendering and hit testing. Init stores the line renderer, the parent object, the visual handler,
 * the geometry settings and the view model. GenerateMesh then picks a thinned set of support point
 * indices, adds the mesh components to the parent on the first call only, and rebuilds the mesh.
 * UpdateMesh places a ring of vertices at each support point, turns each ring to face along the
 * line, joins neighbouring rings with triangles and closes both ends with fans. A
 * SplineMeshManipulator on the same object handles pointer and selection events.
 */
using CalmeTro.ViewR.ViewModel;
using System.Collections.Generic;
using CalmeTro.ViewR.Unity.Utils;
using UnityEngine;

namespace CalmeTro.ViewR.IO.Spline
{
    /// <summary>
    /// Erzeugt das Mesh.
    /// </summary>
    public class SplineMeshGenerator : ISplineMeshGenerator
    {

        public LineRenderer LineRenderer { get; private set; }
        public GameObject ParentGameObject { get; private set; }

        public GameObject GeneratedMeshObject { get; set; }
        public MeshCollider MeshCollider { get; private set; }
        public MeshFilter MeshFilter { get; private set; }
        /// <summary>
        /// Positions in the LineRenderer's space, as passed to GenerateMesh; the support point
        /// indices refer into this array.
        /// </summary>
        public Vector3[] LineRendererPositions { get; set; }

        public ISplineVisualHandler VisualHandler { get; private set; }
        public ISplineGeometrySettings GeometrySettings { get; private set; }

        public INodeViewModel NodeViewModel { get; private set; }
        /// <summary>
        /// Supportpoints werden berechnet um das Mesh zu approximieren, da die LineRendererPositions ansonsten 
        /// bei Änderungen am Path oder IKConstraints sehr hochfrequentiert sind.
        /// </summary>
        public List<int> SupportPointsIndices { get; private set; } = new List<int>();
        private COSConverter m_COSConverter = new COSConverter();

        /// <summary>
        /// Initialisiert den MeshGenerator.
        /// </summary>
        /// <param name="lineRenderer"></param>
        /// <param name="parentGameObject">GameObject welches das MeshGenerator Script hält.</param>
        /// <param name="visualHandler"><see cref="ISplineVisualHandler"/> welcher von PathComponentView verwaltet wird.</param>
        /// <param name="geometrySettings"><see cref="ISplineGeometrySettings"/> Object welches die geometry Attribute hält.</param>
        /// <param name="nodeViewModel">ViewModel, das an den SplineMeshManipulator weitergegeben wird.</param>
        public virtual void Init(LineRenderer lineRenderer, GameObject parentGameObject, ISplineVisualHandler visualHandler,
            ISplineGeometrySettings geometrySettings, INodeViewModel nodeViewModel)
        {
            LineRenderer = lineRenderer;
            ParentGameObject = parentGameObject;
            VisualHandler = visualHandler;
            GeometrySettings = geometrySettings;
            NodeViewModel = nodeViewModel;
        }

        /// <summary>
        /// Führt alles aus um ein MeshObject zu erzeugen/updated.
        /// </summary>
        /// <param name="lineRendererPositions"></param>
        public virtual void GenerateMesh(Vector3[] lineRendererPositions)
        {
            // Init must run before the first call, because MeshInitialSetup and UpdateMesh use the
            // stored parent, line renderer, handler and settings.
            LineRendererPositions = lineRendererPositions;
            // The old list is emptied before it is replaced, so a caller still holding the
            // previous list sees it cleared.
            SupportPointsIndices.Clear();
            SupportPointsIndices = CalculateSupportPointIndices(GeometrySettings.ColliderMeshAccuracy, LineRendererPositions);

            // The components are added only once; later calls reuse the same object and only
            // rebuild the mesh.
            if (GeneratedMeshObject == null)
                GeneratedMeshObject = MeshInitialSetup();

            UpdateMesh(GeneratedMeshObject);
        }

        /// <summary>
        /// Berechnet die Indices der Supportpoints.
        /// Supportpoints sind die Transformationspunkte der einzelnen Cross sections,
        /// diese Methode berechnet welche Transformationspunkte in der LineRenderers points list relevant
        /// sind.
        /// </summary>
        /// <param name="meshAccuracy"> Genauigkeit des zu generierenden Meshes</param>
        /// <param name="lineRendererPositions"></param>
        /// <returns></returns>
        public virtual List<int> CalculateSupportPointIndices(float meshAccuracy, Vector3[] lineRendererPositions)
        {
            List<int> supportPointsIndices = new List<int>();
            // The step reduces to 1 / meshAccuracy, so with accuracy 0.5 every second position
            // becomes a support point.
            float indiciesStepSize = lineRendererPositions.Length / (lineRendererPositions.Length * meshAccuracy);
            // Accuracy above 1 would give a step below 1, and rounding would then repeat indices,
            // so the step is raised to 1.
            if (indiciesStepSize < 1)
            {
                indiciesStepSize = 1;
            }
            // Keeping the step below the array length leaves at least the first and last positions
            // as support points.
            if (indiciesStepSize >= lineRendererPositions.Length)
            {
                indiciesStepSize = lineRendererPositions.Length - 1;
            }

            // Example: 10 positions with step 2 give 10 / 2 - 1 = 4 iterations and indices 0, 2,
            // 4, 6, and index 9 is added below. Convert.ToInt32 rounds fractional products to the
            // nearest integer.
            for (int i = 0; i < (lineRendererPositions.Length / indiciesStepSize) - 1; i++)
            {
                supportPointsIndices.Add(System.Convert.ToInt32(i * indiciesStepSize));
            }
            // The last position is always appended, so the tube reaches the end of the line even
            // when the step does not land on it.
            supportPointsIndices.Add(lineRendererPositions.Length - 1);

            return supportPointsIndices;
        }

        /// <summary>
        /// Erstellt ein neues GameObject, fügt das Mesh und einen Renderer hinzu.
        /// </summary>
        /// <returns></returns>
        public virtual GameObject MeshInitialSetup()
        {
            // Returns the parent itself, so the mesh components and the manipulator live on the
            // spline object and the LineRenderer becomes its child.
            ParentGameObject.name = "Spline";
            // worldPositionStays is false and the local transform is reset to identity, so the
            // line's local coordinates match the parent's and the mesh built from them lines up
            // with the drawn line.
            LineRenderer.gameObject.transform.SetParent(ParentGameObject.transform, false);
            LineRenderer.gameObject.transform.localPosition = Vector3.zero;
            LineRenderer.gameObject.transform.localRotation = Quaternion.identity;
            LineRenderer.gameObject.transform.localScale = Vector3.one;

            MeshFilter = ParentGameObject.AddComponent<MeshFilter>();
            var meshRenderer = ParentGameObject.AddComponent<MeshRenderer>();
            MeshCollider = ParentGameObject.AddComponent<MeshCollider>();
            // The handler assigns the collider material and, depending on its settings, enables or
            // destroys this MeshRenderer; the MeshFilter and MeshCollider stay either way.
            VisualHandler.SetUpColliderMeshRenderer(meshRenderer, SplineElementType.Spline);
            AddGizmoScripts(ParentGameObject);
            return ParentGameObject;
        }

        /// <summary>
        /// Mesh wird an die aktuelle Bahn angepasst.
        /// </summary>
        /// <param name="meshObject"></param>
        public virtual void UpdateMesh(GameObject meshObject)
        {
            #region Meshing
            // Meshes are Unity objects that are not freed when their references go away, so the
            // previous mesh is destroyed on every rebuild before a new one replaces it.
            if (MeshFilter.sharedMesh != null)
                UnityEngine.Object.Destroy(MeshFilter.sharedMesh);
            Mesh mesh = new Mesh();
            mesh.Clear();

            int vertexCount = GeometrySettings.ColliderMeshSidesCount + 1;
            List<Vector3> meshVertices = new List<Vector3>();
            // One full turn in radians: ring vertex j sits at angle j / sides of it, so five sides
            // place the vertices 72 degrees apart.
            float step = Mathf.PI * 2;
            List<Vector3> meshNormals = new List<Vector3>();
            List<int> triangles = new List<int>();

            // Vertices are appended ring by ring, so ring i takes indices i * sides to i * sides +
            // sides - 1 and index % sides equals j; the wrap checks below rely on this.
            for (int i = 0; i < SupportPointsIndices.Count; i++)
            {
                for (int j = 0; j < GeometrySettings.ColliderMeshSidesCount; j++)
                {
                    float angle = ((float)j / GeometrySettings.ColliderMeshSidesCount) * step;
                    float cos = Mathf.Cos(angle);
                    float sin = Mathf.Sin(angle);

                    // The ring is built in the local XY plane and then turned by the look
                    // rotation, so its plane stands across the line direction at this support
                    // point.
                    Vector3 vertex = new Vector3(cos * GeometrySettings.ColliderMeshRadius, sin * GeometrySettings.ColliderMeshRadius, 0);
                    Vector3 newVertex = RotateVertex(vertex, CalculateLookDirection(SupportPointsIndices[i], LineRendererPositions));

                    meshVertices.Add(newVertex + LineRendererPositions[SupportPointsIndices[i]]);
                    meshNormals.Add(new Vector3(cos, sin, 0));

                    // The first ring has nothing to join to. From ring 1 on, each vertex adds two
                    // triangles that link it to the previous ring, which starts exactly sides
                    // indices lower.
                    if (i != 0)
                    {
                        // Even and odd columns use alternating diagonals. Example with five sides:
                        // ring 0 is 0–4 and ring 1 is 5–9; vertex 5 at j = 0 gives (0, 1, 5) and,
                        // because 5 % 5 == 0, the wrap fix turns the second triangle into (4, 0,
                        // 5).
                        if (j % 2 == 0)
                        {
                            triangles.Add((meshVertices.Count - 1) - GeometrySettings.ColliderMeshSidesCount);
                            triangles.Add((meshVertices.Count - 1) - GeometrySettings.ColliderMeshSidesCount + 1);
                            triangles.Add((meshVertices.Count - 1));

                            triangles.Add((meshVertices.Count - 1) - GeometrySettings.ColliderMeshSidesCount - 1);
                            // This wrap applies at j = 0, where index - sides - 1 would fall into
                            // an earlier ring or below zero.
                            if (((meshVertices.Count - 1) % GeometrySettings.ColliderMeshSidesCount) == 0)
                                triangles[triangles.Count - 1] = (meshVertices.Count - 1) - 1;
                            triangles.Add((meshVertices.Count - 1) - GeometrySettings.ColliderMeshSidesCount);
                            triangles.Add((meshVertices.Count - 1) - 0);
                        }
                        else
                        {
                            triangles.Add((meshVertices.Count - 1) - 0);
                            triangles.Add((meshVertices.Count - 1) - 1);
                            triangles.Add((meshVertices.Count - 1) - GeometrySettings.ColliderMeshSidesCount);

                            triangles.Add((meshVertices.Count - 1) - GeometrySettings.ColliderMeshSidesCount);
                            triangles.Add((meshVertices.Count - 1) + 1);
                            // When the last column is odd (even side counts), index + 1 would
                            // belong to the next ring, so it is wrapped back to column 0 of the
                            // current ring.
                            if (((meshVertices.Count - 1) + 1) % GeometrySettings.ColliderMeshSidesCount == 0)
                                triangles[triangles.Count - 1] = (meshVertices.Count - 1) - GeometrySettings.ColliderMeshSidesCount + 1;

                            triangles.Add((meshVertices.Count - 1));

                        }
                    }
                }
            }

            // Erstellen Triangles an den Enden der Kapsel.
            meshVertices.Add(LineRendererPositions[SupportPointsIndices[SupportPointsIndices.Count - 1]]);
            meshNormals.Add(Vector3.up);
            // The end cap gets one extra vertex at the last support point and a fan of sides
            // triangles over the last ring; the final triangle wraps from the ring's last vertex
            // back to its first.
            int vertexCountTemp = meshVertices.Count - 1;
            var topCircleVertexStartIndex = meshVertices.Count - 1 - GeometrySettings.ColliderMeshSidesCount;
            var topCircleVertexEndIndex = meshVertices.Count - 1 - 1;
            for (int i = topCircleVertexStartIndex; i <= topCircleVertexEndIndex; i++)
            {
                triangles.Add(vertexCountTemp);
                triangles.Add(i);
                if (i + 1 == vertexCountTemp)
                    triangles.Add(topCircleVertexStartIndex);
                else
                    triangles.Add(i + 1);
            }
            // The start cap mirrors this at the first support point over ring 0 (indices 0 to
            // sides - 1), with the two ring vertices swapped in each triangle so the cap faces the
            // opposite way.
            meshVertices.Add(LineRendererPositions[SupportPointsIndices[0]]);
            meshNormals.Add(Vector3.down);
            var vertexCountLast = meshVertices.Count - 1;
            for (int i = 0; i < GeometrySettings.ColliderMeshSidesCount; i++)
            {
                triangles.Add(vertexCountLast);
                if (i + 1 >= GeometrySettings.ColliderMeshSidesCount)
                    triangles.Add(0);
                else
                    triangles.Add(i + 1);
                triangles.Add(i);
            }

            // Vertices are assigned before triangles because Unity checks triangle indices against
            // the current vertex array.
            mesh.vertices = meshVertices.ToArray();
            mesh.triangles = triangles.ToArray();
            mesh.normals = meshNormals.ToArray();

            meshVertices.Clear();
            triangles.Clear();
            meshNormals.Clear();
            #endregion

            // The collider and the filter share one mesh, so hits on the collider match the
            // visible tube.
            mesh.RecalculateBounds();
            MeshCollider.sharedMesh = mesh;
            MeshFilter.sharedMesh = mesh;
        }

        /// <summary>
        /// Rotiert ein Vertex.
        /// </summary>
        /// <param name="vertex"> Das zu rotierende Vertex. </param>
        /// <param name="newRotation"> Rotation welche angewendet werden soll. </param>
        /// <returns></returns>
        public virtual Vector3 RotateVertex(Vector3 vertex, Quaternion newRotation)
        {
            return newRotation * vertex;
        }

        /// <summary>
        /// Bestimmt die Look Direction eines Punktes.
        /// </summary>
        /// <param name="indexCurrentPosition"></param>
        /// <param name="lineRendererPositions"></param>
        /// <returns></returns>
        public virtual Quaternion CalculateLookDirection(int indexCurrentPosition, Vector3[] lineRendererPositions)
        {
            Quaternion lookDirection = new Quaternion();
            Vector3 currentPosition = lineRendererPositions[indexCurrentPosition];

            // The ring faces from this position toward the next one. The last index has no next
            // position, so it uses the segment from the previous position instead, which needs at
            // least two positions. Vector3.forward is passed as the up hint.
            if (indexCurrentPosition == lineRendererPositions.Length - 1)
            {
                Vector3 previousPosition = lineRendererPositions[indexCurrentPosition - 1];
                lookDirection = Quaternion.LookRotation(currentPosition - previousPosition, Vector3.forward);
                return lookDirection;
            }

            Vector3 nextPosition = lineRendererPositions[indexCurrentPosition + 1];
            lookDirection = Quaternion.LookRotation(nextPosition - currentPosition, Vector3.forward);
            return lookDirection;
        }

        /// <summary>
        /// Fügt das SplineMeshManipulator Script dem MeshObject hinzu.
        /// </summary>
        public virtual void AddGizmoScripts(GameObject mesh)
        {
            // VisualHandler is assigned before NodeViewModel, because the NodeViewModel setter
            // hooks up the selection binding and the visibility event, whose handlers call the
            // visual handler.
            SplineMeshManipulator manipulator = mesh.AddComponent<SplineMeshManipulator>();
            manipulator.VisualHandler = VisualHandler;
            manipulator.NodeViewModel = NodeViewModel;
        }
    }
}
