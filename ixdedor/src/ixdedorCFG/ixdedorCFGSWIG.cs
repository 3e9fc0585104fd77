/*
 * Declares one empty public class whose only constructor does nothing.
 */
namespace ixdedorCFG {
public class ixdedorCFGSWIG {
  public ixdedorCFGSWIG() {
  }
}
}
