/*
 * Wraps a native symmetric 3x3 matrix behind a handle and forwards its operations to the interop
 * layer. The constructors, inverse, Multiply(double), Divide, Plus and Minus create a new native
 * matrix and mark the wrapper as its owner. Assign wraps the native result without ownership. The
 * ownership flag decides whether Dispose releases native memory, by unreference for referenced
 * classes or by delete otherwise. Calls that take another wrapped matrix check for a pending
 * native exception afterwards and rethrow it in managed code.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

/** Symmetric positive definite matrix 3x3 (3 rows 3 columns) */
public class SPDMatrix3x3 : CSBase, System.IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays alive until a
  /// native call using the pointer returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; it is cleared before release, so a
  /// repeated Dispose or a later finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose will release it;
  /// pass false for pointers that something else owns.
  /// </summary>
  public SPDMatrix3x3(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(SPDMatrix3x3 obj) {
    // A null wrapper becomes a zero handle, so the native call receives a null pointer instead of
    // a managed NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Only the pointer changes, not swigCMemOwn, so callers must set ownership to match the new
  /// pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr){
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// The finalizer releases owned native memory when Dispose was never called.
  /// </summary>
  ~SPDMatrix3x3() {
    Dispose(false);
  }
  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer has nothing left to do, so it is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose on one thread and another Dispose call on the same object
    // from both seeing the flag still set.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          { try{ unreference(); } catch(System.AccessViolationException) {} }
        }
      } else {
        // For a class that is not reference-counted, the owned native object is deleted directly.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_SPDMatrix3x3(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Allocates a fresh native matrix and takes ownership of it.
  /// </summary>
  public SPDMatrix3x3() : this(ixdedorSWIGPINVOKE.new_SPDMatrix3x3__SWIG_0(), true) {
  }

  public SPDMatrix3x3(SPDMatrix3x3 mat) : this(ixdedorSWIGPINVOKE.new_SPDMatrix3x3__SWIG_1(SPDMatrix3x3.getCPtr(mat)), true) {
    // This check runs after the wrapper already owns the new native object, so a thrown exception
    // leaves that object for the finalizer.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the nine entries as aRC, where R is the row and C the column: a01 is row 0, column 1. No
  /// symmetry check happens on the managed side.
  /// </summary>
  public SPDMatrix3x3(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) : this(ixdedorSWIGPINVOKE.new_SPDMatrix3x3__SWIG_2(a00, a01, a02, a10, a11, a12, a20, a21, a22), true) {
  }

  /// <summary>
  /// Vec3 is marshalled by value rather than through a handle, so it needs no getCPtr and no
  /// pending-exception check.
  /// </summary>
  public SPDMatrix3x3(Vec3 v) : this(ixdedorSWIGPINVOKE.new_SPDMatrix3x3__SWIG_3(v), true) {
  }

  public SPDMatrix3x3(Matrix3x3 m) : this(ixdedorSWIGPINVOKE.new_SPDMatrix3x3__SWIG_4(Matrix3x3.getCPtr(m)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SPDMatrix3x3(AffineMatrix4x4 m) : this(ixdedorSWIGPINVOKE.new_SPDMatrix3x3__SWIG_5(m), true) {
  }

  /// <summary>
  /// The native result is read first, and it is discarded if a pending exception is thrown instead.
  /// </summary>
  public bool EqualWith(SPDMatrix3x3 m) {
    bool returnValue = ixdedorSWIGPINVOKE.SPDMatrix3x3_EqualWith(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool NotEqualWith(SPDMatrix3x3 m) {
    bool returnValue = ixdedorSWIGPINVOKE.SPDMatrix3x3_NotEqualWith(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// row and col go to native code unchanged, with no range check on the managed side.
  /// </summary>
  public double at(uint row, uint col) {
    double returnValue = ixdedorSWIGPINVOKE.SPDMatrix3x3_at(swigCPtr, row, col);
    return returnValue;
  }

  public bool isValid() {
    bool returnValue = ixdedorSWIGPINVOKE.SPDMatrix3x3_isValid(swigCPtr);
    return returnValue;
  }

  public bool isNaN() {
    bool returnValue = ixdedorSWIGPINVOKE.SPDMatrix3x3_isNaN(swigCPtr);
    return returnValue;
  }

  public bool isIdentity() {
    bool returnValue = ixdedorSWIGPINVOKE.SPDMatrix3x3_isIdentity(swigCPtr);
    return returnValue;
  }

  public void makeIdentity() {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_makeIdentity(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it frees nothing, and it is only
  /// valid while the native matrix it refers to lives.
  /// </summary>
  public SPDMatrix3x3 Assign(SPDMatrix3x3 rhs) {
    SPDMatrix3x3 returnValue = new SPDMatrix3x3(ixdedorSWIGPINVOKE.SPDMatrix3x3_Assign(swigCPtr, SPDMatrix3x3.getCPtr(rhs)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void set(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_set__SWIG_0(swigCPtr, a00, a01, a02, a10, a11, a12, a20, a21, a22);
  }

  public void set(Matrix3x3 m) {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_set__SWIG_1(swigCPtr, Matrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(AffineMatrix4x4 m) {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_set__SWIG_2(swigCPtr, m);
  }

  public void set(Vec3 v) {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_set__SWIG_3(swigCPtr, v);
  }

  /// <summary>
  /// The value comes first and the position second, which separates this overload from the
  /// nine-double set.
  /// </summary>
  public void set(double v, uint row, uint col) {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_set__SWIG_4(swigCPtr, v, row, col);
  }

  public Vec3 getDiagonal() {
    Vec3 returnValue = ixdedorSWIGPINVOKE.SPDMatrix3x3_getDiagonal(swigCPtr);
    return returnValue;
  }

  public double determinant() {
    double returnValue = ixdedorSWIGPINVOKE.SPDMatrix3x3_determinant(swigCPtr);
    return returnValue;
  }

  /// <summary>
  /// The caller owns the returned wrapper and should dispose it to free the new native matrix.
  /// </summary>
  public SPDMatrix3x3 inverse() {
    SPDMatrix3x3 returnValue = new SPDMatrix3x3(ixdedorSWIGPINVOKE.SPDMatrix3x3_inverse(swigCPtr), true);
    return returnValue;
  }

  public void mult(SPDMatrix3x3 m, double r) {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_mult(swigCPtr, SPDMatrix3x3.getCPtr(m), r);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Plus and Minus, add and sub create no wrapper and return nothing.
  /// </summary>
  public void add(SPDMatrix3x3 a, SPDMatrix3x3 b) {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_add(swigCPtr, SPDMatrix3x3.getCPtr(a), SPDMatrix3x3.getCPtr(b));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sub(SPDMatrix3x3 a, SPDMatrix3x3 b) {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_sub(swigCPtr, SPDMatrix3x3.getCPtr(a), SPDMatrix3x3.getCPtr(b));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The scalar forms pass no wrapped object and skip the pending-exception check.
  /// </summary>
  public void MultiplyAssign(double r) {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_MultiplyAssign(swigCPtr, r);
  }

  public void DivideAssign(double d) {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_DivideAssign(swigCPtr, d);
  }

  public void PlusAssign(SPDMatrix3x3 m) {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_PlusAssign(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MinusAssign(SPDMatrix3x3 m) {
    ixdedorSWIGPINVOKE.SPDMatrix3x3_MinusAssign(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SPDMatrix3x3 Multiply(double r) {
    SPDMatrix3x3 returnValue = new SPDMatrix3x3(ixdedorSWIGPINVOKE.SPDMatrix3x3_Multiply__SWIG_0(swigCPtr, r), true);
    return returnValue;
  }

  public SPDMatrix3x3 Divide(double r) {
    SPDMatrix3x3 returnValue = new SPDMatrix3x3(ixdedorSWIGPINVOKE.SPDMatrix3x3_Divide(swigCPtr, r), true);
    return returnValue;
  }

  /// <summary>
  /// Each call allocates a new owned native matrix, so Plus inside a loop produces one disposable
  /// wrapper per iteration.
  /// </summary>
  public SPDMatrix3x3 Plus(SPDMatrix3x3 m) {
    SPDMatrix3x3 returnValue = new SPDMatrix3x3(ixdedorSWIGPINVOKE.SPDMatrix3x3_Plus(swigCPtr, SPDMatrix3x3.getCPtr(m)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public SPDMatrix3x3 Minus(SPDMatrix3x3 m) {
    SPDMatrix3x3 returnValue = new SPDMatrix3x3(ixdedorSWIGPINVOKE.SPDMatrix3x3_Minus(swigCPtr, SPDMatrix3x3.getCPtr(m)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// preMult, postMult and Multiply(Vec3) return a Vec3 value, so there is no wrapper to dispose.
  /// </summary>
  public Vec3 preMult(Vec3 v) {
    Vec3 returnValue = ixdedorSWIGPINVOKE.SPDMatrix3x3_preMult(swigCPtr, v);
    return returnValue;
  }

  public Vec3 postMult(Vec3 v) {
    Vec3 returnValue = ixdedorSWIGPINVOKE.SPDMatrix3x3_postMult(swigCPtr, v);
    return returnValue;
  }

  public Vec3 Multiply(Vec3 v) {
    Vec3 returnValue = ixdedorSWIGPINVOKE.SPDMatrix3x3_Multiply__SWIG_1(swigCPtr, v);
    return returnValue;
  }
}
}
