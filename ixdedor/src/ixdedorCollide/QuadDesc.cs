/*
 * Wraps a native description record for a quadric-bounded shape, and exposes its fields as
 * properties that read and write the native record through its handle. Pointer-valued fields come
 * back as non-owning wrappers, or as null for a zero pointer. Disposal either unreferences or
 * deletes the native record, depending on isReferencedClass.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class QuadDesc : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native record; it is cleared before the release, so
  /// release happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public QuadDesc(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(QuadDesc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer passes false so that an undisposed record is still released; Dispose()
  /// suppresses the finalizer afterwards.
  /// </summary>
  ~QuadDesc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, an owned non-zero handle is either unreferenced, with an access violation
  /// ignored, or freed with the native destructor.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock( this ) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_QuadDesc(swigCPtr);
        }
      }
    }
  }

  public bool hollow {
    set {
      ixdedorCollideSWIGPINVOKE.QuadDesc_hollow_set(swigCPtr, value);
    } 
    get {
      return ixdedorCollideSWIGPINVOKE.QuadDesc_hollow_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The setter stores the raw pointer held by the wrapper, so a null wrapper stores a null
  /// pointer. The getter's wrapper does not own the array.
  /// </summary>
  public SWIGTYPE_p_double radiuses {
    set {
      ixdedorCollideSWIGPINVOKE.QuadDesc_radiuses_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorCollideSWIGPINVOKE.QuadDesc_radiuses_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    } 
  }

  public double thickness {
    set {
      ixdedorCollideSWIGPINVOKE.QuadDesc_thickness_set(swigCPtr, value);
    } 
    get {
      return ixdedorCollideSWIGPINVOKE.QuadDesc_thickness_get(swigCPtr);
    } 
  }

  public SWIGTYPE_p_double positions {
    set {
      ixdedorCollideSWIGPINVOKE.QuadDesc_positions_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorCollideSWIGPINVOKE.QuadDesc_positions_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    } 
  }

  public double innerTopPosition {
    set {
      ixdedorCollideSWIGPINVOKE.QuadDesc_innerTopPosition_set(swigCPtr, value);
    } 
    get {
      return ixdedorCollideSWIGPINVOKE.QuadDesc_innerTopPosition_get(swigCPtr);
    } 
  }

  public Quadric3D outerQ {
    set {
      // Passes the quadric's handle, or a zero handle when the value is null.
      ixdedorCollideSWIGPINVOKE.QuadDesc_outerQ_set(swigCPtr, Quadric3D.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorCollideSWIGPINVOKE.QuadDesc_outerQ_get(swigCPtr);
      // The returned quadric wrapper does not own the native field, so disposing it releases
      // nothing.
      return (cPtr == IntPtr.Zero) ? null : new Quadric3D(cPtr, false);
    } 
  }

  public Quadric3D innerQ {
    set {
      ixdedorCollideSWIGPINVOKE.QuadDesc_innerQ_set(swigCPtr, Quadric3D.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorCollideSWIGPINVOKE.QuadDesc_innerQ_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Quadric3D(cPtr, false);
    } 
  }

  /// <summary>
  /// Passed to native code as the ints 0, 1 and 2 in declaration order, so reordering the members
  /// changes which plane is selected.
  /// </summary>
  public enum PlaneIndex {
    TopPlane,
    BottomPlane,
    ClosestPlane
  }

  public QuadDesc() : this(ixdedorCollideSWIGPINVOKE.new_QuadDesc(), true) {
  }

  public double getRadius(PlaneIndex idx) {
    return ixdedorCollideSWIGPINVOKE.QuadDesc_getRadius(swigCPtr, (int)idx);
  }

  public double getPosition(PlaneIndex idx) {
    return ixdedorCollideSWIGPINVOKE.QuadDesc_getPosition(swigCPtr, (int)idx);
  }

  public double getHeight() {
    return ixdedorCollideSWIGPINVOKE.QuadDesc_getHeight(swigCPtr);
  }

}

}
