// Stands in for the vendor's native AutodeskImporterWrapper library (libAutodeskImporterWrapper.so)
// that 043 (CalmeTro.ViewR.IO.Import.AutodeskFBX) calls to read FBX, DXF, COLLADA and OBJ files.
// This one reads them with assimp and hands the result over as an ImporterCore scene, turned into
// ViewR's axes (right-handed, Z up) at the top-level nodes, with FBX lengths in metres.
#include "ImporterCore.h"

#include <algorithm>
#include <cmath>
#include <filesystem>
#include <map>

#include <assimp/Importer.hpp>
#include <assimp/ProgressHandler.hpp>
#include <assimp/config.h>
#include <assimp/postprocess.h>
#include <assimp/scene.h>

using namespace ImporterCore;

namespace
{
    struct MaterialData
    {
        std::string Name;
        Color Diffuse { 1, 1, 1 };
        float Opacity = 1;
        std::string TexturePath;
        Vector2 Offset { 0, 0 };
        Vector2 Tiling { 1, 1 };
    };

    // One submesh: an assimp mesh (assimp splits meshes by material).
    struct MeshPart
    {
        std::vector<Vector3> Vertices;
        std::vector<Vector3> Normals;
        std::vector<Vector2> UVs;
        std::vector<uint32_t> Indices;
        MaterialData Material;
    };

    // The meshes of one node, one submesh each.
    struct MeshComponent : Component
    {
        std::vector<MeshPart> Parts;
        EType Type() const override { return eADMesh; }
    };

    // 043's selector marshals only meshes (it has no light case), so LoadFile attaches no
    // lights; the light entry points read this layout.
    struct LightComponent : Component
    {
        Color LightColor { 1, 1, 1 };
        float Intensity = 1;
        float SpotAngle = 0;
        int32_t IsEnabled = 1;
        int32_t LightType = 0;
        EType Type() const override { return eADLight; }
    };

    class Progress : public Assimp::ProgressHandler
    {
    public:
        explicit Progress(ProgressCallback callback) : m_Callback(callback) {}

        bool Update(float percentage) override
        {
            if (m_Callback != nullptr && percentage >= 0)
                m_Callback(std::min(percentage, 1.0f) * 0.9f);
            return true;
        }

    private:
        ProgressCallback m_Callback;
    };

    Vector3 ToVector3(const aiVector3D& v) { return { v.x, v.y, v.z }; }

    class SceneConverter
    {
    public:
        SceneConverter(const aiScene* scene, const std::string& folder) : m_Scene(scene), m_Folder(folder)
        {
            // Y up (assimp's axes; its COLLADA and DXF readers turn the root to it) to ViewR's Z up:
            // a quarter turn about x, put in front of the root's transform. FBX files say their up
            // axis and are not turned by assimp.
            int32_t upAxis = 1;
            if (scene->mMetaData == nullptr || !scene->mMetaData->Get("UpAxis", upAxis) || upAxis != 2)
                aiMatrix4x4::RotationX((float)(M_PI / 2), m_Turn);
        }

        std::unique_ptr<Scene> Convert()
        {
            auto result = std::make_unique<Scene>();
            const aiNode* root = m_Scene->mRootNode;
            // The file's own root carries only the axis and unit correction; its children become
            // the scene's roots, with that correction, unless it holds meshes itself.
            if (root->mNumMeshes > 0 || root->mNumChildren == 0)
                result->AddRoot(ConvertNode(root));
            else
            {
                m_FoldedRoot = root;
                for (unsigned i = 0; i < root->mNumChildren; ++i)
                    result->AddRoot(ConvertNode(root->mChildren[i]));
            }
            for (unsigned i = 0; i < m_Scene->mNumAnimations; ++i)
                result->Clips.push_back(ConvertAnimation(m_Scene->mAnimations[i]));
            return result;
        }

