/*
 * Declares opaque handle types for native objects that C# code can hold and pass along but not
 * inspect: a script context, an iterator into a map of script IDE data, and a vector of that data.
 * Each one stores a single HandleRef. The pointer constructor keeps cPtr, the parameterless one
 * holds a zero pointer, and getCPtr turns null into a zero handle. None of these types frees
 * native memory.
 */
namespace ixdedorPython {
public class SWIGTYPE_p_ixdedorPython__ScriptContext {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored; the HandleRef names this wrapper so it stays reachable while a native
  /// call is using the pointer.
  /// </summary>
  public SWIGTYPE_p_ixdedorPython__ScriptContext(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorPython__ScriptContext() {
    // Produces the same zero handle, with no wrapper, that getCPtr returns for null.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_ixdedorPython__ScriptContext obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace ixdedorPython {
/// <summary>
/// Same pattern as the script-context handle, for a native map iterator; it has no increment or
/// dereference, so it can only be handed back to native functions.
/// </summary>
public class SWIGTYPE_p_std__mapT_size_t_ixdedor__ref_ptrT_ixdedorPython__ScriptIDEData_t_ixdedorPython__ScriptIDEData__compare_t__iterator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SWIGTYPE_p_std__mapT_size_t_ixdedor__ref_ptrT_ixdedorPython__ScriptIDEData_t_ixdedorPython__ScriptIDEData__compare_t__iterator(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__mapT_size_t_ixdedor__ref_ptrT_ixdedorPython__ScriptIDEData_t_ixdedorPython__ScriptIDEData__compare_t__iterator() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__mapT_size_t_ixdedor__ref_ptrT_ixdedorPython__ScriptIDEData_t_ixdedorPython__ScriptIDEData__compare_t__iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace ixdedorPython {
/// <summary>
/// Same pattern again, for a native vector; it exposes no count or indexer to C#.
/// </summary>
public class SWIGTYPE_p_std__vectorT_ixdedor__ref_ptrT_ixdedorPython__ScriptIDEData_t_t {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public SWIGTYPE_p_std__vectorT_ixdedor__ref_ptrT_ixdedorPython__ScriptIDEData_t_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__vectorT_ixdedor__ref_ptrT_ixdedorPython__ScriptIDEData_t_t() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__vectorT_ixdedor__ref_ptrT_ixdedorPython__ScriptIDEData_t_t obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
