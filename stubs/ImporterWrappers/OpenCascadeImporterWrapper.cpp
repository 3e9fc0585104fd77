// Stands in for the vendor's native OpenCascadeImporterWrapper library
// (libOpenCascadeImporterWrapper.so) that 045 (CalmeTro.ViewR.IO.Import.OpenCascade) calls to read
// STEP, IGES and JT files. This one reads STEP and IGES with OpenCascade's XCAF readers (names,
// colours, assembly structure), meshes with BRepMesh when asked for a mesh and hands edges that
// bound no face over as B-spline curves. Lengths are handed over in metres. OpenCascade has no
// open JT reader, so a JT file (like any other format) ends in a failure status.
#include "ImporterCore.h"

#include <algorithm>
#include <filesystem>

#include <BRepGProp_Face.hxx>
#include <BRepMesh_IncrementalMesh.hxx>
#include <BRepTools.hxx>
#include <BRep_Tool.hxx>
#include <GeomConvert.hxx>
#include <Geom_BSplineCurve.hxx>
#include <Geom_TrimmedCurve.hxx>
#include <IGESCAFControl_Reader.hxx>
#include <IGESControl_Controller.hxx>
#include <Message_ProgressIndicator.hxx>
#include <NCollection_DataMap.hxx>
#include <Poly_Triangulation.hxx>
#include <Precision.hxx>
#include <Quantity_ColorRGBA.hxx>
#include <gp_Quaternion.hxx>
#include <STEPCAFControl_Controller.hxx>
#include <STEPCAFControl_Reader.hxx>
#include <Standard_Failure.hxx>
#include <TDataStd_Name.hxx>
#include <TDF_LabelSequence.hxx>
#include <TDocStd_Document.hxx>
#include <TopExp.hxx>
#include <TopExp_Explorer.hxx>
#include <TopTools_IndexedDataMapOfShapeListOfShape.hxx>
#include <TopTools_MapOfShape.hxx>
#include <TopTools_ShapeMapHasher.hxx>
#include <TopoDS.hxx>
#include <TopoDS_Edge.hxx>
#include <TopoDS_Face.hxx>
#include <UnitsMethods.hxx>
#include <XCAFApp_Application.hxx>
#include <XCAFDoc_ColorTool.hxx>
#include <XCAFDoc_DocumentTool.hxx>
#include <XCAFDoc_ShapeTool.hxx>

using namespace ImporterCore;

namespace
{
    struct RGBA
    {
        float R = 0.8f, G = 0.8f, B = 0.8f, A = 1.0f;
        bool operator==(const RGBA& other) const { return R == other.R && G == other.G && B == other.B && A == other.A; }
    };

    // A shape that is meshed when 045 asks for it, with the deflections it passes.
    struct MeshComponent : Component
    {
        TopoDS_Shape Shape;
        RGBA BaseColor;
        NCollection_DataMap<TopoDS_Shape, RGBA, TopTools_ShapeMapHasher> FaceColors;
        double UnitScale = 1;
        EType Type() const override { return eOCMesh; }
    };

    struct SplineComponent : Component
    {
        Handle(Geom_BSplineCurve) Curve;
        double UnitScale = 1;
        EType Type() const override { return eOCSpline; }
    };

    // Transfer progress, reported between 0.1 (file read) and 0.9.
    class TransferProgress : public Message_ProgressIndicator
    {
    public:
        explicit TransferProgress(ProgressCallback callback) : m_Callback(callback) {}

        void Show(const Message_ProgressScope&, const Standard_Boolean) override
        {
            if (m_Callback != nullptr)
                m_Callback((float)(0.1 + 0.8 * GetPosition()));
        }

    private:
        ProgressCallback m_Callback;
    };

    std::string NameOf(const TDF_Label& label)
    {
        Handle(TDataStd_Name) name;
        if (!label.FindAttribute(TDataStd_Name::GetID(), name))
            return "";
        return TCollection_AsciiString(name->Get()).ToCString();
    }

    Handle(Geom_BSplineCurve) ToBSpline(const TopoDS_Edge& edge)
    {
        Standard_Real first, last;
        TopLoc_Location location;
        Handle(Geom_Curve) curve = BRep_Tool::Curve(edge, location, first, last);
        if (curve.IsNull())
            return nullptr;
        Handle(Geom_BSplineCurve) spline = Handle(Geom_BSplineCurve)::DownCast(curve->Copy());
        bool whole = !spline.IsNull() && std::abs(first - spline->FirstParameter()) < Precision::PConfusion() &&
                     std::abs(last - spline->LastParameter()) < Precision::PConfusion();
        if (!whole)
            spline = GeomConvert::CurveToBSplineCurve(new Geom_TrimmedCurve(curve, first, last));
        if (spline->IsPeriodic())
            spline->SetNotPeriodic();
        if (edge.Orientation() == TopAbs_REVERSED)
            spline->Reverse();
        spline->Transform(location.Transformation());
        return spline;
    }

