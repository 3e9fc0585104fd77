/*
 * Builds a native filter from one or two string property_id/data pairs and forwards match checks
 * on PropertyContainer objects to native code. Disposal follows the same owned, reference-counted
 * rule as StepEventListener and throws when no destructor is reachable.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class StringPropertyFilter : PropertyFilter {
  private HandleRef swigCPtr;

  public StringPropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.StringPropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StringPropertyFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.StringPropertyFilter_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same disposal rule as StepEventListener: unreference when the class is reference-counted,
  /// throw when it is not.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            this.unreference();
          }
          catch (AccessViolationException)
          {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A native failure is recorded as a pending exception during the native call and rethrown here,
  /// after the wrapper has been built.
  /// </summary>
  public StringPropertyFilter(string property_id, string data) : this(ixdedorSDKSWIGPINVOKE.new_StringPropertyFilter__SWIG_0(property_id, data), true) {
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringPropertyFilter(string property_id0, string data0, string property_id1, string data1) : this(ixdedorSDKSWIGPINVOKE.new_StringPropertyFilter__SWIG_1(property_id0, data0, property_id1, data1), true) {
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null container is passed as IntPtr.Zero through getCPtr, and the returned int comes straight
  /// from native code.
  /// </summary>
  public int checkMatch(ixdedor.PropertyContainer c, uint numMatch) {
    return ixdedorSDKSWIGPINVOKE.StringPropertyFilter_checkMatch(swigCPtr, ixdedor.PropertyContainer.getCPtr(c), numMatch);
  }

  /// <summary>
  /// Overrides the base check with the native pairwise comparison of c1 and c2.
  /// </summary>
  public override bool matches(ixdedor.PropertyContainer c1, ixdedor.PropertyContainer c2) {
    return ixdedorSDKSWIGPINVOKE.StringPropertyFilter_matches(swigCPtr, ixdedor.PropertyContainer.getCPtr(c1), ixdedor.PropertyContainer.getCPtr(c2));
  }
}

}
