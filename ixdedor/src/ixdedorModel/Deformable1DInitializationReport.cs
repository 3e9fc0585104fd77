/*
 * Wraps a native report on how a one-dimensional deformable was initialized: target and maximum
 * error, resolution, node count, length and a success flag, each read through its own native call.
 * Unlike the Referenced-based wrappers, it holds its own ownership flag, deletes the native object
 * itself when disposed, and has a finalizer as a fallback when Dispose is never called.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DInitializationReport : ixdedor.CSBase, IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native report; false leaves deletion to whoever
  /// owns it.
  /// </summary>
  public Deformable1DInitializationReport(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DInitializationReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~Deformable1DInitializationReport() {
    Dispose(false);
  }

  new public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer is skipped. If the finalizer did run, the cleared
    // ownership flag would make it do nothing.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Referenced classes are released through unreference and others are deleted directly.
      // Ownership is cleared first, so later calls free nothing.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorModelSWIGPINVOKE.delete_Deformable1DInitializationReport(swigCPtr);
        }
      }
    }
  }

  public Deformable1DInitializationReport() : this(ixdedorModelSWIGPINVOKE.new_Deformable1DInitializationReport__SWIG_0(), true) {
  }

  /// <summary>
  /// numNodes is unsigned, so a negative count cannot be passed.
  /// </summary>
  public Deformable1DInitializationReport(double targetError, double maxError, double resolution, uint numNodes) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DInitializationReport__SWIG_1(targetError, maxError, resolution, numNodes), true) {
  }

  public bool successful() {
    return ixdedorModelSWIGPINVOKE.Deformable1DInitializationReport_successful(swigCPtr);
  }

  public double getTargetError() {
    return ixdedorModelSWIGPINVOKE.Deformable1DInitializationReport_getTargetError(swigCPtr);
  }

  public double getMaximumError() {
    return ixdedorModelSWIGPINVOKE.Deformable1DInitializationReport_getMaximumError(swigCPtr);
  }

  public uint getNumNodes() {
    return ixdedorModelSWIGPINVOKE.Deformable1DInitializationReport_getNumNodes(swigCPtr);
  }

  public double getResolution() {
    return ixdedorModelSWIGPINVOKE.Deformable1DInitializationReport_getResolution(swigCPtr);
  }

  public double getLength() {
    return ixdedorModelSWIGPINVOKE.Deformable1DInitializationReport_getLength(swigCPtr);
  }

}

}
