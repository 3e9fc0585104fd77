/*
 * Wraps a native long-valued property filter. Constructors create and own the native object,
 * checkMatch and matches forward through ixdedorSDKSWIGPINVOKE using swigCPtr, and Dispose gives
 * the native object back through unreference when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSDK {

public class LongPropertyFilter : PropertyFilter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by LongPropertyFilter_SWIGUpcast, while swigCPtr
  /// keeps the unconverted pointer for calls made as this class.
  /// </summary>
  public LongPropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.LongPropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LongPropertyFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.LongPropertyFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes Dispose calls on one instance. swigCMemOwn is cleared before
    // unreference, so a second call cannot release the native object twice.
    lock(this) {
      if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          this.unreference();
        } catch (AccessViolationException) {
        }
      }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public LongPropertyFilter(string property_id, long data) : this(ixdedorSDKSWIGPINVOKE.new_LongPropertyFilter__SWIG_0(property_id, data), true) {
// The native constructor records errors as pending instead of throwing. The check runs after the
// wrapper is built, so a failed construction surfaces here as a managed exception.
if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LongPropertyFilter(string property_id0, long data0, string property_id1, long data1) : this(ixdedorSDKSWIGPINVOKE.new_LongPropertyFilter__SWIG_1(property_id0, data0, property_id1, data1), true) {
if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int checkMatch(ixdedor.PropertyContainer c, uint numMatch) {
    int ret = ixdedorSDKSWIGPINVOKE.LongPropertyFilter_checkMatch(swigCPtr, ixdedor.PropertyContainer.getCPtr(c), numMatch);
    return ret;
  }

  public override bool matches(ixdedor.PropertyContainer c1, ixdedor.PropertyContainer c2) {
    bool ret = ixdedorSDKSWIGPINVOKE.LongPropertyFilter_matches(swigCPtr, ixdedor.PropertyContainer.getCPtr(c1), ixdedor.PropertyContainer.getCPtr(c2));
    return ret;
  }

}

}