    class DocumentConverter
    {
    public:
        DocumentConverter(const Handle(TDocStd_Document)& document, double unitScale)
            : m_Shapes(XCAFDoc_DocumentTool::ShapeTool(document->Main())),
              m_Colors(XCAFDoc_DocumentTool::ColorTool(document->Main())), m_UnitScale(unitScale)
        {
        }

        // A root node named after the file whose children are the document's free shapes.
        std::unique_ptr<Node> Convert(const std::string& name)
        {
            auto root = std::make_unique<Node>();
            root->Name = name;
            root->ID = NewID();
            TDF_LabelSequence freeShapes;
            m_Shapes->GetFreeShapes(freeShapes);
            for (const TDF_Label& label : freeShapes)
                root->AddChild(ConvertLabel(label, TopLoc_Location(), NameOf(label), nullptr, RGBA()));
            return root;
        }

    private:
        Handle(XCAFDoc_ShapeTool) m_Shapes;
        Handle(XCAFDoc_ColorTool) m_Colors;
        double m_UnitScale;

        bool ColorOf(const TDF_Label& label, RGBA& color) const
        {
            Quantity_ColorRGBA found;
            if (!m_Colors->GetColor(label, XCAFDoc_ColorSurf, found) && !m_Colors->GetColor(label, XCAFDoc_ColorGen, found))
                return false;
            Standard_Real r, g, b;
            found.GetRGB().Values(r, g, b, Quantity_TOC_sRGB);
            color = { (float)r, (float)g, (float)b, found.Alpha() };
            return true;
        }

        void SetTransform(Node& node, const TopLoc_Location& location) const
        {
            const gp_Trsf& transform = location.Transformation();
            gp_XYZ translation = transform.TranslationPart() * m_UnitScale;
            gp_Quaternion rotation = transform.GetRotation();
            float scale = (float)transform.ScaleFactor();
            node.LocalTranslation = { (float)translation.X(), (float)translation.Y(), (float)translation.Z() };
            node.LocalRotation = { (float)rotation.X(), (float)rotation.Y(), (float)rotation.Z(), (float)rotation.W() };
            node.LocalScale = { scale, scale, scale };
        }

        // An assembly becomes a node per component (the part's name, else the instance's; the
        // instance's colour, else the part's, else the parent's); a part becomes a node with a mesh
        // of its faces and a spline per edge that bounds no face.
        std::unique_ptr<Node> ConvertLabel(const TDF_Label& label, const TopLoc_Location& location, const std::string& name,
                                           const RGBA* instanceColor, const RGBA& parentColor)
        {
            auto node = std::make_unique<Node>();
            node->Name = name;
            node->ID = NewID();
            SetTransform(*node, location);

            RGBA color = parentColor;
            if (instanceColor != nullptr)
                color = *instanceColor;
            else
                ColorOf(label, color);

            if (XCAFDoc_ShapeTool::IsAssembly(label))
            {
                TDF_LabelSequence components;
                XCAFDoc_ShapeTool::GetComponents(label, components, Standard_False);
                for (const TDF_Label& component : components)
                {
                    TDF_Label referred;
                    if (!XCAFDoc_ShapeTool::GetReferredShape(component, referred))
                        continue;
                    std::string childName = NameOf(referred);
                    RGBA componentColor;
                    bool hasColor = ColorOf(component, componentColor);
                    node->AddChild(ConvertLabel(referred, XCAFDoc_ShapeTool::GetLocation(component),
                                                childName.empty() ? NameOf(component) : childName,
                                                hasColor ? &componentColor : nullptr, color));
                }
                return node;
            }

            TopoDS_Shape shape = XCAFDoc_ShapeTool::GetShape(label);
            if (shape.IsNull())
                return node;
            if (TopExp_Explorer(shape, TopAbs_FACE).More())
            {
                auto mesh = std::make_shared<MeshComponent>();
                mesh->Shape = shape;
                mesh->BaseColor = color;
                mesh->UnitScale = m_UnitScale;
                TDF_LabelSequence subShapes;
                XCAFDoc_ShapeTool::GetSubShapes(label, subShapes);
                for (const TDF_Label& subShape : subShapes)
                {
                    RGBA faceColor;
                    if (!ColorOf(subShape, faceColor))
                        continue;
                    for (TopExp_Explorer faces(XCAFDoc_ShapeTool::GetShape(subShape), TopAbs_FACE); faces.More(); faces.Next())
                        mesh->FaceColors.Bind(faces.Current(), faceColor);
                }
                node->Components.push_back(mesh);
            }

            TopTools_IndexedDataMapOfShapeListOfShape facesOfEdges;
            TopExp::MapShapesAndAncestors(shape, TopAbs_EDGE, TopAbs_FACE, facesOfEdges);
            TopTools_MapOfShape done;
            for (TopExp_Explorer edges(shape, TopAbs_EDGE); edges.More(); edges.Next())
            {
                const TopoDS_Edge& edge = TopoDS::Edge(edges.Current());
                if (!facesOfEdges.FindFromKey(edge).IsEmpty() || !done.Add(edge) || BRep_Tool::Degenerated(edge))
                    continue;
                auto spline = std::make_shared<SplineComponent>();
                spline->UnitScale = m_UnitScale;
                try
                {
                    spline->Curve = ToBSpline(edge);
                }
                catch (const Standard_Failure&)
                {
                }
                if (!spline->Curve.IsNull())
                    node->Components.push_back(spline);
            }
            return node;
        }
    };

