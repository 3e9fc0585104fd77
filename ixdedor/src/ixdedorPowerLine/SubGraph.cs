/*
 * Wraps a native subgraph object derived from ixdedor.Referenced and forwards each call through
 * ixdedorPowerLineSWIGPINVOKE with swigCPtr as the target. It keeps its own pointer while the base
 * holds the upcast one, and ReconfigureSwigPointer updates both together. Lookups of enclosing
 * graphs, units and connectors return new non-owning wrappers or null. The recursive getters fill
 * vectors supplied by the caller. Calls that can fail natively check for a pending exception and
 * rethrow it.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {
public class SubGraph : ixdedor.Referenced {
  /// <summary>
  /// Hides the base field; this is the unconverted pointer used for SubGraph calls.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// Only the base gets the pointer converted by SubGraph_SWIGUpcast, and cMemoryOwn controls
  /// whether Dispose releases the native object.
  /// </summary>
  public SubGraph(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.SubGraph_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubGraph obj) {
    // A null wrapper gives a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Without this base update, inherited Referenced calls would keep using the old native object.
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.SubGraph_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Cleared before unreference, so a second Dispose does not release again.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // For some reason NDoc compiled versions of 
            // DotNet might not expose the internal destructors of 
            // classes where destructors are not polite.
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Clears ownership and then throws, so base.Dispose is not reached on this branch.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public void setName(string name) {
    // The name is passed as UTF-8 bytes, and any exception recorded by the native call is rethrown
    // here.
    ixdedorPowerLineSWIGPINVOKE.SubGraph_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    var ret = ixdedorPowerLineSWIGPINVOKE.SubGraph_getName(swigCPtr);
    // The native result arrives as UTF-8 bytes and is decoded back into a string.
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ret);
  }

  public SubGraph getEnclosingGraph() {
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.SubGraph_getEnclosingGraph__SWIG_0(swigCPtr);
    // Returns null for a zero pointer. Otherwise each call builds a fresh wrapper that does not
    // own the native graph, so two calls give distinct objects for one native graph.
    return (cPtr == global::System.IntPtr.Zero) ? null : new SubGraph(cPtr, false);
  }

  public SubGraph getRootEnclosingGraph() {
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.SubGraph_getRootEnclosingGraph__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SubGraph(cPtr, false);
  }

  public Unit getEnclosingUnit() {
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.SubGraph_getEnclosingUnit__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Unit(cPtr, false);
  }

  public Connector getEnclosingConnector() {
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.SubGraph_getEnclosingConnector__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Connector(cPtr, false);
  }

  public bool isEnclosedWithin(SubGraph component) {
    // A null component is sent to native code as a zero handle.
    return ixdedorPowerLineSWIGPINVOKE.SubGraph_isEnclosedWithin(swigCPtr, SubGraph.getCPtr(component));
  }

  public virtual void getConnectorsRecursive(ConnectorPtrVector connectors) {
    // Results go into the vector passed in rather than a returned one, and pending native
    // exceptions are rethrown after the call.
    ixdedorPowerLineSWIGPINVOKE.SubGraph_getConnectorsRecursive(swigCPtr, ConnectorPtrVector.getCPtr(connectors));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getUnitsRecursive(UnitPtrVector units) {
    ixdedorPowerLineSWIGPINVOKE.SubGraph_getUnitsRecursive(swigCPtr, UnitPtrVector.getCPtr(units));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool addNotification(ixdedorSDK.Simulation simulation) {
    return ixdedorPowerLineSWIGPINVOKE.SubGraph_addNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public virtual void prepareForStore() {
    ixdedorPowerLineSWIGPINVOKE.SubGraph_prepareForStore(swigCPtr);
  }

  public virtual void prepareForRestore() {
    ixdedorPowerLineSWIGPINVOKE.SubGraph_prepareForRestore(swigCPtr);
  }

  public UnitRefVector getInternalUnits() {
    // The returned vector wrapper does not own the native storage, so disposing it leaves the
    // subgraph's list intact.
    return new UnitRefVector(ixdedorPowerLineSWIGPINVOKE.SubGraph_getInternalUnits(swigCPtr), false);
  }

  public ConnectorRefVector getInternalConnectors() {
    return new ConnectorRefVector(ixdedorPowerLineSWIGPINVOKE.SubGraph_getInternalConnectors(swigCPtr), false);
  }

  public virtual bool removeNotification(ixdedorUtil.ConstraintHolder holder, ixdedorSDK.Simulation simulation) {
    return ixdedorPowerLineSWIGPINVOKE.SubGraph_removeNotification(swigCPtr, ixdedorUtil.ConstraintHolder.getCPtr(holder), ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public void spreadPowerLineToGraph() {
    ixdedorPowerLineSWIGPINVOKE.SubGraph_spreadPowerLineToGraph(swigCPtr);
  }

  public virtual bool preUpdate(double timeStep) {
    return ixdedorPowerLineSWIGPINVOKE.SubGraph_preUpdate(swigCPtr, timeStep);
  }

  public virtual bool postUpdate(double timeStep) {
    return ixdedorPowerLineSWIGPINVOKE.SubGraph_postUpdate(swigCPtr, timeStep);
  }

  public virtual bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.SubGraph_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // Rethrows any exception the native store recorded before returning its result.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.SubGraph_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
