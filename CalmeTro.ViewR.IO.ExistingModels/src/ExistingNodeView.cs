/*
 * Node view for existing objects. After the base visual update, it plays or stops a particle
 * system and turns a light on the same object on or off to match hierarchy visibility.
 */
using CalmeTro.ViewR.Unity.View;
using UnityEngine;
using UnityEngine.Rendering;

namespace CalmeTro.ViewR.IO.ExistingModels {
    public class ExistingNodeView : NodeView {
        protected override void UpdateVisuals() {
            base.UpdateVisuals();

            var particle = GetComponent<ParticleSystem>();

            if (particle != null) {
                if (IsVisibleInHierarchy)
                    particle.Play();
                else
                    particle.Stop();
            }

            var light = GetComponent<Light>();

            if (light != null) {
                light.enabled = IsVisibleInHierarchy;
            }
        }
    }
}