    std::string Lower(std::string text)
    {
        std::transform(text.begin(), text.end(), text.begin(), [](unsigned char c) { return (char)std::tolower(c); });
        return text;
    }

    // Reads STEP or IGES into an XCAF document; false for other formats (JT included) and for
    // files that can't be read.
    bool ReadDocument(const std::string& path, Handle(TDocStd_Document)& document, ProgressCallback progress)
    {
        std::string extension = Lower(std::filesystem::path(path).extension().string());
        bool step = extension == ".stp" || extension == ".step";
        bool iges = extension == ".igs" || extension == ".iges";
        if (!step && !iges)
            return false;

        Handle(TransferProgress) indicator = new TransferProgress(progress);
        XCAFApp_Application::GetApplication()->NewDocument("MDTV-XCAF", document);
        if (step)
        {
            STEPCAFControl_Controller::Init();
            STEPCAFControl_Reader reader;
            reader.SetColorMode(Standard_True);
            reader.SetNameMode(Standard_True);
            if (reader.ReadFile(path.c_str()) != IFSelect_RetDone)
                return false;
            if (progress != nullptr)
                progress(0.1f);
            return reader.Transfer(document, indicator->Start());
        }
        IGESControl_Controller::Init();
        IGESCAFControl_Reader reader;
        reader.SetColorMode(Standard_True);
        reader.SetNameMode(Standard_True);
        if (reader.ReadFile(path.c_str()) != IFSelect_RetDone)
            return false;
        if (progress != nullptr)
            progress(0.1f);
        return reader.Transfer(document, indicator->Start());
    }
}

// Reads the file; returns the root node of its hierarchy (freed by
// DeleteHierarchyDescriptionFromCache) with a success status, or null with a failure status.
IMPORTER_EXPORT void* LoadFile(const char* path, int32_t* status, ProgressCallback progress)
{
    *status = StatusFailed;
    Handle(TDocStd_Document) document;
    Node* root = nullptr;
    try
    {
        if (ReadDocument(path, document, progress))
        {
            Standard_Real metresPerUnit;
            if (!XCAFDoc_DocumentTool::GetLengthUnit(document, metresPerUnit))
                metresPerUnit = UnitsMethods::GetCasCadeLengthUnit(UnitsMethods_LengthUnit_Meter);
            root = DocumentConverter(document, metresPerUnit).Convert(std::filesystem::path(path).stem().string()).release();
            *status = StatusSuccess;
        }
    }
    catch (const Standard_Failure&)
    {
    }
    catch (const std::exception&)
    {
    }
    if (!document.IsNull())
        XCAFApp_Application::GetApplication()->Close(document);
    return root;
}

