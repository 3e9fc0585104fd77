/*
 * Wraps a native collision-group filter so C# code can build a set of group names and numeric
 * group ids, then test two geometries, a contact or a geometry pair against it. Each method
 * forwards its handle and arguments to a native entry in ixdedorSDKSWIGPINVOKE, and string
 * arguments cross as UTF-8 bytes. Calls that can raise a native error check the pending-exception
 * slot as soon as they return and rethrow the error in C#. Geometries handed back are non-owning
 * wrappers, while group collections handed back own their native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class CollisionGroupFilter : ExecuteFilter {
  /// <summary>
  /// Handle to the native object seen as this type; HandleRef keeps this wrapper reachable until a
  /// native call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer upcast to ExecuteFilter while this class keeps the
  /// original, so both levels address the same native object through their own view.
  /// </summary>
  public CollisionGroupFilter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CollisionGroupFilter obj) {
    // A null wrapper yields a zero handle, so the native side receives a null pointer instead of a
    // .NET exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived handle and the upcast base handle are replaced together, otherwise the two levels
  /// would refer to different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent disposal, and the ownership flag is cleared before the native
    // release or the throw, so a repeated Dispose skips both branches.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException e) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public CollisionGroupFilter() : this(ixdedorSDKSWIGPINVOKE.new_CollisionGroupFilter__SWIG_0(), true) {
  }

  public CollisionGroupFilter(ixdedorCollide.Geometry geometry) : this(ixdedorSDKSWIGPINVOKE.new_CollisionGroupFilter__SWIG_1(ixdedorCollide.Geometry.getCPtr(geometry)), true) {
  }

  public void setGeometry(ixdedorCollide.Geometry geometry) {
    ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_setGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public ixdedorCollide.Geometry getGeometry() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_getGeometry__SWIG_0(swigCPtr);
    // Wrapped without ownership (false), so disposing the returned object leaves the native
    // geometry alive; a zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
  }

  public void addGroup(string group) {
    ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_addGroup__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group));
    // A native error raised during the call is stored as pending instead of crossing the boundary,
    // and is rethrown here; the uint overloads do no such check.
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(uint group) {
    ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_addGroup__SWIG_1(swigCPtr, group);
  }

  public void removeGroup(string group) {
    ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_removeGroup__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint group) {
    ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_removeGroup__SWIG_1(swigCPtr, group);
  }

  public void removeAllGroups() {
    ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_removeAllGroups(swigCPtr);
  }

  public bool hasGroup(string group) {
    bool ret = ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_hasGroup__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasGroup(uint group) {
    bool ret = ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_hasGroup__SWIG_1(swigCPtr, group);
    return ret;
  }

  public ixdedor.NameVector getNamedGroups() {
    // The returned vector owns its native memory (true), so disposing it releases that native
    // vector.
    return new ixdedor.NameVector(ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_getNamedGroups__SWIG_0(swigCPtr), true);
  }

  public ixdedorCollide.GroupSet getUIntGroups() {
    return new ixdedorCollide.GroupSet(ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_getUIntGroups__SWIG_0(swigCPtr), true);
  }

  public override bool match(ixdedorCollide.Geometry geo0, ixdedorCollide.Geometry geo1) {
    // A null geometry is passed as a zero handle through getCPtr.
    bool ret = ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_match__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geo0), ixdedorCollide.Geometry.getCPtr(geo1));
    return ret;
  }

  public override bool match(ixdedorCollide.GeometryContact gc) {
    bool ret = ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_match__SWIG_1_0(swigCPtr, ixdedorCollide.GeometryContact.getCPtr(gc));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool match(ixdedorCollide.GeometryPair geometryPair) {
    bool ret = ixdedorSDKSWIGPINVOKE.CollisionGroupFilter_match__SWIG_1_1(swigCPtr, ixdedorCollide.GeometryPair.getCPtr(geometryPair));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
