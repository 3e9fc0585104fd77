/*
 * Wraps a native 3x3 matrix behind a HandleRef and hands its operations to ixdedorSWIGPINVOKE.
 * Each wrapper records whether it owns the native object. Constructors, crossMatrix and value
 * results such as inverse, transpose, Multiply, Divide, Plus and Minus return owning wrappers.
 * Assign wraps the pointer it gets back without ownership. Dispose or the finalizer releases owned
 * memory at most once, through unreference or delete_Matrix3x3 depending on isReferencedClass.
 * Calls that pass another wrapper's handle rethrow any exception the native layer left pending.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class Matrix3x3 : CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call that receives the pointer has
  /// returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must release the native object. It is cleared before release, so the
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Every other constructor and every matrix-returning method ends here. With cMemoryOwn false the
  /// wrapper is only a view, and disposing it leaves the native object alone.
  /// </summary>
  public Matrix3x3(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a handle holding IntPtr.Zero, so passing a null matrix raises no
  /// NullReferenceException on the C# side.
  /// </summary>
  public static HandleRef getCPtr(Matrix3x3 obj) {
    if (obj != null) {
	    return obj.swigCPtr;
	  } else {
	    return new HandleRef(null, IntPtr.Zero);
	  }
  }

  /// <summary>
  /// Replaces the wrapped pointer without releasing the old one and without touching swigCMemOwn,
  /// so the caller must handle both.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~Matrix3x3() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once native memory is released, this stops the finalizer from running Dispose(false) later.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted, so release is the same from Dispose and from the
  /// finalizer. The lock makes the ownership test and the clearing of swigCMemOwn one step.
  /// Example: after Dispose runs once, swigCMemOwn is false and a second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
	        // Both branches require ownership and a non-zero handle. A view created with
	        // cMemoryOwn false never reaches unreference or delete_Matrix3x3.
	        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try { unreference(); } catch (System.AccessViolationException) { }
      }
	
      } else {
	        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
	  swigCMemOwn = false;
	      ixdedorSWIGPINVOKE.delete_Matrix3x3(swigCPtr);
	}
      }
    }
  }

  public Matrix3x3() : this(ixdedorSWIGPINVOKE.new_Matrix3x3__SWIG_0(), true) {
  }

  public Matrix3x3(Matrix3x3 mat) : this(ixdedorSWIGPINVOKE.new_Matrix3x3__SWIG_1(Matrix3x3.getCPtr(mat)), true) {
    // Errors on the native side are recorded rather than thrown across the call. This check raises
    // the recorded exception in C# before the constructor returns.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ptr is passed by reference, so native code receives the address of this single double.
  /// </summary>
  public Matrix3x3(ref double ptr) : this(ixdedorSWIGPINVOKE.new_Matrix3x3__SWIG_2(ref ptr), true) {
  }

  public Matrix3x3(Quat q) : this(ixdedorSWIGPINVOKE.new_Matrix3x3__SWIG_3(q), true) {
  }

  public Matrix3x3(SPDMatrix3x3 m) : this(ixdedorSWIGPINVOKE.new_Matrix3x3__SWIG_4(SPDMatrix3x3.getCPtr(m)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) : this(ixdedorSWIGPINVOKE.new_Matrix3x3__SWIG_5(a00, a01, a02, a10, a11, a12, a20, a21, a22), true) {
  }

  public Matrix3x3(Vec3 v) : this(ixdedorSWIGPINVOKE.new_Matrix3x3__SWIG_6(v), true) {
  }

  /// <summary>
  /// The pending-exception check comes after the call, so the result is returned only if no native
  /// error was recorded.
  /// </summary>
  public bool EqualWith(Matrix3x3 m) {
    bool ret = ixdedorSWIGPINVOKE.Matrix3x3_EqualWith(swigCPtr, Matrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Matrix3x3 m) {
    bool ret = ixdedorSWIGPINVOKE.Matrix3x3_NotEqualWith(swigCPtr, Matrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.Matrix3x3_isValid(swigCPtr);
  }

  public bool isNaN() {
    return ixdedorSWIGPINVOKE.Matrix3x3_isNaN(swigCPtr);
  }

  public bool isIdentity() {
    return ixdedorSWIGPINVOKE.Matrix3x3_isIdentity(swigCPtr);
  }

  public void makeIdentity() {
    ixdedorSWIGPINVOKE.Matrix3x3_makeIdentity(swigCPtr);
  }

  /// <summary>
  /// The result is wrapped with ownership false, so disposing it never frees native memory. It
  /// exists for chaining.
  /// </summary>
  public Matrix3x3 Assign(Matrix3x3 rhs) {
    Matrix3x3 ret = new Matrix3x3(ixdedorSWIGPINVOKE.Matrix3x3_Assign(swigCPtr, Matrix3x3.getCPtr(rhs)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(ref double ptr) {
    ixdedorSWIGPINVOKE.Matrix3x3_set__SWIG_0(swigCPtr, ref ptr);
  }

  public void set(Vec3 diagonal) {
    ixdedorSWIGPINVOKE.Matrix3x3_set__SWIG_1(swigCPtr, diagonal);
  }

  public void set(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) {
    ixdedorSWIGPINVOKE.Matrix3x3_set__SWIG_2(swigCPtr, a00, a01, a02, a10, a11, a12, a20, a21, a22);
  }

  public void set(Quat q) {
    ixdedorSWIGPINVOKE.Matrix3x3_set__SWIG_3(swigCPtr, q);
  }

  public Vec3 getDiagonal() {
    return ixdedorSWIGPINVOKE.Matrix3x3_getDiagonal(swigCPtr);
  }

  /// <summary>
  /// Static factory. The caller owns the returned matrix and should Dispose it.
  /// </summary>
  public static Matrix3x3 crossMatrix(Vec3 v) {
    return new Matrix3x3(ixdedorSWIGPINVOKE.Matrix3x3_crossMatrix(v), true);
  }

  /// <summary>
  /// Returns a new owning wrapper, so each call produces a separate native object for the caller to
  /// dispose.
  /// </summary>
  public Matrix3x3 inverse() {
    return new Matrix3x3(ixdedorSWIGPINVOKE.Matrix3x3_inverse(swigCPtr), true);
  }

  public Matrix3x3 transpose() {
    return new Matrix3x3(ixdedorSWIGPINVOKE.Matrix3x3_transpose(swigCPtr), true);
  }

  public double determinant() {
    return ixdedorSWIGPINVOKE.Matrix3x3_determinant(swigCPtr);
  }

  public bool isDiagonal() {
    return ixdedorSWIGPINVOKE.Matrix3x3_isDiagonal(swigCPtr);
  }

  /// <summary>
  /// Returns nothing, so any result lands in native memory reached through the handles.
  /// Multiply(double) instead returns a new owning matrix.
  /// </summary>
  public void mult(Matrix3x3 m, double r) {
    ixdedorSWIGPINVOKE.Matrix3x3_mult__SWIG_0(swigCPtr, Matrix3x3.getCPtr(m), r);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(Matrix3x3 a, Matrix3x3 b) {
    ixdedorSWIGPINVOKE.Matrix3x3_add(swigCPtr, Matrix3x3.getCPtr(a), Matrix3x3.getCPtr(b));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sub(Matrix3x3 a, Matrix3x3 b) {
    ixdedorSWIGPINVOKE.Matrix3x3_sub(swigCPtr, Matrix3x3.getCPtr(a), Matrix3x3.getCPtr(b));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only a double crosses the boundary here, so there is no pending-exception check, unlike
  /// PlusAssign and MinusAssign.
  /// </summary>
  public void MultiplyAssign(double r) {
    ixdedorSWIGPINVOKE.Matrix3x3_MultiplyAssign(swigCPtr, r);
  }

  public void DivideAssign(double d) {
    ixdedorSWIGPINVOKE.Matrix3x3_DivideAssign(swigCPtr, d);
  }

  public void PlusAssign(Matrix3x3 m) {
    ixdedorSWIGPINVOKE.Matrix3x3_PlusAssign(swigCPtr, Matrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MinusAssign(Matrix3x3 m) {
    ixdedorSWIGPINVOKE.Matrix3x3_MinusAssign(swigCPtr, Matrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3 Multiply(double r) {
    return new Matrix3x3(ixdedorSWIGPINVOKE.Matrix3x3_Multiply__SWIG_0(swigCPtr, r), true);
  }

  public Matrix3x3 Divide(double r) {
    return new Matrix3x3(ixdedorSWIGPINVOKE.Matrix3x3_Divide(swigCPtr, r), true);
  }

  public Matrix3x3 Plus(Matrix3x3 m) {
    Matrix3x3 ret = new Matrix3x3(ixdedorSWIGPINVOKE.Matrix3x3_Plus(swigCPtr, Matrix3x3.getCPtr(m)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3x3 Minus(Matrix3x3 m) {
    Matrix3x3 ret = new Matrix3x3(ixdedorSWIGPINVOKE.Matrix3x3_Minus(swigCPtr, Matrix3x3.getCPtr(m)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 goes through the marshaller directly rather than through a handle, so there is no wrapper
  /// to dispose.
  /// </summary>
  public Vec3 preMult(Vec3 v) {
    return ixdedorSWIGPINVOKE.Matrix3x3_preMult__SWIG_0(swigCPtr, v);
  }

  public Vec3 postMult(Vec3 v) {
    return ixdedorSWIGPINVOKE.Matrix3x3_postMult__SWIG_0(swigCPtr, v);
  }

  public void preMult(Matrix3x3 m) {
    ixdedorSWIGPINVOKE.Matrix3x3_preMult__SWIG_1(swigCPtr, Matrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(Matrix3x3 m) {
    ixdedorSWIGPINVOKE.Matrix3x3_postMult__SWIG_1(swigCPtr, Matrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void mult(Matrix3x3 lhs, Matrix3x3 rhs) {
    ixdedorSWIGPINVOKE.Matrix3x3_mult__SWIG_1(swigCPtr, Matrix3x3.getCPtr(lhs), Matrix3x3.getCPtr(rhs));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// col is unsigned, so a negative column cannot be passed.
  /// </summary>
  public double dotColumn(Vec3 vec, uint col) {
    return ixdedorSWIGPINVOKE.Matrix3x3_dotColumn(swigCPtr, vec, col);
  }

  public Vec3 Multiply(Vec3 v) {
    return ixdedorSWIGPINVOKE.Matrix3x3_Multiply__SWIG_1(swigCPtr, v);
  }

  public Matrix3x3 Multiply(Matrix3x3 m) {
    Matrix3x3 ret = new Matrix3x3(ixdedorSWIGPINVOKE.Matrix3x3_Multiply__SWIG_2(swigCPtr, Matrix3x3.getCPtr(m)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double at(uint i, uint j) {
    return ixdedorSWIGPINVOKE.Matrix3x3_at(swigCPtr, i, j);
  }

  /// <summary>
  /// The value comes before the indices, the reverse of at(i, j).
  /// </summary>
  public void set(double val, uint i, uint j) {
    ixdedorSWIGPINVOKE.Matrix3x3_set__SWIG_4(swigCPtr, val, i, j);
  }

}

}
