/*
 * Wraps a native bulk-properties object for a one-dimensional deformable, holding per-direction
 * material values (Young's modulus, Poisson's ratio, yield point, break point and damping) that
 * are read and written through P/Invoke calls keyed by a Direction value. Each wrapper keeps its
 * own typed pointer and hands an upcast pointer to the Referenced base, so the two must stay in
 * step whenever the pointer changes. The update and light-data methods pass nodes, constraints and
 * streams as raw handles, and a null object becomes a zero pointer.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DBulkProperties : ixdedor.Referenced {
  /// <summary>
  /// Pointer typed for this class. It hides the base field, which holds the upcast pointer, so each
  /// level of the hierarchy passes its native calls the pointer they expect.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper releases the native object. The base
  /// receives the upcast pointer while this class keeps the original.
  /// </summary>
  public Deformable1DBulkProperties(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The new native object is owned, so Dispose releases it.
  /// </summary>
  public Deformable1DBulkProperties() : this(ixdedorModelSWIGPINVOKE.new_Deformable1DBulkProperties(), true) {
  }

  public new static HandleRef getCPtr(Deformable1DBulkProperties obj) {
    // A null wrapper yields a zero handle, so callers can pass null straight through to native
    // calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base must be repointed as well; updating only this field would leave base-class calls on
    // the old object.
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before release, so a repeated Dispose finds swigCMemOwn false and
        // releases nothing again. An AccessViolationException from unreference is swallowed so
        // that base.Dispose still runs.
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
          // Ownership is dropped before the throw, and the exception leaves before base.Dispose
          // runs.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Members are cast to int in declaration order, so SHEAR_X is 0, TENSILE is 2 and ALL_DIRECTIONS
  /// is 6. Reordering or inserting members changes which native direction gets addressed.
  /// </summary>
  public enum Direction {
    SHEAR_X,
    SHEAR_Y,
    TENSILE,
    LATERAL,
    VERTICAL,
    TORSIONAL,
    ALL_DIRECTIONS
  }

  /// <summary>
  /// Each setter and getter pairs one value with one Direction. For example, setYoungsModulus(2e9,
  /// Direction.TENSILE) passes 2 as the direction index.
  /// </summary>
  public void setYoungsModulus(double youngsModulus, Deformable1DBulkProperties.Direction direction) {
    ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_setYoungsModulus(swigCPtr, youngsModulus, (int)direction);
  }

  public double getYoungsModulus(Deformable1DBulkProperties.Direction direction) {
    return ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_getYoungsModulus(swigCPtr, (int)direction);
  }

  public void setPoissonsRatio(double poissonsRatio, Deformable1DBulkProperties.Direction direction) {
    ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_setPoissonsRatio(swigCPtr, poissonsRatio, (int)direction);
  }

  public double getPoissonsRatio(Deformable1DBulkProperties.Direction direction) {
    return ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_getPoissonsRatio(swigCPtr, (int)direction);
  }

  public void setYieldPoint(double yieldPoint, Deformable1DBulkProperties.Direction direction) {
    ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_setYieldPoint(swigCPtr, yieldPoint, (int)direction);
  }

  public double getYieldPoint(Deformable1DBulkProperties.Direction direction) {
    return ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_getYieldPoint(swigCPtr, (int)direction);
  }

  public void setBreakPoint(double breakPoint, Deformable1DBulkProperties.Direction direction) {
    ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_setBreakPoint(swigCPtr, breakPoint, (int)direction);
  }

  public double getBreakPoint(Deformable1DBulkProperties.Direction direction) {
    return ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_getBreakPoint(swigCPtr, (int)direction);
  }

  public void setDamping(double damping, Deformable1DBulkProperties.Direction direction) {
    ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_setDamping(swigCPtr, damping, (int)direction);
  }

  public double getDamping(Deformable1DBulkProperties.Direction direction) {
    return ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_getDamping(swigCPtr, (int)direction);
  }

  public bool isDirty() {
    return ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_isDirty(swigCPtr);
  }

  public void clearDirtyFlag() {
    ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_clearDirtyFlag(swigCPtr);
  }

  /// <summary>
  /// The three overloads map to separate native entry points chosen by argument count.
  /// </summary>
  public virtual void updateBulkProperties(Deformable1D d1d) {
    ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_updateBulkProperties__SWIG_0(swigCPtr, Deformable1D.getCPtr(d1d));
  }

  public virtual void updateBulkProperties(Deformable1DNode node, Deformable1D d1d) {
    ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_updateBulkProperties__SWIG_1(swigCPtr, Deformable1DNode.getCPtr(node), Deformable1D.getCPtr(d1d));
  }

  public virtual void updateBulkProperties(Deformable1DNode prev, ixdedor.Constraint constraint, Deformable1DNode curr, Deformable1D d1d) {
    ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_updateBulkProperties__SWIG_2(swigCPtr, Deformable1DNode.getCPtr(prev), ixdedor.Constraint.getCPtr(constraint), Deformable1DNode.getCPtr(curr), Deformable1D.getCPtr(d1d));
  }

  public virtual void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // An error recorded by the native call is rethrown here as a managed exception.
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorModelSWIGPINVOKE.Deformable1DBulkProperties_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
