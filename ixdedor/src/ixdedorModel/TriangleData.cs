/*
 * Exposes a native triangle record to managed code, where each property get or set reads or writes
 * native memory through ixdedorModelSWIGPINVOKE rather than a managed copy. Unlike the Tree
 * classes, it implements IDisposable itself with a finalizer, drops one reference for
 * reference-counted objects and deletes other owned objects with delete_TriangleData.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorModel {

  public class TriangleData : ixdedor.CSBase, IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must release the native object; Dispose clears it first so the
    /// release happens once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Bit values that can be combined, e.g. BELOW_SURFACE | CALCULATIONS_ENABLE = 9.
    /// </summary>
    public enum State {
      BELOW_SURFACE = 1,
      ABOVE_SURFACE = 2,
      CLIPPED = 4,
      CALCULATIONS_ENABLE = 8
    }

    public TriangleData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(TriangleData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Runs Dispose(false) only if Dispose() was never called, since Dispose() suppresses
    /// finalization.
    /// </summary>
    ~TriangleData() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Locked so concurrent calls cannot release the native object twice; a non-owning or
    /// zero-pointer wrapper does nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorModelSWIGPINVOKE.delete_TriangleData(swigCPtr);
        }
      }
    }

    /// <summary>
    /// Computed natively on each call, apart from the stored area and worldNormal fields below.
    /// </summary>
    public double calculateArea() {
      return ixdedorModelSWIGPINVOKE.TriangleData_calculateArea(swigCPtr);
    }

    public ixdedor.Vec3 calculateNormal() {
      return ixdedorModelSWIGPINVOKE.TriangleData_calculateNormal(swigCPtr);
    }

    public bool isClipped() {
      return ixdedorModelSWIGPINVOKE.TriangleData_isClipped(swigCPtr);
    }

    public bool isBelowSurface() {
      return ixdedorModelSWIGPINVOKE.TriangleData_isBelowSurface(swigCPtr);
    }

    public bool isCalculationsEnable() {
      return ixdedorModelSWIGPINVOKE.TriangleData_isCalculationsEnable(swigCPtr);
    }

    /// <summary>
    /// The getter returns a new non-owning wrapper on each read; the setter passes only the native
    /// pointer of value.
    /// </summary>
    public VertexData vertices {
      set {
        ixdedorModelSWIGPINVOKE.TriangleData_vertices_set(swigCPtr, VertexData.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.TriangleData_vertices_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new VertexData(cPtr, false);
      } 
    }

    public ixdedor.Vec3 worldNormal {
      set {
        ixdedorModelSWIGPINVOKE.TriangleData_worldNormal_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.TriangleData_worldNormal_get(swigCPtr);
      } 
    }

    public double area {
      set {
        ixdedorModelSWIGPINVOKE.TriangleData_area_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.TriangleData_area_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Raw int, not the State enum, so State values must be cast to int when combined and set.
    /// </summary>
    public int state {
      set {
        ixdedorModelSWIGPINVOKE.TriangleData_state_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.TriangleData_state_get(swigCPtr);
      } 
    }

    public ulong pfrIndex {
      set {
        ixdedorModelSWIGPINVOKE.TriangleData_pfrIndex_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.TriangleData_pfrIndex_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Creates a native triangle record and takes ownership of it.
    /// </summary>
    public TriangleData() : this(ixdedorModelSWIGPINVOKE.new_TriangleData(), true) {
    }

  }

}
