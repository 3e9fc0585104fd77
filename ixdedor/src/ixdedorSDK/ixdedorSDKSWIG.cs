namespace ixdedorSDK {
/// <summary>
/// Declares no members, so it adds only its name to ixdedorSDK.
/// </summary>
public class ixdedorSDKSWIG {
}

}
