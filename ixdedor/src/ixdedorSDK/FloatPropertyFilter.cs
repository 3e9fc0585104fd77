/*
 * Wraps a native property filter for float values, built from one or two property id/value pairs.
 * Construction creates and owns the native object. checkMatch and matches pass property container
 * pointers to it, and Dispose drops the native reference once.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class FloatPropertyFilter : PropertyFilter {
  private HandleRef swigCPtr;

  public FloatPropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.FloatPropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FloatPropertyFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.FloatPropertyFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing the flag before unreference keeps a repeated Dispose from releasing twice, and
        // the lock serializes concurrent calls.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException ) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper already owns whatever the native call returned when the pending-exception check
  /// runs. If that check throws, ownership stays with this wrapper.
  /// </summary>
  public FloatPropertyFilter(string property_id, float data) : this(ixdedorSDKSWIGPINVOKE.new_FloatPropertyFilter__SWIG_0(property_id, data), true) {
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public FloatPropertyFilter(string property_id0, float data0, string property_id1, float data1) : this(ixdedorSDKSWIGPINVOKE.new_FloatPropertyFilter__SWIG_1(property_id0, data0, property_id1, data1), true) {
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native int result as is. A null container is sent as a zero pointer rather than
  /// rejected here.
  /// </summary>
  public int checkMatch(ixdedor.PropertyContainer c, uint numMatch) {
    return ixdedorSDKSWIGPINVOKE.FloatPropertyFilter_checkMatch(swigCPtr, ixdedor.PropertyContainer.getCPtr(c), numMatch);
  }

  public override bool matches(ixdedor.PropertyContainer c1, ixdedor.PropertyContainer c2) {
    return ixdedorSDKSWIGPINVOKE.FloatPropertyFilter_matches(swigCPtr, ixdedor.PropertyContainer.getCPtr(c1), ixdedor.PropertyContainer.getCPtr(c2));
  }

}

}
