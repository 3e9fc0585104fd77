/*
 * Contract for two physics settings: an anti-gravity switch and inertia.
 */
namespace CalmeTro.ViewR.IXDEDOR.Disassembly {
    public interface IPhysicsSettings {
        bool UseAntiGravity { get; set; }
        float Inertia { get; set; }
    }
}