    private:
        const aiScene* m_Scene;
        std::string m_Folder;
        aiMatrix4x4 m_Turn;
        const aiNode* m_FoldedRoot = nullptr;
        std::map<std::string, std::string> m_IDsByName;
        std::map<std::vector<unsigned>, std::shared_ptr<MeshComponent>> m_Meshes;

        static void Decompose(const aiMatrix4x4& matrix, Vector3& translation, Quaternion& rotation, Vector3& scale)
        {
            aiVector3D s, t;
            aiQuaternion r;
            matrix.Decompose(s, r, t);
            translation = ToVector3(t);
            rotation = { r.x, r.y, r.z, r.w };
            scale = ToVector3(s);
        }

        // A node's transform in ViewR: that of a scene root gets the turn and the folded root's
        // transform in front.
        aiMatrix4x4 ToViewR(const aiNode* node, const aiMatrix4x4& local) const
        {
            if (node->mParent == nullptr)
                return m_Turn * local;
            if (node->mParent == m_FoldedRoot)
                return m_Turn * m_FoldedRoot->mTransformation * local;
            return local;
        }

        std::unique_ptr<Node> ConvertNode(const aiNode* source)
        {
            auto node = std::make_unique<Node>();
            node->Name = source->mName.C_Str();
            node->ID = NewID();
            m_IDsByName.emplace(node->Name, node->ID);
            Decompose(ToViewR(source, source->mTransformation), node->LocalTranslation, node->LocalRotation, node->LocalScale);

            std::vector<unsigned> meshIndices;
            for (unsigned i = 0; i < source->mNumMeshes; ++i)
                if (m_Scene->mMeshes[source->mMeshes[i]]->mPrimitiveTypes & aiPrimitiveType_TRIANGLE)
                    meshIndices.push_back(source->mMeshes[i]);
            if (!meshIndices.empty())
                node->Components.push_back(GetMeshComponent(meshIndices));

            for (unsigned i = 0; i < source->mNumChildren; ++i)
                node->AddChild(ConvertNode(source->mChildren[i]));
            return node;
        }

        // Nodes that use the same meshes share one component.
        std::shared_ptr<MeshComponent> GetMeshComponent(const std::vector<unsigned>& meshIndices)
        {
            auto& component = m_Meshes[meshIndices];
            if (component)
                return component;
            component = std::make_shared<MeshComponent>();
            for (unsigned index : meshIndices)
            {
                const aiMesh* mesh = m_Scene->mMeshes[index];
                MeshPart part;
                for (unsigned v = 0; v < mesh->mNumVertices; ++v)
                {
                    part.Vertices.push_back(ToVector3(mesh->mVertices[v]));
                    part.Normals.push_back(mesh->HasNormals() ? ToVector3(mesh->mNormals[v]) : Vector3 { 0, 0, 0 });
                    if (mesh->HasTextureCoords(0))
                        part.UVs.push_back({ mesh->mTextureCoords[0][v].x, mesh->mTextureCoords[0][v].y });
                }
                for (unsigned f = 0; f < mesh->mNumFaces; ++f)
                    if (mesh->mFaces[f].mNumIndices == 3)
                        part.Indices.insert(part.Indices.end(), mesh->mFaces[f].mIndices, mesh->mFaces[f].mIndices + 3);
                part.Material = ConvertMaterial(m_Scene->mMaterials[mesh->mMaterialIndex]);
                // A DXF entity's colour comes as vertex colours under assimp's grey default material.
                if (mesh->HasVertexColors(0) && part.Material.Name == AI_DEFAULT_MATERIAL_NAME)
                    part.Material.Diffuse = AciColour(mesh->mColors[0][0]);
                component->Parts.push_back(std::move(part));
            }
            return component;
        }

