// Stand-in for the native ixdedor physics engine's object memory: every object the engine "creates"
// (new_* in the *SWIGPINVOKE stand-ins) gets a distinct non-zero handle, so 006's wrappers own,
// pass and dispose real-looking pointers. Nothing is ever dereferenced.
using System;
using System.Threading;

namespace ixdedor {

internal static class NativeHandle {
  static long s_last;

  public static IntPtr New() { return new IntPtr(Interlocked.Increment(ref s_last)); }
}

}
