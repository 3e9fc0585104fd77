/*
 * Wraps a reference-counted native component of a linked structure, exposing its name and the
 * simulation and structure it belongs to. Like LinkedStructure, it keeps its own typed pointer
 * while the Referenced base holds the upcast one, and its navigation getters return non-owning
 * wrappers or null.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class LinkedStructureComponent : ixdedor.Referenced {
  private new HandleRef swigCPtr;

  public LinkedStructureComponent(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.LinkedStructureComponent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LinkedStructureComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.LinkedStructureComponent_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Owned reference-counted components are released with unreference after ownership is cleared,
  /// so repeated disposal is harmless; an owned object of any other kind throws because its
  /// destructor cannot be reached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public string getName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorSDKSWIGPINVOKE.LinkedStructureComponent_getName(swigCPtr));
  }

  /// <summary>
  /// The name travels as UTF-8 bytes, and a failure the native call stored as pending is rethrown
  /// here.
  /// </summary>
  public void setName(string name) {
    ixdedorSDKSWIGPINVOKE.LinkedStructureComponent_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Simulation getSimulation() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructureComponent_getSimulation(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
  }

  public LinkedStructure getLinkedStructure() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructureComponent_getLinkedStructure(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LinkedStructure(cPtr, false);
  }
}
}
