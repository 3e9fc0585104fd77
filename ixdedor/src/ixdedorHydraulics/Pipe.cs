/*
 * Wraps a native pipe as a FlowUnit, built from a length, an area and a density, and optionally
 * tied to a RigidBody through an element index. Both public constructors create a new native
 * object and give ownership to this wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorHydraulics {
  public class Pipe : FlowUnit {
    private HandleRef swigCPtr;

    public Pipe(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.Pipe_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Pipe obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.Pipe_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {}
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    public Pipe(double length, double area, double density) : this(ixdedorHydraulicsSWIGPINVOKE.new_Pipe__SWIG_0(length, area, density), true) {
    }

    /// <summary>
    /// A null body becomes a zero pointer through RigidBody.getCPtr. elementIndex is a byte, so an
    /// int value above 255 needs an explicit cast to be passed.
    /// </summary>
    public Pipe(double length, double area, double density, byte elementIndex, ixdedor.RigidBody body) : this(ixdedorHydraulicsSWIGPINVOKE.new_Pipe__SWIG_1(length, area, density, elementIndex, ixdedor.RigidBody.getCPtr(body)), true) {
    }

  }

}
