/*
 * Wraps a native matrix-type descriptor that records a structural type and a storage layout. It
 * lets managed code set and test flags such as symmetric, square, dense or triangular through
 * P/Invoke. An ownership flag decides whether Dispose or the finalizer deletes or unreferences the
 * native object. Every setter returns a non-owning wrapper around the pointer the native call
 * returns, so calls chain without creating extra owners. The nested Type and Storage enums hold
 * integer codes named after the two parameters of the two-argument constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {
public class MatrixType : CSBase, IDisposable {
  /// <summary>
  /// Native address; HandleRef keeps this wrapper reachable across each P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared in Dispose before release, so the native object is released at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public MatrixType(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MatrixType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~MatrixType() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Reference-counted classes drop a reference through unreference; others are deleted with
  /// delete_MatrixType. Locking and clearing swigCMemOwn first keep two callers from both
  /// releasing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_MatrixType(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Default descriptor built natively; the wrapper owns it.
  /// </summary>
  public MatrixType() : this(ixdedorSWIGPINVOKE.new_MatrixType__SWIG_0(), true) {
  }

  /// <summary>
  /// Both arguments are plain ints, so enum values must be cast: (int)Type.SYMMETRIC and
  /// (int)Storage.DENSE pass 4 and 2. Nothing here checks that a number matches a defined member.
  /// </summary>
  public MatrixType(int type, int storage) : this(ixdedorSWIGPINVOKE.new_MatrixType__SWIG_1(type, storage), true) {
  }

  /// <summary>
  /// Flag setters come in pairs: the bool overload passes t explicitly, and the parameterless one
  /// calls a separate native entry with no argument. Each returns a borrowed wrapper, so
  /// intermediates in a chain such as setSquare().setSymmetric() free nothing when disposed.
  /// </summary>
  public MatrixType setSymmetric(bool t) {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setSymmetric__SWIG_0(swigCPtr, t), false);
  }

  public MatrixType setSymmetric() {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setSymmetric__SWIG_1(swigCPtr), false);
  }

  public MatrixType setSquare(bool t) {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setSquare__SWIG_0(swigCPtr, t), false);
  }

  public MatrixType setSquare() {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setSquare__SWIG_1(swigCPtr), false);
  }

  public MatrixType setSaddlePoint(bool t) {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setSaddlePoint__SWIG_0(swigCPtr, t), false);
  }

  public MatrixType setSaddlePoint() {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setSaddlePoint__SWIG_1(swigCPtr), false);
  }

  public MatrixType setPositiveDefinite(bool t) {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setPositiveDefinite__SWIG_0(swigCPtr, t), false);
  }

  public MatrixType setPositiveDefinite() {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setPositiveDefinite__SWIG_1(swigCPtr), false);
  }

  public MatrixType setGeneric(bool t) {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setGeneric__SWIG_0(swigCPtr, t), false);
  }

  public MatrixType setGeneric() {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setGeneric__SWIG_1(swigCPtr), false);
  }

  public MatrixType setDense(bool t) {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setDense__SWIG_0(swigCPtr, t), false);
  }

  public MatrixType setDense() {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setDense__SWIG_1(swigCPtr), false);
  }

  public MatrixType setSparse(bool t) {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setSparse__SWIG_0(swigCPtr, t), false);
  }

  public MatrixType setSparse() {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setSparse__SWIG_1(swigCPtr), false);
  }

  public MatrixType setUpperTriangle(bool t) {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setUpperTriangle__SWIG_0(swigCPtr, t), false);
  }

  public MatrixType setUpperTriangle() {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setUpperTriangle__SWIG_1(swigCPtr), false);
  }

  public MatrixType setLowerTriangle(bool t) {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setLowerTriangle__SWIG_0(swigCPtr, t), false);
  }

  public MatrixType setLowerTriangle() {
    return new MatrixType(ixdedorSWIGPINVOKE.MatrixType_setLowerTriangle__SWIG_1(swigCPtr), false);
  }

  /// <summary>
  /// Flag queries return the native answer directly, with no pending-exception check.
  /// </summary>
  public bool isGeneric() {
    return ixdedorSWIGPINVOKE.MatrixType_isGeneric(swigCPtr);
  }

  public bool isPositiveDefinite() {
    return ixdedorSWIGPINVOKE.MatrixType_isPositiveDefinite(swigCPtr);
  }

  public bool isSaddlePoint() {
    return ixdedorSWIGPINVOKE.MatrixType_isSaddlePoint(swigCPtr);
  }

  public bool isSymmetric() {
    return ixdedorSWIGPINVOKE.MatrixType_isSymmetric(swigCPtr);
  }

  public bool isDense() {
    return ixdedorSWIGPINVOKE.MatrixType_isDense(swigCPtr);
  }

  public bool isSparse() {
    return ixdedorSWIGPINVOKE.MatrixType_isSparse(swigCPtr);
  }

  public bool isUpperTriangle() {
    return ixdedorSWIGPINVOKE.MatrixType_isUpperTriangle(swigCPtr);
  }

  public bool isLowerTriangle() {
    return ixdedorSWIGPINVOKE.MatrixType_isLowerTriangle(swigCPtr);
  }

  public bool isSquare() {
    return ixdedorSWIGPINVOKE.MatrixType_isSquare(swigCPtr);
  }

  /// <summary>
  /// Storage codes are distinct single bits (2, 4, 8), so DENSE|UPPER_TRIANGLE gives 6 with each
  /// bit still testable.
  /// </summary>
  public enum Storage {
    DENSE = 2,
    UPPER_TRIANGLE = 4,
    LOWER_TRIANGLE = 8
  }

  /// <summary>
  /// GENERIC is 0 and the rest are single bits from 2 to 16, so SYMMETRIC|POSITIVE_DEFINITE gives
  /// 12, while GENERIC adds nothing to an OR.
  /// </summary>
  public enum Type {
    GENERIC = 0,
    SQUARE = 2,
    SYMMETRIC = 4,
    POSITIVE_DEFINITE = 8,
    SADDLE_POINT = 16
  }

}

}