        // Assimp's DXF reader turns a colour index (ACI) into its own 16 colours; back to the index's
        // AutoCAD colour where it is one of the first 15.
        static Color AciColour(const aiColor4D& colour)
        {
            static const float assimp[15][3] = { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 }, { .3f, 1, .3f }, { .3f, .3f, 1 },
                { 1, .3f, .3f }, { 1, 0, 1 }, { 1, .6f, 0 }, { .6f, .3f, 0 }, { 1, 1, 0 }, { .3f, .3f, .3f }, { .8f, .8f, .8f },
                { 0, 0, 0 }, { 1, 1, 1 }, { .6f, 0, 1 } };
            static const float aci[15][3] = { { 1, 0, 0 }, { 1, 1, 0 }, { 0, 1, 0 }, { 0, 1, 1 }, { 0, 0, 1 }, { 1, 0, 1 },
                { 1, 1, 1 }, { .255f, .255f, .255f }, { .502f, .502f, .502f }, { 1, 0, 0 }, { 1, .498f, .498f }, { .8f, 0, 0 },
                { .8f, .4f, .4f }, { .6f, 0, 0 }, { .6f, .298f, .298f } };
            for (int i = 0; i < 15; ++i)
                if (colour.r == assimp[i][0] && colour.g == assimp[i][1] && colour.b == assimp[i][2])
                    return { aci[i][0], aci[i][1], aci[i][2] };
            return { colour.r, colour.g, colour.b };
        }

        MaterialData ConvertMaterial(const aiMaterial* material) const
        {
            MaterialData data;
            aiString name;
            if (material->Get(AI_MATKEY_NAME, name) == AI_SUCCESS)
                data.Name = name.C_Str();
            aiColor3D diffuse;
            if (material->Get(AI_MATKEY_COLOR_DIFFUSE, diffuse) == AI_SUCCESS)
                data.Diffuse = { diffuse.r, diffuse.g, diffuse.b };
            material->Get(AI_MATKEY_OPACITY, data.Opacity);
            aiString texture;
            if (material->GetTexture(aiTextureType_DIFFUSE, 0, &texture) == AI_SUCCESS)
                data.TexturePath = ResolveTexture(texture.C_Str());
            aiUVTransform transform;
            if (material->Get(AI_MATKEY_UVTRANSFORM(aiTextureType_DIFFUSE, 0), transform) == AI_SUCCESS)
            {
                data.Offset = { transform.mTranslation.x, transform.mTranslation.y };
                data.Tiling = { transform.mScaling.x, transform.mScaling.y };
            }
            return data;
        }

        // Texture files by absolute path: relative to the model's folder, or, when the stored path
        // points elsewhere (an absolute path of the authoring machine), beside the model. Textures
        // embedded in the file have no path.
        std::string ResolveTexture(std::string path) const
        {
            if (path.empty() || m_Scene->GetEmbeddedTexture(path.c_str()) != nullptr)
                return "";
            std::replace(path.begin(), path.end(), '\\', '/');
            namespace fs = std::filesystem;
            fs::path resolved = fs::path(path).is_absolute() ? fs::path(path) : fs::path(m_Folder) / path;
            fs::path beside = fs::path(m_Folder) / fs::path(path).filename();
            if (!fs::exists(resolved) && fs::exists(beside))
                resolved = beside;
            return resolved.lexically_normal().string();
        }

        template <typename Key>
        static void AddKeyTimes(const Key* keys, unsigned count, std::vector<double>& times)
        {
            for (unsigned i = 0; i < count; ++i)
                times.push_back(keys[i].mTime);
        }

        static aiVector3D Sample(const aiVectorKey* keys, unsigned count, double time, const aiVector3D& fallback)
        {
            if (count == 0)
                return fallback;
            if (time <= keys[0].mTime)
                return keys[0].mValue;
            for (unsigned i = 1; i < count; ++i)
                if (time <= keys[i].mTime)
                {
                    float f = (float)((time - keys[i - 1].mTime) / (keys[i].mTime - keys[i - 1].mTime));
                    return keys[i - 1].mValue + (keys[i].mValue - keys[i - 1].mValue) * f;
                }
            return keys[count - 1].mValue;
        }

