/*
 * Wraps a native triangle mesh as a Mesh subclass whose methods forward to native calls through
 * the stored pointer, and lets wrappers be recycled through a shared object pool. Each wrapper
 * keeps its own pointer while the base wrapper receives the upcast form, and
 * ReconfigureSwigPointer keeps the two in step. Ownership decides what Dispose and
 * ClearObjectForPool do: an owned pointer is released with unreference, after the ownership flag
 * is cleared so the release happens at most once per pointer. Copies returned by clone,
 * shallowCopy and deepCopy come from pools and are marked as not owning their pointer.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class Trimesh : Mesh, ixdedor.IPoolable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted by Trimesh_SWIGUpcast, while swigCPtr keeps
  /// the unconverted one; both refer to the same native object.
  /// </summary>
  public Trimesh(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Trimesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Trimesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr)  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Trimesh_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Runs under the same lock as ClearObjectForPool. For a referenced class, an owned non-zero
    // pointer is released by unreference, and an AccessViolationException from it is ignored;
    // otherwise an owned non-zero pointer raises MethodAccessException.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public static ixdedor.ObjectPool<Trimesh> GetObjectPool() {
    return ixdedor.ObjectPool<Trimesh>.Instance;
  }

  /// <summary>
  /// Returns true only when a non-zero pointer was held. It releases that pointer first if owned,
  /// then zeroes swigCPtr, so a second call returns false.
  /// </summary>
  public bool ClearObjectForPool() {
    bool ret = false ;
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }

        ret =  true ;
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero) ;
      }
    }
    return ret ;
  }

  /// <summary>
  /// The pool receives this wrapper only when ClearObjectForPool succeeded, so an already cleared
  /// wrapper is not added twice.
  /// </summary>
  public void ReturnToPool() {
    if ( ClearObjectForPool()) {
      GetObjectPool().ReturnToPool ( this ) ;
    }
  }

  /// <summary>
  /// The owner flag is set before the pointer, so a later Dispose or ClearObjectForPool sees the
  /// ownership that belongs to the new pointer.
  /// </summary>
  public void ReconfigurePooledObject( global::System.IntPtr ptr, bool owner) {
    swigCMemOwn = owner ;
    ReconfigureSwigPointer ( ptr ) ;
  }

  public Trimesh(ixdedor.Vec3Vector vertices, ixdedor.UInt32Vector indices, string sourceName, uint optionsMask, double bottomMargin) : this(ixdedorCollideSWIGPINVOKE.new_Trimesh__SWIG_0(ixdedor.Vec3Vector.getCPtr(vertices), ixdedor.UInt32Vector.getCPtr(indices), sourceName, optionsMask, bottomMargin), true) {
  }

  public Trimesh(ixdedor.Vec3Vector vertices, ixdedor.UInt32Vector indices, string sourceName, uint optionsMask) : this(ixdedorCollideSWIGPINVOKE.new_Trimesh__SWIG_1(ixdedor.Vec3Vector.getCPtr(vertices), ixdedor.UInt32Vector.getCPtr(indices), sourceName, optionsMask), true) {
  }

  public Trimesh(ixdedor.Vec3Vector vertices, ixdedor.UInt32Vector indices, string sourceName) : this(ixdedorCollideSWIGPINVOKE.new_Trimesh__SWIG_2(ixdedor.Vec3Vector.getCPtr(vertices), ixdedor.UInt32Vector.getCPtr(indices), sourceName), true) {
  }

  /// <summary>
  /// Bit values that are combined into optionsMask; for example CLOCKWISE_ORIENTATION |
  /// REMOVE_DUPLICATE_VERTICES gives 1 + 64 = 65.
  /// </summary>
  public enum TrimeshOptionsFlags {
    CLOCKWISE_ORIENTATION = 1,
    NO_WARNINGS = 16,
    TERRAIN = 32,
    REMOVE_DUPLICATE_VERTICES = 64,
    RECALCULATE_NORMALS_GIVEN_FIRST_TRIANGLE = 128
  }

  public override void calculatePossibleTriangleOverlapsAlongLineSegment(ixdedor.Vec3 segmentStartLocal, ixdedor.Vec3 segmentEndLocal, ixdedor.UInt32Vector triangleIndices) {
    ixdedorCollideSWIGPINVOKE.Trimesh_calculatePossibleTriangleOverlapsAlongLineSegment(swigCPtr, segmentStartLocal, segmentEndLocal, ixdedor.UInt32Vector.getCPtr(triangleIndices));
    // A native failure is recorded as a pending exception during the call and is rethrown here
    // once the call has returned.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Shape clone() {
    global::System.IntPtr ret = ixdedorCollideSWIGPINVOKE.Trimesh_clone(swigCPtr);
    Shape retObj = null ;
    if (ret != global::System.IntPtr.Zero) {
      retObj = Shape.GetObjectPool().GetItem ( ) ;
      retObj.ReconfigurePooledObject( ret , false ) ;
    }
    return retObj;
  }

  public Trimesh shallowCopy() {
    global::System.IntPtr ret = ixdedorCollideSWIGPINVOKE.Trimesh_shallowCopy(swigCPtr);
    Trimesh retObj = null ;
    if (ret != global::System.IntPtr.Zero) {
      retObj = Trimesh.GetObjectPool().GetItem ( ) ;
      retObj.ReconfigurePooledObject( ret , false ) ;
    }
    return retObj;
  }

  public Trimesh deepCopy() {
    global::System.IntPtr ret = ixdedorCollideSWIGPINVOKE.Trimesh_deepCopy(swigCPtr);
    Trimesh retObj = null ;
    if (ret != global::System.IntPtr.Zero) {
      retObj = Trimesh.GetObjectPool().GetItem ( ) ;
      retObj.ReconfigurePooledObject( ret , false ) ;
    }
    return retObj;
  }

  public void updateMeshGeometry(bool showWarnings, bool recalculateMassProperties) {
    ixdedorCollideSWIGPINVOKE.Trimesh_updateMeshGeometry__SWIG_0(swigCPtr, showWarnings, recalculateMassProperties);
  }

  public void updateMeshGeometry(bool showWarnings) {
    ixdedorCollideSWIGPINVOKE.Trimesh_updateMeshGeometry__SWIG_1(swigCPtr, showWarnings);
  }

  public uint getOptionsMask() {
    return ixdedorCollideSWIGPINVOKE.Trimesh_getOptionsMask(swigCPtr);
  }

  public string getSourceName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString( ixdedorCollideSWIGPINVOKE.Trimesh_getSourceName(swigCPtr) );
  }

  public string getWarnings() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString( ixdedorCollideSWIGPINVOKE.Trimesh_getWarnings(swigCPtr) );
  }

}

}
