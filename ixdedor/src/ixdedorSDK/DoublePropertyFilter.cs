/*
 * Exposes a native filter on double property values as a PropertyFilter subclass. It keeps its own
 * typed pointer while the base class receives the upcast pointer, and its match queries pass the
 * native pointers of the compared containers to native code. Construction takes one or two pairs
 * of property id and value.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSDK {
  public class DoublePropertyFilter : PropertyFilter {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class receives the pointer converted to its own type, while swigCPtr keeps the
    /// pointer for this type; both refer to the same native object.
    /// </summary>
    public DoublePropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.DoublePropertyFilter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(DoublePropertyFilter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.DoublePropertyFilter_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// When isReferencedClass() is false, an owned instance cannot be deleted from managed code:
    /// ownership is cleared and MethodAccessException is thrown, so base.Dispose does not run.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) { }
          }
        }
        else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        base.Dispose(disposing);
      }
    }

    public DoublePropertyFilter(string property_id, double data) : this(ixdedorSDKSWIGPINVOKE.new_DoublePropertyFilter__SWIG_0(property_id, data), true) {
      if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public DoublePropertyFilter(string property_id0, double data0, string property_id1, double data1) : this(ixdedorSDKSWIGPINVOKE.new_DoublePropertyFilter__SWIG_1(property_id0, data0, property_id1, data1), true) {
      if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes numMatch unchanged to native code and returns its integer result.
    /// </summary>
    public int checkMatch(ixdedor.PropertyContainer c, uint numMatch) {
      int ret = ixdedorSDKSWIGPINVOKE.DoublePropertyFilter_checkMatch(swigCPtr, ixdedor.PropertyContainer.getCPtr(c), numMatch);
      return ret;
    }

    public override bool matches(ixdedor.PropertyContainer c1, ixdedor.PropertyContainer c2) {
      bool ret = ixdedorSDKSWIGPINVOKE.DoublePropertyFilter_matches(swigCPtr, ixdedor.PropertyContainer.getCPtr(c1), ixdedor.PropertyContainer.getCPtr(c2));
      return ret;
    }
  }
}
