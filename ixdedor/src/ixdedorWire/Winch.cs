/*
 * Wraps a native winch that reels wires in, forwarding each call through P/Invoke with a handle to
 * the native object. The constructors build the native object and pass an upcast pointer to the
 * base class, so each level holds a pointer of its own type. Dispose releases the native side
 * before base disposal runs.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorWire {

public class Winch : WireWinchController {
  /// <summary>
  /// Pointer typed as the native winch, wrapped in a HandleRef so this wrapper stays alive during
  /// native calls.
  /// </summary>
  private HandleRef swigCPtr;

  public Winch(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.Winch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Winch obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both pointers must change together, or the base and this class would address different
    // objects.
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.Winch_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared first, so a second Dispose skips the release.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
            /* Avoid crashing on exit because of an access violation */
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owned object that is not reference-counted cannot be destroyed from managed code.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper own the new native object.
  /// </summary>
  public Winch(ixdedor.RigidBody rb, ixdedor.Vec3 relativeTranslate, ixdedor.Vec3 relativeNormal, double pulledInLength) : this(ixdedorWireSWIGPINVOKE.new_Winch__SWIG_0(ixdedor.RigidBody.getCPtr(rb), relativeTranslate, relativeNormal, pulledInLength), true) {
  }

  public Winch(ixdedor.RigidBody rb, ixdedor.Vec3 relativeTranslate, ixdedor.Vec3 relativeNormal) : this(ixdedorWireSWIGPINVOKE.new_Winch__SWIG_1(ixdedor.RigidBody.getCPtr(rb), relativeTranslate, relativeNormal), true) {
  }

  public bool add(Wire wire, double length) {
    return ixdedorWireSWIGPINVOKE.Winch_add(swigCPtr, Wire.getCPtr(wire), length);
  }

  public bool remove(Wire wire) {
    return ixdedorWireSWIGPINVOKE.Winch_remove(swigCPtr, Wire.getCPtr(wire));
  }

  public ulong getNumPulledInWires() {
    return ixdedorWireSWIGPINVOKE.Winch_getNumPulledInWires(swigCPtr);
  }

  public double getTotalPulledInLength() {
    return ixdedorWireSWIGPINVOKE.Winch_getTotalPulledInLength(swigCPtr);
  }

  public double findRestLength(Wire wire) {
    return ixdedorWireSWIGPINVOKE.Winch_findRestLength(swigCPtr, Wire.getCPtr(wire));
  }

}

}
