/*
 * Sets a constraint's translational and rotational compliance from the body's mass and the squared
 * distance between the constraint's two frames, and gives both the same fixed damping of one
 * sixth.
 */
using CalmeTro.ViewR.IXDEDOR.Disassembly.Elements;
using UnityEngine;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly {
    public static class ComplianceDampingHandler {
        public static float TranslationalCompliance = 2e-4f;
        public static float RotationalCompliance = 5e-4f;

        public static void SetComplianceDamping(IIxdedorConstraint constraint, IIxdedorRigidbody rigidbody) {
            var mass = rigidbody.Mass;
            var refConnDistSQR = Vector3.SqrMagnitude(constraint.ReferenceFramePosition - constraint.ConnectedFramePosition) + 0.1f;
            // A squared distance of 1.0 becomes 1.1 and is kept. A squared distance of 2.0 becomes
            // 2.1, which is above 1.5, so it is squared to 4.41. Far frames therefore get much
            // smaller translational compliance.
            refConnDistSQR = refConnDistSQR > 1.5f ? refConnDistSQR * refConnDistSQR : refConnDistSQR;
            // Masses below 1 count as 1, so a light body never raises compliance above the base
            // value divided by the distance term.
            var translationalCompliance = TranslationalCompliance / (refConnDistSQR * Mathf.Max(mass, 1f));
            var rotationalCompliance = RotationalCompliance / Mathf.Max(mass, 1f);
            var damping = 1.0f / 6f;

            constraint.SetCompliance(translationalCompliance, rotationalCompliance);
            constraint.SetDamping(damping, damping);
        }
    }
}
