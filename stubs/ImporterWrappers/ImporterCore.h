// Stands in for the object model of the vendor's native ImporterCoreWrapper library: the node
// hierarchy, components, scenes and animation clips that the importer wrappers build and that
// 046 (CalmeTro.ViewR.IO.Marshalling) walks through the C entry points of ImporterCoreWrapper.cpp.
// Header only, so each wrapper library carries the same layout without linking to the others.
#pragma once

#include <cstdint>
#include <cstdio>
#include <memory>
#include <random>
#include <string>
#include <vector>

#define IMPORTER_EXPORT extern "C" __attribute__((visibility("default")))

namespace ImporterCore
{
    // Blittable structs with the managed layouts (034 Data.Geometry / Data.Spline, 046 Data).
    struct Vector2 { float X, Y; };
    struct Vector3 { float x, y, z; };
    struct Quaternion { float x, y, z, w; };
    struct Color { float Red, Green, Blue; };
    struct ControlPoint { float x, y, z, weight; };
    struct KeyframeData { float Time; float Value; int Interpolation; };

    // Numbers of 034's EType; 043 and 045 name them eMesh / Mesh / Spline.
    enum EType : int32_t { eADMesh = 0, eOCMesh = 1, eOCSpline = 2, eADLight = 3 };

    // Values written to the Operation_Status out parameter of LoadFile (eSuccess / Done = 0).
    enum OperationStatus : int32_t { StatusSuccess = 0, StatusFailed = 1 };

    // Interpolation codes of 046 Data.Interpolation and 043 Interpolation.
    enum InterpolationCode : int32_t { Constant = 0, Linear = 1, Cubic = 2 };

    // Callback shapes of the DllImport delegates (all Cdecl).
    typedef void (*PointerAdd)(void*);
    typedef void (*KeyframeAdd)(KeyframeData);
    typedef void (*Vector3Add)(Vector3);
    typedef void (*Vector2Add)(Vector2);
    typedef void (*IndexAdd)(uint32_t);
    typedef IndexAdd (*SubmeshAdd)();
    typedef void (*MaterialAdd)(const char* name, Color color, float opacity, const char* texturePath,
                                Vector2 offset, Vector2 tiling);
    typedef void (*ControlPointAdd)(ControlPoint);
    typedef void (*FloatAdd)(float);
    typedef void (*ProgressCallback)(float);

    struct Component
    {
        virtual ~Component() = default;
        virtual EType Type() const = 0;
    };

    struct Scene;

    struct Node
    {
        std::string Name;
        std::string ID;
        Vector3 LocalTranslation { 0, 0, 0 };
        Quaternion LocalRotation { 0, 0, 0, 1 };
        Vector3 LocalScale { 1, 1, 1 };
        Node* Parent = nullptr;
        Scene* OwnerScene = nullptr;
        std::vector<std::unique_ptr<Node>> Children;
        std::vector<std::shared_ptr<Component>> Components;

        Node* AddChild(std::unique_ptr<Node> child)
        {
            child->Parent = this;
            Children.push_back(std::move(child));
            return Children.back().get();
        }
    };

    struct AnimationCurve
    {
        std::string NodeID;
        std::string Property;
        std::vector<KeyframeData> Keyframes;
    };

    struct AnimationClip
    {
        std::string Name;
        std::vector<std::unique_ptr<AnimationCurve>> Curves;
    };

    struct Scene
    {
        std::vector<std::unique_ptr<Node>> Roots;
        std::vector<std::unique_ptr<AnimationClip>> Clips;

        Node* AddRoot(std::unique_ptr<Node> root)
        {
            root->OwnerScene = this;
            Roots.push_back(std::move(root));
            return Roots.back().get();
        }
    };

    // A random (version 4) GUID string, so node IDs stay unique when files are merged into one
    // scene, as 044 does for glTF nodes.
    inline std::string NewID()
    {
        thread_local std::mt19937_64 generator { std::random_device {}() };
        uint64_t high = generator(), low = generator();
        high = (high & 0xFFFFFFFFFFFF0FFFull) | 0x0000000000004000ull;
        low = (low & 0x3FFFFFFFFFFFFFFFull) | 0x8000000000000000ull;
        char text[37];
        snprintf(text, sizeof(text), "%08x-%04x-%04x-%04x-%012llx", (unsigned)(high >> 32),
                 (unsigned)((high >> 16) & 0xFFFF), (unsigned)(high & 0xFFFF), (unsigned)(low >> 48),
                 (unsigned long long)(low & 0xFFFFFFFFFFFFull));
        return text;
    }
}
