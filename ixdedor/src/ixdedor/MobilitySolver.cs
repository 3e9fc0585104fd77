/*
 * Wraps a native MobilitySolver, a Solver subtype tied to a master Solver given at construction;
 * each method forwards the stored handle to ixdedorSWIGPINVOKE. Returned Solver and SolveKernel
 * pointers are wrapped without ownership and become null for zero. Disposal follows the
 * referenced-class pattern shared with its base.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class MobilitySolver : Solver {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Solver gets the upcast pointer, while swigCPtr keeps the MobilitySolver address for
  /// the calls below.
  /// </summary>
  public MobilitySolver(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.MobilitySolver_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MobilitySolver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
	base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.MobilitySolver_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Owned referenced instances are unreferenced once; otherwise an owned handle raises
  /// MethodAccessException before base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(this.isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native solver is owned by this wrapper; a null masterSolver is passed as a zero
  /// pointer.
  /// </summary>
  public MobilitySolver(Solver masterSolver, bool isReference) : this(ixdedorSWIGPINVOKE.new_MobilitySolver(Solver.getCPtr(masterSolver), isReference), true) {
  }

  public Solver getMasterSolver() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MobilitySolver_getMasterSolver(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Solver(cPtr, false);
  }

  public bool isReferenceSolver() {
    return ixdedorSWIGPINVOKE.MobilitySolver_isReferenceSolver(swigCPtr);
  }

  public void addKernelCopy(SolveKernel kernel) {
    ixdedorSWIGPINVOKE.MobilitySolver_addKernelCopy(swigCPtr, SolveKernel.getCPtr(kernel));
  }

  public void removeKernelCopy(SolveKernel kernel) {
    ixdedorSWIGPINVOKE.MobilitySolver_removeKernelCopy(swigCPtr, SolveKernel.getCPtr(kernel));
  }

  /// <summary>
  /// Looks up by the unwrapped kernel pointer and wraps the answer without ownership, giving null
  /// for zero.
  /// </summary>
  public SolveKernel getMobilityKernel(SolveKernel kernel) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MobilitySolver_getMobilityKernel(swigCPtr, SolveKernel.getCPtr(kernel));
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.SolveKernel(cPtr, false);
  }

  public void prepare() {
    ixdedorSWIGPINVOKE.MobilitySolver_prepare(swigCPtr);
  }

  public void verify() {
    ixdedorSWIGPINVOKE.MobilitySolver_verify(swigCPtr);
  }

  public void copyToMaster() {
    ixdedorSWIGPINVOKE.MobilitySolver_copyToMaster(swigCPtr);
  }

  public void copyFromMaster() {
    ixdedorSWIGPINVOKE.MobilitySolver_copyFromMaster(swigCPtr);
  }
}
}
