/*
 * Wraps a native property filter for int values, built from one or two property id/value pairs.
 * Construction creates and owns the native object. checkMatch and matches pass property container
 * pointers to it, and Dispose drops the native reference once.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class IntPropertyFilter : PropertyFilter {
  private HandleRef swigCPtr;

  public IntPropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.IntPropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IntPropertyFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.IntPropertyFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException ) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // When the object is not a referenced class but is owned, ownership is dropped and then an
        // exception is thrown, so a later Dispose no longer throws.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper owns the native result before the pending-exception check runs. If the check
  /// throws, that ownership remains with the wrapper.
  /// </summary>
  public IntPropertyFilter(string property_id, int data) : this(ixdedorSDKSWIGPINVOKE.new_IntPropertyFilter__SWIG_0(property_id, data), true) {
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPropertyFilter(string property_id0, int data0, string property_id1, int data1) : this(ixdedorSDKSWIGPINVOKE.new_IntPropertyFilter__SWIG_1(property_id0, data0, property_id1, data1), true) {
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native int as is; a null container goes as a zero pointer.
  /// </summary>
  public int checkMatch(ixdedor.PropertyContainer c, uint numMatch) {
    return ixdedorSDKSWIGPINVOKE.IntPropertyFilter_checkMatch(swigCPtr, ixdedor.PropertyContainer.getCPtr(c), numMatch);
  }

  /// <summary>
  /// Overrides PropertyFilter.matches. The two containers' pointers go to the native side, and a
  /// null container is sent as a zero pointer.
  /// </summary>
  public override bool matches(ixdedor.PropertyContainer c1, ixdedor.PropertyContainer c2) {
    return ixdedorSDKSWIGPINVOKE.IntPropertyFilter_matches(swigCPtr, ixdedor.PropertyContainer.getCPtr(c1), ixdedor.PropertyContainer.getCPtr(c2));
  }

}

}
