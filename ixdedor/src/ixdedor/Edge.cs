/*
 * Wraps a native edge made of two points, p1 and p2. Their values live on the native side and are
 * read or written through a native call on each property access. The class keeps its own ownership
 * flag and implements both Dispose and a finalizer.
 */
namespace ixdedor {
public class Edge : CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Edge(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(Edge obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer passes false; both paths release native memory in the same way.
  /// </summary>
  ~Edge() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization avoids a second pass after an explicit Dispose; the cleared
    // ownership flag would make a later call do nothing anyway.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
        swigCMemOwn = false;
        // Objects that are not reference-counted are destroyed directly through the native delete
        // call.
        ixdedorSWIGPINVOKE.delete_Edge(swigCPtr);
      }
    }
  }

  public Vec3 p1 {
    set {
      ixdedorSWIGPINVOKE.Edge_p1_set(swigCPtr, value);
    } 
    get {
      return ixdedorSWIGPINVOKE.Edge_p1_get(swigCPtr);
    } 
  }

  public Vec3 p2 {
    set {
      ixdedorSWIGPINVOKE.Edge_p2_set(swigCPtr, value);
    } 
    get {
      return ixdedorSWIGPINVOKE.Edge_p2_get(swigCPtr);
    } 
  }

/** empty constructor */
  public Edge() : this(ixdedorSWIGPINVOKE.new_Edge__SWIG_0(), true) {
  }

  public Edge(Vec3 _p1, Vec3 _p2) : this(ixdedorSWIGPINVOKE.new_Edge__SWIG_1(_p1, _p2), true) {
  }

}
}
