/*
 * Exposes native scene loading, texturing, cube-map image loading and script-error access as
 * static C# methods. Each method turns its managed arguments into native handles or plain values
 * and forwards them to a matching entry point in ixdedorOSGSWIGPINVOKE. The shorter overloads of
 * readFile_osg and setTexture call separate native entry points that take fewer arguments, so the
 * omitted trailing values are chosen on the native side, not here. readFile_osg and
 * loadCubeMapImages check SWIGPendingException after the native call and rethrow it before
 * returning a result.
 */
namespace ixdedorOSG {
public class ixdedorOSGSWIG {
  /// <summary>
  /// This is the full overload: every argument reaches readFile_osg__SWIG_0. The ulong selection is
  /// passed through as an unsigned 64-bit value, and detailRatio as a double, both unchanged.
  /// </summary>
  public static bool readFile_osg(string filename, ixdedorSDK.Simulation simulation, SWIGTYPE_p_osg__Group root, ixdedorSDK.Assembly parent, double detailRatio, bool createAxis, ulong selection) {
    bool ret = ixdedorOSGSWIGPINVOKE.readFile_osg__SWIG_0(filename, ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_osg__Group.getCPtr(root), ixdedorSDK.Assembly.getCPtr(parent), detailRatio, createAxis, selection);
    // The native call records any error in SWIGPendingException instead of throwing across the
    // boundary. This check must come right after the call; without it a failure would surface only
    // as the returned bool.
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload drops selection and calls readFile_osg__SWIG_1, which takes one argument fewer.
  /// </summary>
  public static bool readFile_osg(string filename, ixdedorSDK.Simulation simulation, SWIGTYPE_p_osg__Group root, ixdedorSDK.Assembly parent, double detailRatio, bool createAxis) {
    bool ret = ixdedorOSGSWIGPINVOKE.readFile_osg__SWIG_1(filename, ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_osg__Group.getCPtr(root), ixdedorSDK.Assembly.getCPtr(parent), detailRatio, createAxis);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload drops createAxis and selection and calls readFile_osg__SWIG_2.
  /// </summary>
  public static bool readFile_osg(string filename, ixdedorSDK.Simulation simulation, SWIGTYPE_p_osg__Group root, ixdedorSDK.Assembly parent, double detailRatio) {
    bool ret = ixdedorOSGSWIGPINVOKE.readFile_osg__SWIG_2(filename, ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_osg__Group.getCPtr(root), ixdedorSDK.Assembly.getCPtr(parent), detailRatio);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload drops detailRatio as well and calls readFile_osg__SWIG_3; parent is still
  /// converted with Assembly.getCPtr.
  /// </summary>
  public static bool readFile_osg(string filename, ixdedorSDK.Simulation simulation, SWIGTYPE_p_osg__Group root, ixdedorSDK.Assembly parent) {
    bool ret = ixdedorOSGSWIGPINVOKE.readFile_osg__SWIG_3(filename, ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_osg__Group.getCPtr(root), ixdedorSDK.Assembly.getCPtr(parent));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the shortest overload: only the file name, the simulation handle and the root group
  /// handle reach readFile_osg__SWIG_4.
  /// </summary>
  public static bool readFile_osg(string filename, ixdedorSDK.Simulation simulation, SWIGTYPE_p_osg__Group root) {
    bool ret = ixdedorOSGSWIGPINVOKE.readFile_osg__SWIG_4(filename, ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_osg__Group.getCPtr(root));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool setTexture(GeometryNode node, Texture2D texture, bool repeat, TextureMode mode, float scaleU, float scaleV) {
    // TextureMode is cast to int, so the native side receives the enum member's numeric value.
    // scaleU and scaleV are passed as floats unchanged.
    bool ret = ixdedorOSGSWIGPINVOKE.setTexture__SWIG_0(GeometryNode.getCPtr(node), Texture2D.getCPtr(texture), repeat, (int)mode, scaleU, scaleV);
    return ret;
  }

  public static bool setTexture(GeometryNode node, Texture2D texture, bool repeat, TextureMode mode, float scaleU) {
    bool ret = ixdedorOSGSWIGPINVOKE.setTexture__SWIG_1(GeometryNode.getCPtr(node), Texture2D.getCPtr(texture), repeat, (int)mode, scaleU);
    return ret;
  }

  public static bool setTexture(GeometryNode node, Texture2D texture, bool repeat, TextureMode mode) {
    bool ret = ixdedorOSGSWIGPINVOKE.setTexture__SWIG_2(GeometryNode.getCPtr(node), Texture2D.getCPtr(texture), repeat, (int)mode);
    return ret;
  }

  public static bool setTexture(GeometryNode node, Texture2D texture, bool repeat) {
    bool ret = ixdedorOSGSWIGPINVOKE.setTexture__SWIG_3(GeometryNode.getCPtr(node), Texture2D.getCPtr(texture), repeat);
    return ret;
  }

  /// <summary>
  /// Only the node and the texture are forwarded, to setTexture__SWIG_4; repeat, mode and both
  /// scales are left to that entry point.
  /// </summary>
  public static bool setTexture(GeometryNode node, Texture2D texture) {
    bool ret = ixdedorOSGSWIGPINVOKE.setTexture__SWIG_4(GeometryNode.getCPtr(node), Texture2D.getCPtr(texture));
    return ret;
  }

  public static bool loadCubeMapImages(string imagename, string filetype, SWIGTYPE_p_ixdedor__VectorT_osg__ref_ptrT_osg__Image_t_t images) {
    // images goes across as a pointer to the native vector, so the native call acts on that same
    // vector object.
    bool ret = ixdedorOSGSWIGPINVOKE.loadCubeMapImages(imagename, filetype, SWIGTYPE_p_ixdedor__VectorT_osg__ref_ptrT_osg__Image_t_t.getCPtr(images));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stored script error message is returned as a string from the native layer; it is cleared
  /// only through the separate resetScriptError call.
  /// </summary>
  public static string readScriptError() {
    string ret = ixdedorOSGSWIGPINVOKE.readScriptError();
    return ret;
  }

  public static void resetScriptError() {
    ixdedorOSGSWIGPINVOKE.resetScriptError();
  }

  /// <summary>
  /// Python script errors are read and reset through their own native entry points, separate from
  /// readScriptError and resetScriptError.
  /// </summary>
  public static string readPythonScriptError() {
    string ret = ixdedorOSGSWIGPINVOKE.readPythonScriptError();
    return ret;
  }

  public static void resetPythonScriptError() {
    ixdedorOSGSWIGPINVOKE.resetPythonScriptError();
  }

}

}
