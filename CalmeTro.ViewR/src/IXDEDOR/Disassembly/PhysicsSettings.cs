/*
 * Plain holder for the physics settings, starting with anti-gravity on and inertia at 1.0.
 */
namespace CalmeTro.ViewR.IXDEDOR.Disassembly
{
    public class PhysicsSettings : IPhysicsSettings
    {
        #region implemented abstracts

        public bool UseAntiGravity { get; set; } = true;

        public float Inertia { get; set; } = 1.0f;

        #endregion
    }
}
