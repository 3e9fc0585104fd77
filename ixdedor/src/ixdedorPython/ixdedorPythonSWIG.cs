/*
 * Static entry points that forward to native functions through ixdedorPythonSWIGPINVOKE.
 * getContext wraps the returned pointer in a handle that does not own it, or returns null for a
 * zero pointer. doFile checks for an error the native call left pending and rethrows it. The
 * integer constants are read from native getters once, when the class is initialized.
 */
namespace ixdedorPython {
using System;

public class ixdedorPythonSWIG {
  static public SWIGTYPE_p_ixdedorPython__ScriptContext getContext() {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.getContext();
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorPython__ScriptContext(cPtr, false);
  }

  static public bool scriptIsAttached() {
    return ixdedorPythonSWIGPINVOKE.scriptIsAttached();
  }

  static public bool doFile(string path) {
    bool ret = ixdedorPythonSWIGPINVOKE.doFile(path);
    // Checked after the call, so a native error during the call surfaces as a managed exception
    // and the bool result is not returned.
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static readonly int AGXPYTHON_SCRIPTIDEDATA_H = ixdedorPythonSWIGPINVOKE.AGXPYTHON_SCRIPTIDEDATA_H_get();
  public static readonly int AGXPYTHON_SCRIPTIDEINTERPRETER_H = ixdedorPythonSWIGPINVOKE.AGXPYTHON_SCRIPTIDEINTERPRETER_H_get();
  public static readonly int AGXPYTHON_SCRIPTIDEAUTOCOMPLETE_H = ixdedorPythonSWIGPINVOKE.AGXPYTHON_SCRIPTIDEAUTOCOMPLETE_H_get();
  public static readonly int AGXPYTHON_SCRIPTIDE_H = ixdedorPythonSWIGPINVOKE.AGXPYTHON_SCRIPTIDE_H_get();
  public static readonly int AGXPYTHON_SCRIPTRUNTIMELISTENER_H = ixdedorPythonSWIGPINVOKE.AGXPYTHON_SCRIPTRUNTIMELISTENER_H_get();
  public static readonly int AGXPYTHON_SCRIPTCONSOLE_H = ixdedorPythonSWIGPINVOKE.AGXPYTHON_SCRIPTCONSOLE_H_get();
  public static readonly int AGXPYTHON_REACTIVECRIPT_H = ixdedorPythonSWIGPINVOKE.AGXPYTHON_REACTIVECRIPT_H_get();
}

}
