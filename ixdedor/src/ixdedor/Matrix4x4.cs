/*
 * Wraps a native 4x4 matrix with the same ownership and release scheme as Matrix3x3, handing each
 * operation to ixdedorSWIGPINVOKE. The static factories translate, rotate and crossMatrix return
 * owning wrappers. So do inverse, transpose and Multiply(Matrix4x4). The chaining setters and
 * Assign return non-owning wrappers around the pointer the native call hands back, so disposing
 * those results releases nothing. Each call that passes an EulerAngles, OrthoMatrix3x3 or
 * Matrix4x4 by handle then rethrows any exception the native layer left pending.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class Matrix4x4 : CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive until each native call that receives the pointer has
  /// returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// False for wrappers made by the chaining setters and Assign, so their Dispose does nothing to
  /// native memory.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// cMemoryOwn true hands responsibility for the native object to this wrapper.
  /// </summary>
  public Matrix4x4(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero handle instead of failing on the C# side.
  /// </summary>
  public static HandleRef getCPtr(Matrix4x4 obj) {
    if (obj != null) {
	    return obj.swigCPtr;
	  } else {
	    return new HandleRef(null, IntPtr.Zero);
	  }
  }

  /// <summary>
  /// The old pointer is neither released nor un-owned, so the caller must handle it before
  /// swapping.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~Matrix4x4() {
    Dispose(false);
  }

  /// <summary>
  /// Release happens first, then finalization is suppressed so the finalizer cannot run
  /// Dispose(false) again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted. swigCMemOwn is cleared before unreference or
  /// delete_Matrix4x4, so a repeated Dispose, or a finalizer serialized behind the lock, finds it
  /// false and skips release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
	        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try { unreference(); } catch (System.AccessViolationException) { }
      }
	
      } else {
	        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
	  swigCMemOwn = false;
	      ixdedorSWIGPINVOKE.delete_Matrix4x4(swigCPtr);
	}
      }
    }
  }

  public Matrix4x4() : this(ixdedorSWIGPINVOKE.new_Matrix4x4__SWIG_0(), true) {
  }

  /// <summary>
  /// ptr is passed by reference, so native code receives the address of this single double.
  /// </summary>
  public Matrix4x4(ref double ptr) : this(ixdedorSWIGPINVOKE.new_Matrix4x4__SWIG_1(ref ptr), true) {
  }

  /// <summary>
  /// Quat and Vec3 go through the marshaller directly. The EulerAngles and OrthoMatrix3x3 overloads
  /// pass a handle and so check for a pending exception.
  /// </summary>
  public Matrix4x4(Quat rotation, Vec3 translation) : this(ixdedorSWIGPINVOKE.new_Matrix4x4__SWIG_2(rotation, translation), true) {
  }

  public Matrix4x4(Quat rotation) : this(ixdedorSWIGPINVOKE.new_Matrix4x4__SWIG_3(rotation), true) {
  }

  public Matrix4x4(EulerAngles rotation, Vec3 translation) : this(ixdedorSWIGPINVOKE.new_Matrix4x4__SWIG_4(EulerAngles.getCPtr(rotation), translation), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(EulerAngles rotation) : this(ixdedorSWIGPINVOKE.new_Matrix4x4__SWIG_5(EulerAngles.getCPtr(rotation)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(OrthoMatrix3x3 rotation, Vec3 translation) : this(ixdedorSWIGPINVOKE.new_Matrix4x4__SWIG_6(OrthoMatrix3x3.getCPtr(rotation), translation), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(OrthoMatrix3x3 rotation) : this(ixdedorSWIGPINVOKE.new_Matrix4x4__SWIG_7(OrthoMatrix3x3.getCPtr(rotation)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All sixteen values go through in argument order as plain doubles, so there is no
  /// pending-exception check.
  /// </summary>
  public Matrix4x4(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) : this(ixdedorSWIGPINVOKE.new_Matrix4x4__SWIG_8(a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), true) {
  }

  public bool valid() {
    return ixdedorSWIGPINVOKE.Matrix4x4_valid(swigCPtr);
  }

  public bool isNaN() {
    return ixdedorSWIGPINVOKE.Matrix4x4_isNaN(swigCPtr);
  }

  public bool isFinite() {
    return ixdedorSWIGPINVOKE.Matrix4x4_isFinite(swigCPtr);
  }

  public bool isIdentity() {
    return ixdedorSWIGPINVOKE.Matrix4x4_isIdentity(swigCPtr);
  }

  public bool isRigidTransformation() {
    return ixdedorSWIGPINVOKE.Matrix4x4_isRigidTransformation(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning wrapper, which the caller should dispose.
  /// </summary>
  public Matrix4x4 inverse() {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_inverse(swigCPtr), true);
  }

  public Matrix4x4 transpose() {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_transpose(swigCPtr), true);
  }

  /// <summary>
  /// The returned wrapper owns nothing, so it can be discarded. Disposing it does not free this
  /// matrix.
  /// </summary>
  public Matrix4x4 set(ref double ptr) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_set__SWIG_0(swigCPtr, ref ptr), false);
  }

  public Matrix4x4 set(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_set__SWIG_1(swigCPtr, a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), false);
  }

  public Matrix4x4 set(Quat q) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_set__SWIG_2(swigCPtr, q), false);
  }

  /// <summary>
  /// The OrthoMatrix3x3 goes by handle, so a native error is raised here before the non-owning
  /// result is returned.
  /// </summary>
  public Matrix4x4 set(OrthoMatrix3x3 m3) {
    Matrix4x4 ret = new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_set__SWIG_3(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 set(EulerAngles e) {
    Matrix4x4 ret = new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_set__SWIG_4(swigCPtr, EulerAngles.getCPtr(e)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// row is unsigned, so a negative index cannot be passed. The Vec4 is marshalled by value.
  /// </summary>
  public void setRow(uint row, Vec4 vec) {
    ixdedorSWIGPINVOKE.Matrix4x4_setRow(swigCPtr, row, vec);
  }

  public void setCol(uint col, Vec4 vec) {
    ixdedorSWIGPINVOKE.Matrix4x4_setCol(swigCPtr, col, vec);
  }

  public Vec4 getRow(uint row) {
    return ixdedorSWIGPINVOKE.Matrix4x4_getRow(swigCPtr, row);
  }

  public Vec4 getCol(uint col) {
    return ixdedorSWIGPINVOKE.Matrix4x4_getCol(swigCPtr, col);
  }

  /// <summary>
  /// Every setRotate overload returns a non-owning wrapper. Only the OrthoMatrix3x3 and EulerAngles
  /// forms check for a pending exception.
  /// </summary>
  public Matrix4x4 setRotate(Quat q) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_setRotate__SWIG_0(swigCPtr, q), false);
  }

  public Matrix4x4 setRotate(OrthoMatrix3x3 m3) {
    Matrix4x4 ret = new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(EulerAngles euler) {
    Matrix4x4 ret = new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_setRotate__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(Vec3 from, Vec3 to) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_setRotate__SWIG_3(swigCPtr, from, to), false);
  }

  public Matrix4x4 setRotate(double angle, Vec3 axis) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_setRotate__SWIG_4(swigCPtr, angle, axis), false);
  }

  public Matrix4x4 setRotate(double angle, double x, double y, double z) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_setRotate__SWIG_5(swigCPtr, angle, x, y, z), false);
  }

  public Matrix4x4 setRotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_setRotate__SWIG_6(swigCPtr, angle1, axis1, angle2, axis2, angle3, axis3), false);
  }

  /// <summary>
  /// setTranslate and addTranslate return non-owning wrappers for chaining, like the set overloads.
  /// </summary>
  public Matrix4x4 setTranslate(Vec3 t) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_setTranslate__SWIG_0(swigCPtr, t), false);
  }

  public Matrix4x4 setTranslate(double tx, double ty, double tz) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_setTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
  }

  public Matrix4x4 addTranslate(Vec3 t) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_addTranslate__SWIG_0(swigCPtr, t), false);
  }

  public Matrix4x4 addTranslate(double tx, double ty, double tz) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_addTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
  }

  public Matrix4x4 setIdentity() {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_setIdentity(swigCPtr), false);
  }

  public Vec3 getTranslate() {
    return ixdedorSWIGPINVOKE.Matrix4x4_getTranslate(swigCPtr);
  }

  public Quat getRotate() {
    return ixdedorSWIGPINVOKE.Matrix4x4_getRotate(swigCPtr);
  }

  /// <summary>
  /// q is passed by reference, so the native call may write into the caller's variable. The
  /// OrthoMatrix3x3 and EulerAngles overloads instead receive their target through its handle.
  /// </summary>
  public void get(ref Quat q) {
    ixdedorSWIGPINVOKE.Matrix4x4_get__SWIG_0(swigCPtr, ref q);
  }

  public void get(OrthoMatrix3x3 m3) {
    ixdedorSWIGPINVOKE.Matrix4x4_get__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(EulerAngles e) {
    ixdedorSWIGPINVOKE.Matrix4x4_get__SWIG_2(swigCPtr, EulerAngles.getCPtr(e));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factories build a fresh native matrix, and the caller owns it and should dispose it.
  /// </summary>
  public static Matrix4x4 crossMatrix(Vec3 vec) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_crossMatrix(vec), true);
  }

  public static Matrix4x4 translate(Vec3 dv) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_translate__SWIG_0(dv), true);
  }

  public static Matrix4x4 translate(double x, double y, double z) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_translate__SWIG_1(x, y, z), true);
  }

  public static Matrix4x4 rotate(Vec3 from, Vec3 to) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_rotate__SWIG_0(from, to), true);
  }

  public static Matrix4x4 rotate(double angle, double x, double y, double z) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_rotate__SWIG_1(angle, x, y, z), true);
  }

  public static Matrix4x4 rotate(double angle, Vec3 axis) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_rotate__SWIG_2(angle, axis), true);
  }

  public static Matrix4x4 rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_rotate__SWIG_3(angle1, axis1, angle2, axis2, angle3, axis3), true);
  }

  /// <summary>
  /// Vec3 and Vec4 results are marshalled by value and need no disposal.
  /// </summary>
  public Vec3 Multiply(Vec3 v) {
    return ixdedorSWIGPINVOKE.Matrix4x4_Multiply__SWIG_0(swigCPtr, v);
  }

  public Vec4 Multiply(Vec4 v) {
    return ixdedorSWIGPINVOKE.Matrix4x4_Multiply__SWIG_1(swigCPtr, v);
  }

  /// <summary>
  /// Returns nothing. Multiply(Matrix4x4) instead returns a separate owning matrix.
  /// </summary>
  public void MultiplyAssign(Matrix4x4 other) {
    ixdedorSWIGPINVOKE.Matrix4x4_MultiplyAssign(swigCPtr, Matrix4x4.getCPtr(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4 Multiply(Matrix4x4 m) {
    Matrix4x4 ret = new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_Multiply__SWIG_2(swigCPtr, Matrix4x4.getCPtr(m)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(Matrix4x4 m) {
    bool ret = ixdedorSWIGPINVOKE.Matrix4x4_EqualWith(swigCPtr, Matrix4x4.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Matrix4x4 m) {
    bool ret = ixdedorSWIGPINVOKE.Matrix4x4_NotEqualWith(swigCPtr, Matrix4x4.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 Assign(Matrix4x4 rhs) {
    Matrix4x4 ret = new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_Assign(swigCPtr, Matrix4x4.getCPtr(rhs)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// vOut is passed by reference and a Vec3 is also returned. The single-argument overload takes
  /// only vIn.
  /// </summary>
  public Vec3 transform3x3(Vec3 vIn, ref Vec3 vOut) {
    return ixdedorSWIGPINVOKE.Matrix4x4_transform3x3__SWIG_0(swigCPtr, vIn, ref vOut);
  }

  public Vec3 transform3x3Inv(Vec3 vIn, ref Vec3 vOut) {
    return ixdedorSWIGPINVOKE.Matrix4x4_transform3x3Inv__SWIG_0(swigCPtr, vIn, ref vOut);
  }

  public Vec3 transform3x3(Vec3 vIn) {
    return ixdedorSWIGPINVOKE.Matrix4x4_transform3x3__SWIG_1(swigCPtr, vIn);
  }

  public Vec3 transform3x3Inv(Vec3 vIn) {
    return ixdedorSWIGPINVOKE.Matrix4x4_transform3x3Inv__SWIG_1(swigCPtr, vIn);
  }

  public Vec3 preMult(Vec3 v) {
    return ixdedorSWIGPINVOKE.Matrix4x4_preMult__SWIG_0(swigCPtr, v);
  }

  public Vec3 postMult(Vec3 v) {
    return ixdedorSWIGPINVOKE.Matrix4x4_postMult__SWIG_0(swigCPtr, v);
  }

  public Vec4 preMult(Vec4 v) {
    return ixdedorSWIGPINVOKE.Matrix4x4_preMult__SWIG_1(swigCPtr, v);
  }

  public Vec4 postMult(Vec4 v) {
    return ixdedorSWIGPINVOKE.Matrix4x4_postMult__SWIG_1(swigCPtr, v);
  }

  /// <summary>
  /// mult and multSSE take the same arguments but call different native entry points. Both return
  /// nothing and check for a pending exception.
  /// </summary>
  public void mult(Matrix4x4 arg0, Matrix4x4 arg1) {
    ixdedorSWIGPINVOKE.Matrix4x4_mult(swigCPtr, Matrix4x4.getCPtr(arg0), Matrix4x4.getCPtr(arg1));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void multSSE(Matrix4x4 lhs, Matrix4x4 rhs) {
    ixdedorSWIGPINVOKE.Matrix4x4_multSSE(swigCPtr, Matrix4x4.getCPtr(lhs), Matrix4x4.getCPtr(rhs));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void preMult(Matrix4x4 arg0) {
    ixdedorSWIGPINVOKE.Matrix4x4_preMult__SWIG_2(swigCPtr, Matrix4x4.getCPtr(arg0));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(Matrix4x4 arg0) {
    ixdedorSWIGPINVOKE.Matrix4x4_postMult__SWIG_2(swigCPtr, Matrix4x4.getCPtr(arg0));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// preMultTranslate and postMultTranslate return non-owning wrappers. Keep the owning matrix for
  /// disposal.
  /// </summary>
  public Matrix4x4 preMultTranslate(Vec3 v) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_preMultTranslate(swigCPtr, v), false);
  }

  public Matrix4x4 postMultTranslate(Vec3 v) {
    return new Matrix4x4(ixdedorSWIGPINVOKE.Matrix4x4_postMultTranslate(swigCPtr, v), false);
  }

}

}
