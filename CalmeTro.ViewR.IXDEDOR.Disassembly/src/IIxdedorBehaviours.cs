using CalmeTro.ViewR.Unity.VR.PointerTool;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly {
    /// <summary>
    /// The pointer behaviours of the disassembly, told apart from the default ones for injection.
    /// </summary>
    public interface IIxdedorDragBehaviour : IDragBehaviour {
    }

    public interface IIxdedorClickBehaviour : IClickBehaviour {
    }

    public interface IIxdedorEnterExitBehaviour : IEnterExitBehaviour {
    }
}