namespace
{
    // Meshes the shape and reports its vertices, normals and UVs (face parameters scaled to 0..1),
    // then one submesh per colour (only the base colour unless allColors) through the adder that
    // newSubmesh returns, each followed by its material.
    void GetMesh(MeshComponent* mesh, double linearDeflection, double angularDeflection, bool allColors,
                 Vector3Add addVertex, Vector3Add addNormal, Vector2Add addUV, SubmeshAdd newSubmesh, MaterialAdd addMaterial)
    {
        BRepMesh_IncrementalMesh(mesh->Shape, linearDeflection, Standard_False, angularDeflection, Standard_False);
        std::vector<std::pair<RGBA, std::vector<uint32_t>>> submeshes;
        uint32_t vertexCount = 0;
        for (TopExp_Explorer faces(mesh->Shape, TopAbs_FACE); faces.More(); faces.Next())
        {
            const TopoDS_Face& face = TopoDS::Face(faces.Current());
            TopLoc_Location location;
            Handle(Poly_Triangulation) triangulation = BRep_Tool::Triangulation(face, location);
            if (triangulation.IsNull())
                continue;
            const gp_Trsf& transform = location.Transformation();
            bool reversed = face.Orientation() == TopAbs_REVERSED;
            BRepGProp_Face surface(face);
            Standard_Real uMin, uMax, vMin, vMax;
            BRepTools::UVBounds(face, uMin, uMax, vMin, vMax);
            for (Standard_Integer i = 1; i <= triangulation->NbNodes(); ++i)
            {
                gp_Pnt point = triangulation->Node(i).Transformed(transform);
                gp_XYZ position = point.XYZ() * mesh->UnitScale;
                addVertex({ (float)position.X(), (float)position.Y(), (float)position.Z() });
                gp_Vec normal;
                Vector2 uv { 0, 0 };
                if (triangulation->HasUVNodes())
                {
                    gp_Pnt2d parameters = triangulation->UVNode(i);
                    gp_Pnt onSurface;
                    surface.Normal(parameters.X(), parameters.Y(), onSurface, normal);
                    uv = { uMax > uMin ? (float)((parameters.X() - uMin) / (uMax - uMin)) : 0.0f,
                           vMax > vMin ? (float)((parameters.Y() - vMin) / (vMax - vMin)) : 0.0f };
                }
                if (normal.SquareMagnitude() < 1e-24)
                {
                    // No surface normal here (a pole of the surface): the mean of the triangles'.
                    if (!triangulation->HasNormals())
                        triangulation->ComputeNormals();
                    normal = gp_Vec(triangulation->Normal(i)).Transformed(transform);
                    if (reversed)
                        normal.Reverse();
                }
                normal.Normalize();
                addNormal({ (float)normal.X(), (float)normal.Y(), (float)normal.Z() });
                addUV(uv);
            }

            RGBA color = mesh->BaseColor;
            if (allColors)
                mesh->FaceColors.Find(face, color);
            auto submesh = std::find_if(submeshes.begin(), submeshes.end(),
                                        [&color](const std::pair<RGBA, std::vector<uint32_t>>& entry) { return entry.first == color; });
            if (submesh == submeshes.end())
            {
                submeshes.emplace_back(color, std::vector<uint32_t>());
                submesh = submeshes.end() - 1;
            }
            for (Standard_Integer t = 1; t <= triangulation->NbTriangles(); ++t)
            {
                Standard_Integer a, b, c;
                triangulation->Triangle(t).Get(a, b, c);
                if (reversed)
                    std::swap(b, c);
                for (Standard_Integer index : { a, b, c })
                    submesh->second.push_back(vertexCount + (uint32_t)index - 1);
            }
            vertexCount += (uint32_t)triangulation->NbNodes();
        }

        for (const auto& submesh : submeshes)
        {
            IndexAdd addIndex = newSubmesh();
            for (uint32_t index : submesh.second)
                addIndex(index);
            const RGBA& color = submesh.first;
            char name[32];
            snprintf(name, sizeof(name), "Color_%02X%02X%02X", (int)(color.R * 255 + 0.5f), (int)(color.G * 255 + 0.5f),
                     (int)(color.B * 255 + 0.5f));
            addMaterial(name, { color.R, color.G, color.B }, color.A, "", { 0, 0 }, { 1, 1 });
        }
    }
}

IMPORTER_EXPORT void GetMeshWithBasicColors(MeshComponent* mesh, double linearDeflection, double angularDeflection,
                                            Vector3Add addVertex, Vector3Add addNormal, Vector2Add addUV,
                                            SubmeshAdd newSubmesh, MaterialAdd addMaterial)
{
    GetMesh(mesh, linearDeflection, angularDeflection, false, addVertex, addNormal, addUV, newSubmesh, addMaterial);
}

IMPORTER_EXPORT void GetMeshWithAllColors(MeshComponent* mesh, double linearDeflection, double angularDeflection,
                                          Vector3Add addVertex, Vector3Add addNormal, Vector2Add addUV,
                                          SubmeshAdd newSubmesh, MaterialAdd addMaterial)
{
    GetMesh(mesh, linearDeflection, angularDeflection, true, addVertex, addNormal, addUV, newSubmesh, addMaterial);
}

// Reports the curve's control points (position in metres, weight), its knot vector with
// repeated knots (control points + degree + 1 values) and its degree.
IMPORTER_EXPORT void GetSpline(SplineComponent* spline, ControlPointAdd addControlPoint, FloatAdd addKnot, int32_t* degree)
{
    const Handle(Geom_BSplineCurve)& curve = spline->Curve;
    for (Standard_Integer i = 1; i <= curve->NbPoles(); ++i)
    {
        gp_XYZ pole = curve->Pole(i).XYZ() * spline->UnitScale;
        addControlPoint({ (float)pole.X(), (float)pole.Y(), (float)pole.Z(), (float)curve->Weight(i) });
    }
    for (Standard_Real knot : curve->KnotSequence())
        addKnot((float)knot);
    *degree = curve->Degree();
}