        static aiQuaternion Sample(const aiQuatKey* keys, unsigned count, double time, const aiQuaternion& fallback)
        {
            if (count == 0)
                return fallback;
            if (time <= keys[0].mTime)
                return keys[0].mValue;
            for (unsigned i = 1; i < count; ++i)
                if (time <= keys[i].mTime)
                {
                    aiQuaternion result;
                    float f = (float)((time - keys[i - 1].mTime) / (keys[i].mTime - keys[i - 1].mTime));
                    aiQuaternion::Interpolate(result, keys[i - 1].mValue, keys[i].mValue, f);
                    return result;
                }
            return keys[count - 1].mValue;
        }

        // Every channel becomes ten curves (localPosition.x-z, localRotation.x-w, localScale.x-z)
        // sampled at the same times, in seconds, as the view reads keyframe i of each curve together.
        std::unique_ptr<AnimationClip> ConvertAnimation(const aiAnimation* animation)
        {
            auto clip = std::make_unique<AnimationClip>();
            clip->Name = animation->mName.C_Str();
            double ticksPerSecond = animation->mTicksPerSecond != 0 ? animation->mTicksPerSecond : 25.0;
            static const char* properties[] = { "localPosition.x", "localPosition.y", "localPosition.z",
                                                "localRotation.x", "localRotation.y", "localRotation.z", "localRotation.w",
                                                "localScale.x", "localScale.y", "localScale.z" };
            for (unsigned c = 0; c < animation->mNumChannels; ++c)
            {
                const aiNodeAnim* channel = animation->mChannels[c];
                const aiNode* target = m_Scene->mRootNode->FindNode(channel->mNodeName);
                auto id = m_IDsByName.find(channel->mNodeName.C_Str());
                if (target == nullptr || target == m_FoldedRoot || id == m_IDsByName.end())
                    continue;

                aiVector3D restScale, restPosition;
                aiQuaternion restRotation;
                target->mTransformation.Decompose(restScale, restRotation, restPosition);

                std::vector<double> times;
                AddKeyTimes(channel->mPositionKeys, channel->mNumPositionKeys, times);
                AddKeyTimes(channel->mRotationKeys, channel->mNumRotationKeys, times);
                AddKeyTimes(channel->mScalingKeys, channel->mNumScalingKeys, times);
                std::sort(times.begin(), times.end());
                times.erase(std::unique(times.begin(), times.end()), times.end());

                std::vector<std::unique_ptr<AnimationCurve>> curves;
                for (const char* property : properties)
                {
                    curves.push_back(std::make_unique<AnimationCurve>());
                    curves.back()->NodeID = id->second;
                    curves.back()->Property = property;
                }
                Quaternion previous { 0, 0, 0, 1 };
                for (double time : times)
                {
                    aiMatrix4x4 local(Sample(channel->mScalingKeys, channel->mNumScalingKeys, time, restScale),
                                      Sample(channel->mRotationKeys, channel->mNumRotationKeys, time, restRotation),
                                      Sample(channel->mPositionKeys, channel->mNumPositionKeys, time, restPosition));
                    Vector3 t, s;
                    Quaternion r;
                    Decompose(ToViewR(target, local), t, r, s);
                    // Keep neighbouring quaternions on the same side, as the view blends components.
                    if (previous.x * r.x + previous.y * r.y + previous.z * r.z + previous.w * r.w < 0)
                        r = { -r.x, -r.y, -r.z, -r.w };
                    previous = r;
                    float values[] = { t.x, t.y, t.z, r.x, r.y, r.z, r.w, s.x, s.y, s.z };
                    for (size_t i = 0; i < curves.size(); ++i)
                        curves[i]->Keyframes.push_back({ (float)(time / ticksPerSecond), values[i], Linear });
                }
                for (auto& curve : curves)
                    clip->Curves.push_back(std::move(curve));
            }
            return clip;
        }
    };
}

