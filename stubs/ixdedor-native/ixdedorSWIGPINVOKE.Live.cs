// Stand-in for the native ixdedor physics engine, module ixdedor: the members written by hand
// (regen.py leaves them out of the generated ixdedorSWIGPINVOKE.cs).
using System;
using System.Runtime.InteropServices;
using static ixdedor.NativeHandle;

namespace ixdedor {

internal static partial class ixdedorSWIGPINVOKE {
  static readonly IntPtr s_runtime = New();

  // The engine's runtime singleton exists, but holds no licence: every unlock and check refuses.
  public static IntPtr Runtime_instance() => s_runtime;
  public static bool Runtime_unlock__SWIG_0(HandleRef jarg1, string jarg2) => false;
  public static bool Runtime_verifyAndUnlock(HandleRef jarg1, string jarg2) => false;
  public static bool Runtime_isValid(HandleRef jarg1) => false;
  public static bool Runtime_isModuleEnabled(HandleRef jarg1, string jarg2) => false;
}

}
