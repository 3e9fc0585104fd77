/*
 * Looks up native type descriptors by name or by numeric id and wraps them without ownership,
 * returning null when none is found.
 */
namespace ixdedorData {
using System;

public class ixdedorDataSWIG {
  static public Type getType(string name) {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.getType__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    Type ret = (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
    // Name lookups check for a pending native exception after wrapping the result, so a native
    // error throws instead of returning a value.
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public Type getOrCreateType(string name) {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.getOrCreateType(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    Type ret = (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public Type getType(ulong id) {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.getType__SWIG_1(id);
    return (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
  }

  /// <summary>
  /// Read from native code once, when the class is first initialised.
  /// </summary>
  public readonly static int IXDEDOR_TYPE_NAME_MAX_LENGTH = ixdedorDataSWIGPINVOKE.IXDEDOR_TYPE_NAME_MAX_LENGTH_get();
}

}
