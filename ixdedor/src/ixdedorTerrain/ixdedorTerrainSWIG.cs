/*
 * Declares an empty ixdedorTerrainSWIG class in namespace ixdedorTerrain.
 */
namespace ixdedorTerrain {

public class ixdedorTerrainSWIG {
}

}
