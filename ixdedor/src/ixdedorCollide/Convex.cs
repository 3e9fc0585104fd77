/*
 * Wraps a native convex shape behind a HandleRef, layered on Trimesh, and recycles wrapper objects
 * through a shared ObjectPool<Convex>. The public constructors create a new native shape and own
 * it. The copy methods instead take a wrapper from a pool and rebind it to the returned pointer
 * without ownership. Owned references are released through unreference, either by Dispose or by
 * ClearObjectForPool before ReturnToPool puts the wrapper back.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class Convex : Trimesh, ixdedor.IPoolable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer for its own view, while swigCPtr keeps the pointer used
  /// for Convex calls.
  /// </summary>
  public Convex(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Convex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Convex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds both layers, so a pooled wrapper's Trimesh view and Convex view refer to the same
  /// native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Convex_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        // Ownership is cleared before unreference, so a repeated Dispose does not release the
        // native reference twice; an access violation raised by the release is swallowed.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        // When this throws, base.Dispose is not reached.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public static ixdedor.ObjectPool<Convex> GetObjectPool() {
    return ixdedor.ObjectPool<Convex>.Instance;
  }

  public bool ClearObjectForPool() {
    bool deleted = false;
    lock(this) {
      // A zero handle means the wrapper was already cleared, so the method returns false and
      // ReturnToPool does not add the same wrapper to the pool twice.
      if ((swigCPtr.Handle != IntPtr.Zero)) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        deleted = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return deleted;
  }

  public void ReturnToPool() {
    if( ClearObjectForPool() )
      GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Ownership is set first, then both pointers are rebound, turning a pool item into a live
  /// wrapper for ptr.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
        swigCMemOwn = owner;
        ReconfigureSwigPointer( ptr );
  }

  public Convex(ixdedor.Vec3Vector vertices, ixdedor.UInt32Vector indices, string sourceName, uint optionsMask) : this(ixdedorCollideSWIGPINVOKE.new_Convex__SWIG_0(ixdedor.Vec3Vector.getCPtr(vertices), ixdedor.UInt32Vector.getCPtr(indices), sourceName, optionsMask), true) {
  }

  public Convex(ixdedor.Vec3Vector vertices, ixdedor.UInt32Vector indices, string sourceName) : this(ixdedorCollideSWIGPINVOKE.new_Convex__SWIG_1(ixdedor.Vec3Vector.getCPtr(vertices), ixdedor.UInt32Vector.getCPtr(indices), sourceName), true) {
  }

  public override bool hasSupportFunction() {
    return ixdedorCollideSWIGPINVOKE.Convex_hasSupportFunction(swigCPtr);
  }

  public override ixdedor.Vec3 getSupportPoint(ixdedor.Vec3 supportDirection) {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.Convex_getSupportPoint(swigCPtr, supportDirection);
    return ret;
  }

  public new Convex shallowCopy() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Convex_shallowCopy(swigCPtr);
    // A zero native pointer yields null; otherwise the pooled wrapper is rebound with owner false,
    // so disposing it will not unreference the copy.
    Convex ret = (cPtr == IntPtr.Zero) ? null : (Convex)Convex.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject( cPtr, false);

    return ret;
  }

  public new Convex deepCopy() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Convex_deepCopy(swigCPtr);
    Convex ret = (cPtr == IntPtr.Zero) ? null : (Convex)Convex.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject( cPtr, false);

    return ret;
  }

  /// <summary>
  /// Draws from the Shape pool, so the result is a Shape wrapper rather than a Convex, also without
  /// ownership.
  /// </summary>
  public override Shape clone() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Convex_clone(swigCPtr);
    Shape ret = (cPtr == IntPtr.Zero) ? null : (Shape)Shape.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject( cPtr, false);

    return ret;
  }

}

}
