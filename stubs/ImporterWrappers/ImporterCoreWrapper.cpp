// Stands in for the vendor's native ImporterCoreWrapper library (libImporterCoreWrapper.so): the
// C entry points through which 046 (CalmeTro.ViewR.IO.Marshalling) walks the scenes, nodes,
// components and animation clips that AutodeskImporterWrapper and OpenCascadeImporterWrapper build.
#include "ImporterCore.h"

#include <algorithm>

using namespace ImporterCore;

namespace
{
    template <typename T>
    void ReportEach(const std::vector<T>& items, PointerAdd add)
    {
        for (const auto& item : items)
            add(item.get());
    }

    void RemoveFrom(std::vector<std::unique_ptr<Node>>& owners, Node* node)
    {
        owners.erase(std::remove_if(owners.begin(), owners.end(),
                                    [node](const std::unique_ptr<Node>& owned) { return owned.get() == node; }),
                     owners.end());
    }
}

IMPORTER_EXPORT void GetSceneNodes(Scene* scene, PointerAdd add) { ReportEach(scene->Roots, add); }

IMPORTER_EXPORT void GetAnimationClips(Scene* scene, PointerAdd add) { ReportEach(scene->Clips, add); }

IMPORTER_EXPORT void GetAnimationCurves(AnimationClip* clip, PointerAdd add) { ReportEach(clip->Curves, add); }

IMPORTER_EXPORT const char* GetAnimationNodeID(AnimationCurve* curve) { return curve->NodeID.c_str(); }

IMPORTER_EXPORT const char* GetAnimatedProperty(AnimationCurve* curve) { return curve->Property.c_str(); }

IMPORTER_EXPORT void GetKeyframes(AnimationCurve* curve, KeyframeAdd add)
{
    for (const KeyframeData& keyframe : curve->Keyframes)
        add(keyframe);
}

IMPORTER_EXPORT void GetChildsVector(Node* node, PointerAdd add) { ReportEach(node->Children, add); }

IMPORTER_EXPORT void GetComponentsVector(Node* node, PointerAdd add) { ReportEach(node->Components, add); }

IMPORTER_EXPORT void GetComponentType(Component* component, int32_t* type) { *type = component->Type(); }

IMPORTER_EXPORT void GetLocalTranslation(Node* node, Vector3* translation) { *translation = node->LocalTranslation; }

IMPORTER_EXPORT void GetLocalRotation(Node* node, Quaternion* rotation) { *rotation = node->LocalRotation; }

IMPORTER_EXPORT void GetLocalScale(Node* node, Vector3* scale) { *scale = node->LocalScale; }

IMPORTER_EXPORT const char* GetName(Node* node) { return node->Name.c_str(); }

IMPORTER_EXPORT const char* GetID(Node* node) { return node->ID.c_str(); }

IMPORTER_EXPORT void IsRoot(Node* node, int32_t* isRoot) { *isRoot = node->Parent == nullptr ? 1 : 0; }

// Frees the node with its subtree and unhooks it from its parent or scene.
IMPORTER_EXPORT void Delete(Node* node)
{
    if (node->Parent != nullptr)
        RemoveFrom(node->Parent->Children, node);
    else if (node->OwnerScene != nullptr)
        RemoveFrom(node->OwnerScene->Roots, node);
    else
        delete node;
}

// Frees a hierarchy that OpenCascadeImporterWrapper's LoadFile handed out (its root node).
IMPORTER_EXPORT void DeleteHierarchyDescriptionFromCache(Node* root) { Delete(root); }
