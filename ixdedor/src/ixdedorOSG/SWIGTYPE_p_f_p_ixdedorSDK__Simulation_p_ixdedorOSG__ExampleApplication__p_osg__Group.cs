/*
 * Holds an opaque native pointer that managed code only passes back to native calls; with no
 * finalizer or Dispose it never frees what it points to.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Leaves the handle at zero, matching what getCPtr returns for null.
  /// </summary>
  public SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_p_ixdedorSDK__Simulation_p_ixdedorOSG__ExampleApplication__p_osg__Group obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
