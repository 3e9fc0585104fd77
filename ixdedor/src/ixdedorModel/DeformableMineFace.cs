/*
 * Wraps a native mine face built from a height field and a deformer shape. Each preCollide(t)
 * forwards t to native code. The face reports a deformed volume and the deepest depth reached, and
 * each can be reset separately. Min and max grid indices bound the deformable area, and
 * getVolumeDifferences exposes volume differences without taking ownership of them.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// This derives directly from ixdedor.CSBase, so it tracks its own ownership flag and releases the
/// native face itself.
/// </summary>
public class DeformableMineFace : ixdedor.CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared on the first disposal, so the release path runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public DeformableMineFace(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DeformableMineFace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~DeformableMineFace() {
    // The finalizer path; it runs the same release logic as an explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit release keeps the finalizer from running Dispose
    // again.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
    }
  }

  /// <summary>
  /// Both inputs go as native pointers, with null becoming zero; the new face is owned.
  /// </summary>
  public DeformableMineFace(ixdedorCollide.HeightField heightField, ixdedorCollide.Shape deformerShape) : this(ixdedorModelSWIGPINVOKE.new_DeformableMineFace(ixdedorCollide.HeightField.getCPtr(heightField), ixdedorCollide.Shape.getCPtr(deformerShape)), true) {
  }

  public virtual void preCollide(double t) {
    // Virtual; the base implementation forwards t unchanged.
    ixdedorModelSWIGPINVOKE.DeformableMineFace_preCollide(swigCPtr, t);
  }

  public double getDeformedVolume() {
    double ret = ixdedorModelSWIGPINVOKE.DeformableMineFace_getDeformedVolume(swigCPtr);
    return ret;
  }

  public void resetDeformedVolume() {
    // Resets only the deformed volume; the deepest depth has its own reset.
    ixdedorModelSWIGPINVOKE.DeformableMineFace_resetDeformedVolume(swigCPtr);
  }

  public double getDeepestDepthReached() {
    double ret = ixdedorModelSWIGPINVOKE.DeformableMineFace_getDeepestDepthReached(swigCPtr);
    return ret;
  }

  public void resetDeepestDepthReached() {
    ixdedorModelSWIGPINVOKE.DeformableMineFace_resetDeepestDepthReached(swigCPtr);
  }

  /// <summary>
  /// Indices are set as unsigned values but read back as ixdedor.Vec2i.
  /// </summary>
  public void setMinDeformableIndices(uint x, uint y) {
    ixdedorModelSWIGPINVOKE.DeformableMineFace_setMinDeformableIndices(swigCPtr, x, y);
  }

  public void setMaxDeformableIndices(uint x, uint y) {
    // Sets the upper corner, paired with setMinDeformableIndices.
    ixdedorModelSWIGPINVOKE.DeformableMineFace_setMaxDeformableIndices(swigCPtr, x, y);
  }

  public ixdedor.Vec2i getMinDeformableIndices() {
    // Returned by value from native code.
    ixdedor.Vec2i ret = ixdedorModelSWIGPINVOKE.DeformableMineFace_getMinDeformableIndices(swigCPtr);
    return ret;
  }

  public ixdedor.Vec2i getMaxDeformableIndices() {
    ixdedor.Vec2i ret = ixdedorModelSWIGPINVOKE.DeformableMineFace_getMaxDeformableIndices(swigCPtr);
    return ret;
  }

  public ixdedor.RealVector getVolumeDifferences() {
    // Built with false: the vector does not own the native data, so disposing it frees nothing.
    ixdedor.RealVector ret = new ixdedor.RealVector(ixdedorModelSWIGPINVOKE.DeformableMineFace_getVolumeDifferences(swigCPtr), false);
    return ret;
  }

}

}
