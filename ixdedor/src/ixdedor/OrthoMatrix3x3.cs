/*
 * Wraps a native 3x3 matrix type whose members each forward to an ixdedorSWIGPINVOKE function
 * through the pointer in swigCPtr. Wrappers returned by constructors, inverse, transpose, rotate
 * and Multiply(OrthoMatrix3x3) own their native object. Wrappers returned by Assign and by
 * set(Quat) and set(EulerAngles) do not. Calls that take an OrthoMatrix3x3 or EulerAngles argument
 * check for a pending exception afterwards and rethrow it. Native memory is released either by an
 * explicit Dispose or by the finalizer, through one shared Dispose(bool).
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class OrthoMatrix3x3 : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// swigCMemOwn is true only while this wrapper is responsible for releasing the native matrix.
  /// Dispose sets it to false before releasing, which makes a later Dispose skip the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The base is constructed with false, and ownership is recorded here instead.
  /// </summary>
  public OrthoMatrix3x3(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OrthoMatrix3x3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer runs Dispose(false), so an undisposed owned matrix is still released when it is
  /// collected.
  /// </summary>
  ~OrthoMatrix3x3() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit release, SuppressFinalize stops the finalizer from running Dispose a second
  /// time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both paths require ownership and a non-zero handle. A reference-counted matrix is given up
  /// through unreference, and any other kind is deleted outright with delete_OrthoMatrix3x3.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // The parent C++ object has most likely already been deleted,
            // this exception may be caused by SWIG/.Net Garbage Collector.
            // Normally (since the compiler doesn't feed us with trace-information)
            // writing something in the catch clause are most probably wrong
            // since this happens when the GC is invoked.
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_OrthoMatrix3x3(swigCPtr);
        }
      }
    }
  }

  public OrthoMatrix3x3() : this(ixdedorSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_0(), true) {
  }

  /// <summary>
  /// A null mat is passed as a zero handle. If the native call left an exception pending, it is
  /// rethrown here after the wrapper is constructed.
  /// </summary>
  public OrthoMatrix3x3(OrthoMatrix3x3 mat) : this(ixdedorSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_1(OrthoMatrix3x3.getCPtr(mat)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ptr is passed by reference, so the native constructor receives the address of that double
  /// rather than its value.
  /// </summary>
  public OrthoMatrix3x3(ref double ptr) : this(ixdedorSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_2(ref ptr), true) {
  }

  public OrthoMatrix3x3(Quat quat) : this(ixdedorSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_3(quat), true) {
  }

  /// <summary>
  /// euler is passed as its native handle, and any exception the native call left pending is
  /// rethrown here.
  /// </summary>
  public OrthoMatrix3x3(EulerAngles euler) : this(ixdedorSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_4(EulerAngles.getCPtr(euler)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// row is forwarded unchecked, and the managed side applies no range limit. getRow and setColumn
  /// behave the same way.
  /// </summary>
  public void setRow(uint row, Vec3 vec) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_setRow(swigCPtr, row, vec);
  }

  public Vec3 getRow(uint row) {
    return ixdedorSWIGPINVOKE.OrthoMatrix3x3_getRow(swigCPtr, row);
  }

  public void setColumn(uint col, Vec3 vec) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_setColumn(swigCPtr, col, vec);
  }

  public OrthoMatrix3x3(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) : this(ixdedorSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_5(a00, a01, a02, a10, a11, a12, a20, a21, a22), true) {
  }

  /// <summary>
  /// The comparison runs natively between the two handles. A pending native exception is rethrown
  /// before the result is returned, so ret is discarded in that case.
  /// </summary>
  public bool EqualWith(OrthoMatrix3x3 m) {
    bool ret = ixdedorSWIGPINVOKE.OrthoMatrix3x3_EqualWith(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(OrthoMatrix3x3 m) {
    bool ret = ixdedorSWIGPINVOKE.OrthoMatrix3x3_NotEqualWith(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.OrthoMatrix3x3_isValid(swigCPtr);
  }

  public bool isNaN() {
    return ixdedorSWIGPINVOKE.OrthoMatrix3x3_isNaN(swigCPtr);
  }

  public bool isIdentity() {
    return ixdedorSWIGPINVOKE.OrthoMatrix3x3_isIdentity(swigCPtr);
  }

  /// <summary>
  /// inverse and transpose each return a newly owned matrix and leave this one unchanged on the
  /// managed side.
  /// </summary>
  public OrthoMatrix3x3 inverse() {
    return new OrthoMatrix3x3(ixdedorSWIGPINVOKE.OrthoMatrix3x3_inverse(swigCPtr), true);
  }

  public OrthoMatrix3x3 transpose() {
    return new OrthoMatrix3x3(ixdedorSWIGPINVOKE.OrthoMatrix3x3_transpose(swigCPtr), true);
  }

  public OrthoMatrix3x3 Assign(OrthoMatrix3x3 rhs) {
    // The returned wrapper is non-owning (false), so disposing it never releases the native memory
    // it points at. Any pending exception is rethrown after that wrapper is built.
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(ixdedorSWIGPINVOKE.OrthoMatrix3x3_Assign(swigCPtr, OrthoMatrix3x3.getCPtr(rhs)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(OrthoMatrix3x3 rhs) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_0(swigCPtr, OrthoMatrix3x3.getCPtr(rhs));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(ref double ptr) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_1(swigCPtr, ref ptr);
  }

  public void set(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_2(swigCPtr, a00, a01, a02, a10, a11, a12, a20, a21, a22);
  }

  /// <summary>
  /// Like Assign, this returns a non-owning wrapper over the pointer the native call hands back.
  /// </summary>
  public OrthoMatrix3x3 set(Quat q_) {
    return new OrthoMatrix3x3(ixdedorSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_3(swigCPtr, q_), false);
  }

  /// <summary>
  /// The quaternion result is written into q by reference. The overload without arguments returns
  /// it by value instead.
  /// </summary>
  public void get(ref Quat q) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_get__SWIG_0(swigCPtr, ref q);
  }

  public Quat get() {
    return ixdedorSWIGPINVOKE.OrthoMatrix3x3_get__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper does not own its native object, and an exception left by the native call
  /// is rethrown before returning.
  /// </summary>
  public OrthoMatrix3x3 set(EulerAngles e) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(ixdedorSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_4(swigCPtr, EulerAngles.getCPtr(e)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is written into the native object behind e, not returned, so e must be an existing
  /// EulerAngles wrapper.
  /// </summary>
  public void get(EulerAngles e) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_get__SWIG_2(swigCPtr, EulerAngles.getCPtr(e));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIdentity() {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_setIdentity(swigCPtr);
  }

  public void setRotate(Vec3 from, Vec3 to) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_0(swigCPtr, from, to);
  }

  public void setRotate(double angle, Vec3 axis) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_1(swigCPtr, angle, axis);
  }

  public void setRotate(double angle, double x, double y, double z) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_2(swigCPtr, angle, x, y, z);
  }

  public void setRotate(Quat arg0) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_3(swigCPtr, arg0);
  }

  public void setRotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_4(swigCPtr, angle1, axis1, angle2, axis2, angle3, axis3);
  }

  /// <summary>
  /// Each static rotate overload returns a new owning matrix and leaves existing instances
  /// untouched. In contrast, setRotate overwrites this instance.
  /// </summary>
  public static OrthoMatrix3x3 rotate(Vec3 @from, Vec3 to) {
    return new OrthoMatrix3x3(ixdedorSWIGPINVOKE.OrthoMatrix3x3_rotate__SWIG_0(from, to), true);
  }

  public static OrthoMatrix3x3 rotate(double angle, double x, double y, double z) {
    return new OrthoMatrix3x3(ixdedorSWIGPINVOKE.OrthoMatrix3x3_rotate__SWIG_1(angle, x, y, z), true);
  }

  public static OrthoMatrix3x3 rotate(double angle, Vec3 axis) {
    return new OrthoMatrix3x3(ixdedorSWIGPINVOKE.OrthoMatrix3x3_rotate__SWIG_2(angle, axis), true);
  }

  public static OrthoMatrix3x3 rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    return new OrthoMatrix3x3(ixdedorSWIGPINVOKE.OrthoMatrix3x3_rotate__SWIG_3(angle1, axis1, angle2, axis2, angle3, axis3), true);
  }

  public Vec3 preMult(Vec3 v) {
    return ixdedorSWIGPINVOKE.OrthoMatrix3x3_preMult__SWIG_0(swigCPtr, v);
  }

  public Vec3 postMult(Vec3 v) {
    return ixdedorSWIGPINVOKE.OrthoMatrix3x3_postMult__SWIG_0(swigCPtr, v);
  }

  public Vec3 Multiply(Vec3 v) {
    return ixdedorSWIGPINVOKE.OrthoMatrix3x3_Multiply__SWIG_0(swigCPtr, v);
  }

  public Vec3 getScale() {
    return ixdedorSWIGPINVOKE.OrthoMatrix3x3_getScale(swigCPtr);
  }

  /// <summary>
  /// mult writes its result into this matrix from the two arguments. A pending native exception is
  /// rethrown afterwards.
  /// </summary>
  public void mult(OrthoMatrix3x3 arg0, OrthoMatrix3x3 arg1) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_mult(swigCPtr, OrthoMatrix3x3.getCPtr(arg0), OrthoMatrix3x3.getCPtr(arg1));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload changes this matrix in place, unlike preMult(Vec3), which returns a vector.
  /// postMult and MultiplyAssign follow the same pattern.
  /// </summary>
  public void preMult(OrthoMatrix3x3 arg0) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_preMult__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(arg0));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(OrthoMatrix3x3 arg0) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_postMult__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(arg0));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MultiplyAssign(OrthoMatrix3x3 other) {
    ixdedorSWIGPINVOKE.OrthoMatrix3x3_MultiplyAssign(swigCPtr, OrthoMatrix3x3.getCPtr(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning matrix, leaving both operands as they were on the managed side. A pending
  /// native exception is rethrown after the wrapper is built.
  /// </summary>
  public OrthoMatrix3x3 Multiply(OrthoMatrix3x3 m) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(ixdedorSWIGPINVOKE.OrthoMatrix3x3_Multiply__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