// Reads the file; returns the scene and sets status to success, or null with a failure status.
IMPORTER_EXPORT void* LoadFile(const char* path, int32_t* status, ProgressCallback progress)
{
    *status = StatusFailed;
    try
    {
        Assimp::Importer importer;
        importer.SetProgressHandler(new Progress(progress)); // owned by the importer
        importer.SetPropertyBool(AI_CONFIG_IMPORT_FBX_PRESERVE_PIVOTS, false);
        importer.SetPropertyInteger(AI_CONFIG_PP_SBP_REMOVE, aiPrimitiveType_POINT | aiPrimitiveType_LINE);
        const aiScene* scene = importer.ReadFile(path, aiProcess_Triangulate | aiProcess_GenSmoothNormals |
                                                       aiProcess_JoinIdenticalVertices | aiProcess_SortByPType |
                                                       aiProcess_GlobalScale);
        if (scene == nullptr || scene->mRootNode == nullptr)
            return nullptr;
        std::string folder = std::filesystem::absolute(path).parent_path().string();
        Scene* result = SceneConverter(scene, folder).Convert().release();
        *status = StatusSuccess;
        return result;
    }
    catch (...)
    {
        return nullptr;
    }
}

// Reports the vertices, normals and UVs of all submeshes (indices of each submesh counted into
// the whole vertex list), then each submesh's indices through the adder that newSubmesh returns,
// followed by its material. Each adder is used before the next is asked for, as the managed side
// keeps only the latest alive.
IMPORTER_EXPORT void GetMesh(MeshComponent* mesh, Vector3Add addVertex, Vector3Add addNormal, Vector2Add addUV,
                             SubmeshAdd newSubmesh, MaterialAdd addMaterial)
{
    bool hasUVs = std::any_of(mesh->Parts.begin(), mesh->Parts.end(), [](const MeshPart& part) { return !part.UVs.empty(); });
    for (const MeshPart& part : mesh->Parts)
    {
        for (size_t i = 0; i < part.Vertices.size(); ++i)
        {
            addVertex(part.Vertices[i]);
            addNormal(part.Normals[i]);
            if (hasUVs)
                addUV(part.UVs.empty() ? Vector2 { 0, 0 } : part.UVs[i]);
        }
    }
    uint32_t offset = 0;
    for (const MeshPart& part : mesh->Parts)
    {
        IndexAdd addIndex = newSubmesh();
        for (uint32_t index : part.Indices)
            addIndex(index + offset);
        offset += (uint32_t)part.Vertices.size();
        const MaterialData& material = part.Material;
        addMaterial(material.Name.c_str(), material.Diffuse, material.Opacity, material.TexturePath.c_str(),
                    material.Offset, material.Tiling);
    }
}

IMPORTER_EXPORT void GetLightColor(LightComponent* light, Color* color) { *color = light->LightColor; }

IMPORTER_EXPORT void GetIntensity(LightComponent* light, float* intensity) { *intensity = light->Intensity; }

IMPORTER_EXPORT void GetSpotAngle(LightComponent* light, float* angle) { *angle = light->SpotAngle; }

IMPORTER_EXPORT void GetIsEnabled(LightComponent* light, int32_t* isEnabled) { *isEnabled = light->IsEnabled; }

IMPORTER_EXPORT void GetLightType(LightComponent* light, int32_t* type) { *type = light->LightType; }

IMPORTER_EXPORT float GetTime(KeyframeData* keyframe) { return keyframe->Time; }

IMPORTER_EXPORT float GetValue(KeyframeData* keyframe) { return keyframe->Value; }

IMPORTER_EXPORT int32_t GetInterpolation(KeyframeData* keyframe) { return keyframe->Interpolation; }
