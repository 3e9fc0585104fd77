/*
 * Wraps native tension data for one wire node, built either empty or from the tensions of the
 * current and next node. The average and plain getters are computed natively from the handle in
 * swigCPtr. prev and next link to WireSegmentTensionData objects: the setters store the value's
 * native pointer, and the getters wrap it without ownership or return null on zero. Dispose
 * follows the same flag-guarded release as the other wrappers, freeing only objects this wrapper
 * owns.
 */
namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

public class WireNodeTensionData : ixdedor.CSBase, IDisposable {
  internal new HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public WireNodeTensionData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireNodeTensionData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr)
      {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~WireNodeTensionData() {
    Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
       if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          unreference();
        } catch (System.AccessViolationException) {
        //
        // If this destructor is called when the application is terminating, then the static
        // swig_module.cmem instance will already have been disposed of and thus will cause a null
        // pointer dereference. This causes a warning to be printed to stderr.
        //
        }
       }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorWireSWIGPINVOKE.delete_WireNodeTensionData(swigCPtr);
        }
      }
    }
  }

  public WireNodeTensionData() : this(ixdedorWireSWIGPINVOKE.new_WireNodeTensionData__SWIG_0(), true) {
  }

  /// <summary>
  /// Passes both Tension handles to the native constructor, and a null argument becomes a zero
  /// handle; the new native object is owned by this wrapper.
  /// </summary>
  public WireNodeTensionData(WireNode.Tension currNodeTension, WireNode.Tension nextNodeTension) : this(ixdedorWireSWIGPINVOKE.new_WireNodeTensionData__SWIG_1(WireNode.Tension.getCPtr(currNodeTension), WireNode.Tension.getCPtr(nextNodeTension)), true) {
  }

  public double getAverageRaw() {
    double ret = ixdedorWireSWIGPINVOKE.WireNodeTensionData_getAverageRaw(swigCPtr);
    return ret;
  }

  public double getAverageSmoothed() {
    double ret = ixdedorWireSWIGPINVOKE.WireNodeTensionData_getAverageSmoothed(swigCPtr);
    return ret;
  }

  public double getRaw() {
    double ret = ixdedorWireSWIGPINVOKE.WireNodeTensionData_getRaw(swigCPtr);
    return ret;
  }

  public double getSmoothed() {
    double ret = ixdedorWireSWIGPINVOKE.WireNodeTensionData_getSmoothed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The setter hands over only the segment's native pointer, with null becoming zero, and the
  /// getter creates a fresh non-owning wrapper on each read.
  /// </summary>
  public WireSegmentTensionData prev {
    set {
      ixdedorWireSWIGPINVOKE.WireNodeTensionData_prev_set(swigCPtr, WireSegmentTensionData.getCPtr(value));
    }
    get {
      IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNodeTensionData_prev_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new WireSegmentTensionData(cPtr, false);
    }
  }

  public WireSegmentTensionData next {
    set {
      ixdedorWireSWIGPINVOKE.WireNodeTensionData_next_set(swigCPtr, WireSegmentTensionData.getCPtr(value));
    }
    get {
      IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNodeTensionData_next_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new WireSegmentTensionData(cPtr, false);
    }
  }

}

}
