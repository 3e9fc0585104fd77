/*
 * Wraps a native transform node that can be named, given children, a matrix and a scale, with each
 * setter going straight to native code. The parameterless constructor creates and owns the native
 * object. Disposal either drops a reference or throws when isReferencedClass is false.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class Transform : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Transform(IntPtr cPtr, bool cMemoryOwn) : base(false){
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Transform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Transform() {
    Dispose(false);
  }

  public new void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()){
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        // An owned object outside the referenced case has no public destructor to call, so
        // disposal throws instead of freeing; ownership is cleared first so a second call does not
        // throw again.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
    }
  }

  public Transform() : this(ixdedorOSGSWIGPINVOKE.new_Transform(), true) {
  }

  public void setName(string name) {
    ixdedorOSGSWIGPINVOKE.Transform_setName(swigCPtr, name);
    // Only setName among these methods checks for a pending native exception after the call.
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool addChild(GeometryNode child) {
    return ixdedorOSGSWIGPINVOKE.Transform_addChild(swigCPtr, GeometryNode.getCPtr(child));
  }

  public void setMatrix(ixdedor.AffineMatrix4x4 m) {
    ixdedorOSGSWIGPINVOKE.Transform_setMatrix(swigCPtr, m);
  }

  public void setScale(ixdedor.Vec3 scale) {
    ixdedorOSGSWIGPINVOKE.Transform_setScale(swigCPtr, scale);
  }

}

}
