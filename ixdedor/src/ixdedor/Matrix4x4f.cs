/*
 * Wraps a native 4x4 float matrix behind a handle so managed code can build, change, query and
 * multiply it through P/Invoke calls in ixdedorSWIGPINVOKE. Each instance holds a native pointer
 * plus an ownership flag. The public convenience constructors, inverse, transpose,
 * Multiply(Matrix4x4f) and the static factories return owning wrappers. The set, setRotate,
 * setTranslate, addTranslate, setIdentity, Assign and pre/postMultTranslate calls return
 * non-owning ones. Only owning wrappers free native memory in Dispose or the finalizer. Calls that
 * can report a native error check the pending-exception slot right after the call and rethrow
 * there.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {
public class Matrix4x4f : CSBase, IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of each P/Invoke call, so the finalizer cannot release the native matrix mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; Dispose clears it before releasing,
  /// which turns a second Dispose or a later finalizer run into a no-op.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer: cMemoryOwn true hands release duty to this wrapper, false
  /// makes it a borrowed view that never frees anything.
  /// </summary>
  public Matrix4x4f(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(Matrix4x4f obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the address without touching swigCMemOwn, so the current ownership flag then applies to
  /// the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Finalizer path: Dispose(false) releases native memory only if this wrapper still owns it.
  /// </summary>
  ~Matrix4x4f() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the release keeps the finalizer from running Dispose a second time for
  /// this object.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Two release paths: if CSBase reports a reference-counted class, a reference is dropped through
  /// unreference; otherwise the object is deleted with delete_Matrix4x4f. The disposing argument
  /// does not change either path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock keeps two Dispose calls on different threads from both passing the ownership check
    // below.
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
          // The handle keeps its address after deletion, so only the cleared swigCMemOwn flag
          // prevents a second delete.
          ixdedorSWIGPINVOKE.delete_Matrix4x4f(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Default native construction; the wrapper owns the result.
  /// </summary>
  public Matrix4x4f() : this(ixdedorSWIGPINVOKE.new_Matrix4x4f__SWIG_0(), true) {
  }

  /// <summary>
  /// The float is passed by reference, so the native constructor receives its address rather than a
  /// copy of one value.
  /// </summary>
  public Matrix4x4f(ref float ptr) : this(ixdedorSWIGPINVOKE.new_Matrix4x4f__SWIG_1(ref ptr), true) {
  }

  /// <summary>
  /// The rotation crosses as its native handle and the translation is passed directly. The
  /// pending-exception check runs in the body, after the chained constructor, so the owning wrapper
  /// already exists when a native error is rethrown.
  /// </summary>
  public Matrix4x4f(SWIGTYPE_p_ixdedor__QuatTT_float_t rotation, Vec3f translation) : this(ixdedorSWIGPINVOKE.new_Matrix4x4f__SWIG_2(SWIGTYPE_p_ixdedor__QuatTT_float_t.getCPtr(rotation), translation), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(SWIGTYPE_p_ixdedor__QuatTT_float_t rotation) : this(ixdedorSWIGPINVOKE.new_Matrix4x4f__SWIG_3(SWIGTYPE_p_ixdedor__QuatTT_float_t.getCPtr(rotation)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(EulerAngles rotation, Vec3f translation) : this(ixdedorSWIGPINVOKE.new_Matrix4x4f__SWIG_4(EulerAngles.getCPtr(rotation), translation), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(EulerAngles rotation) : this(ixdedorSWIGPINVOKE.new_Matrix4x4f__SWIG_5(EulerAngles.getCPtr(rotation)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(OrthoMatrix3x3 rotation, Vec3f translation) : this(ixdedorSWIGPINVOKE.new_Matrix4x4f__SWIG_6(OrthoMatrix3x3.getCPtr(rotation), translation), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(OrthoMatrix3x3 rotation) : this(ixdedorSWIGPINVOKE.new_Matrix4x4f__SWIG_7(OrthoMatrix3x3.getCPtr(rotation)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sixteen element values are forwarded in the order given in one call; this overload does not
  /// check for a pending native exception.
  /// </summary>
  public Matrix4x4f(float a00, float a01, float a02, float a03, float a10, float a11, float a12, float a13, float a20, float a21, float a22, float a23, float a30, float a31, float a32, float a33) : this(ixdedorSWIGPINVOKE.new_Matrix4x4f__SWIG_8(a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), true) {
  }

  /// <summary>
  /// Queries run on the native matrix and return its answer directly, with no pending-exception
  /// check.
  /// </summary>
  public bool valid() {
    return ixdedorSWIGPINVOKE.Matrix4x4f_valid(swigCPtr);
  }

  public bool isNaN() {
    return ixdedorSWIGPINVOKE.Matrix4x4f_isNaN(swigCPtr);
  }

  public bool isFinite() {
    return ixdedorSWIGPINVOKE.Matrix4x4f_isFinite(swigCPtr);
  }

  public bool isIdentity() {
    return ixdedorSWIGPINVOKE.Matrix4x4f_isIdentity(swigCPtr);
  }

  public bool isRigidTransformation() {
    return ixdedorSWIGPINVOKE.Matrix4x4f_isRigidTransformation(swigCPtr);
  }

  /// <summary>
  /// Returns an owning wrapper, so disposing it releases the native result independently of this
  /// matrix.
  /// </summary>
  public Matrix4x4f inverse() {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_inverse(swigCPtr), true);
  }

  public Matrix4x4f transpose() {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_transpose(swigCPtr), true);
  }

  /// <summary>
  /// The set family wraps the pointer the native call hands back without ownership. Disposing that
  /// wrapper never frees native memory, and it is only usable while the native object it points at
  /// is alive.
  /// </summary>
  public Matrix4x4f set(ref float ptr) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_set__SWIG_0(swigCPtr, ref ptr), false);
  }

  public Matrix4x4f set(float a00, float a01, float a02, float a03, float a10, float a11, float a12, float a13, float a20, float a21, float a22, float a23, float a30, float a31, float a32, float a33) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_set__SWIG_1(swigCPtr, a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), false);
  }

  /// <summary>
  /// Object arguments pass as handles via getCPtr, so a null q becomes a null pointer. If the
  /// native side flags an exception, it is rethrown after the returned wrapper is built.
  /// </summary>
  public Matrix4x4f set(SWIGTYPE_p_ixdedor__QuatTT_float_t q) {
    Matrix4x4f ret = new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_set__SWIG_2(swigCPtr, SWIGTYPE_p_ixdedor__QuatTT_float_t.getCPtr(q)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f set(OrthoMatrix3x3 m3) {
    Matrix4x4f ret = new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_set__SWIG_3(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f set(EulerAngles e) {
    Matrix4x4f ret = new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_set__SWIG_4(swigCPtr, EulerAngles.getCPtr(e)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// row and col are unsigned and go to native code without any check here, so range handling is
  /// left to the native side.
  /// </summary>
  public void setRow(uint row, Vec4f vec) {
    ixdedorSWIGPINVOKE.Matrix4x4f_setRow(swigCPtr, row, vec);
  }

  public void setCol(uint col, Vec4f vec) {
    ixdedorSWIGPINVOKE.Matrix4x4f_setCol(swigCPtr, col, vec);
  }

  public Vec4f getRow(uint row) {
    return ixdedorSWIGPINVOKE.Matrix4x4f_getRow(swigCPtr, row);
  }

  public Vec4f getCol(uint col) {
    return ixdedorSWIGPINVOKE.Matrix4x4f_getCol(swigCPtr, col);
  }

  public Matrix4x4f setRotate(SWIGTYPE_p_ixdedor__QuatTT_float_t q) {
    Matrix4x4f ret = new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_0(swigCPtr, SWIGTYPE_p_ixdedor__QuatTT_float_t.getCPtr(q)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f setRotate(OrthoMatrix3x3 m3) {
    Matrix4x4f ret = new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f setRotate(EulerAngles euler) {
    Matrix4x4f ret = new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vectors and floats cross by value, so these overloads skip the pending-exception check that
  /// the handle-taking overloads perform.
  /// </summary>
  public Matrix4x4f setRotate(Vec3f from, Vec3f to) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_3(swigCPtr, from, to), false);
  }

  public Matrix4x4f setRotate(float angle, Vec3f axis) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_4(swigCPtr, angle, axis), false);
  }

  public Matrix4x4f setRotate(float angle, float x, float y, float z) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_5(swigCPtr, angle, x, y, z), false);
  }

  public Matrix4x4f setRotate(float angle1, Vec3f axis1, float angle2, Vec3f axis2, float angle3, Vec3f axis3) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_6(swigCPtr, angle1, axis1, angle2, axis2, angle3, axis3), false);
  }

  public Matrix4x4f setTranslate(Vec3f t) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_setTranslate__SWIG_0(swigCPtr, t), false);
  }

  public Matrix4x4f setTranslate(float tx, float ty, float tz) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_setTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
  }

  /// <summary>
  /// addTranslate and setTranslate return the same kind of borrowed wrapper as the set family.
  /// </summary>
  public Matrix4x4f addTranslate(Vec3f t) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_addTranslate__SWIG_0(swigCPtr, t), false);
  }

  public Matrix4x4f addTranslate(float tx, float ty, float tz) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_addTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
  }

  public Matrix4x4f setIdentity() {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_setIdentity(swigCPtr), false);
  }

  public Vec3f getTranslate() {
    return ixdedorSWIGPINVOKE.Matrix4x4f_getTranslate(swigCPtr);
  }

  /// <summary>
  /// Unlike the set calls, returns an owning quaternion wrapper that must be disposed separately.
  /// </summary>
  public SWIGTYPE_p_ixdedor__QuatTT_float_t getRotate() {
    return new SWIGTYPE_p_ixdedor__QuatTT_float_t(ixdedorSWIGPINVOKE.Matrix4x4f_getRotate(swigCPtr), true);
  }

  /// <summary>
  /// Output overloads pass the target object by handle to the native call, then rethrow any pending
  /// exception.
  /// </summary>
  public void get(SWIGTYPE_p_ixdedor__QuatTT_float_t q) {
    ixdedorSWIGPINVOKE.Matrix4x4f_get__SWIG_0(swigCPtr, SWIGTYPE_p_ixdedor__QuatTT_float_t.getCPtr(q));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(OrthoMatrix3x3 m3) {
    ixdedorSWIGPINVOKE.Matrix4x4f_get__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(EulerAngles e) {
    ixdedorSWIGPINVOKE.Matrix4x4f_get__SWIG_2(swigCPtr, EulerAngles.getCPtr(e));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each static factory builds a fresh native matrix and returns an owning wrapper.
  /// </summary>
  public static Matrix4x4f crossMatrix(Vec3f vec) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_crossMatrix(vec), true);
  }

  public static Matrix4x4f translate(Vec3f dv) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_translate__SWIG_0(dv), true);
  }

  public static Matrix4x4f translate(float x, float y, float z) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_translate__SWIG_1(x, y, z), true);
  }

  public static Matrix4x4f rotate(Vec3f from, Vec3f to) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_rotate__SWIG_0(from, to), true);
  }

  public static Matrix4x4f rotate(float angle, float x, float y, float z) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_rotate__SWIG_1(angle, x, y, z), true);
  }

  public static Matrix4x4f rotate(float angle, Vec3f axis) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_rotate__SWIG_2(angle, axis), true);
  }

  public static Matrix4x4f rotate(float angle1, Vec3f axis1, float angle2, Vec3f axis2, float angle3, Vec3f axis3) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_rotate__SWIG_3(angle1, axis1, angle2, axis2, angle3, axis3), true);
  }

  /// <summary>
  /// Vector products return the native result by value, with no pending-exception check.
  /// </summary>
  public Vec3f Multiply(Vec3f v) {
    return ixdedorSWIGPINVOKE.Matrix4x4f_Multiply__SWIG_0(swigCPtr, v);
  }

  public Vec4f Multiply(Vec4f v) {
    return ixdedorSWIGPINVOKE.Matrix4x4f_Multiply__SWIG_1(swigCPtr, v);
  }

  /// <summary>
  /// Nothing is returned; unlike Multiply(Matrix4x4f), no new wrapper or native object is handed
  /// back to the caller.
  /// </summary>
  public void MultiplyAssign(Matrix4x4f other) {
    ixdedorSWIGPINVOKE.Matrix4x4f_MultiplyAssign(swigCPtr, Matrix4x4f.getCPtr(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning result, unlike Assign and the set calls, so the caller must dispose it.
  /// </summary>
  public Matrix4x4f Multiply(Matrix4x4f m) {
    Matrix4x4f ret = new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_Multiply__SWIG_2(swigCPtr, Matrix4x4f.getCPtr(m)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Comparison happens natively; a null m passes as a null pointer and any native error is
  /// rethrown before the bool is returned.
  /// </summary>
  public bool EqualWith(Matrix4x4f m) {
    bool ret = ixdedorSWIGPINVOKE.Matrix4x4f_EqualWith(swigCPtr, Matrix4x4f.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Matrix4x4f m) {
    bool ret = ixdedorSWIGPINVOKE.Matrix4x4f_NotEqualWith(swigCPtr, Matrix4x4f.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning result, so after chaining from Assign this wrapper stays the only one responsible
  /// for its native matrix.
  /// </summary>
  public Matrix4x4f Assign(Matrix4x4f rhs) {
    Matrix4x4f ret = new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_Assign(swigCPtr, Matrix4x4f.getCPtr(rhs)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes vOut by ref and also returns a Vec3f; the overload without vOut only returns.
  /// </summary>
  public Vec3f transform3x3(Vec3f vIn, ref Vec3f vOut) {
    return ixdedorSWIGPINVOKE.Matrix4x4f_transform3x3__SWIG_0(swigCPtr, vIn, ref vOut);
  }

  public Vec3f transform3x3Inv(Vec3f vIn, ref Vec3f vOut) {
    return ixdedorSWIGPINVOKE.Matrix4x4f_transform3x3Inv__SWIG_0(swigCPtr, vIn, ref vOut);
  }

  public Vec3f transform3x3(Vec3f vIn) {
    return ixdedorSWIGPINVOKE.Matrix4x4f_transform3x3__SWIG_1(swigCPtr, vIn);
  }

  public Vec3f transform3x3Inv(Vec3f vIn) {
    return ixdedorSWIGPINVOKE.Matrix4x4f_transform3x3Inv__SWIG_1(swigCPtr, vIn);
  }

  /// <summary>
  /// Vector overloads of preMult and postMult return a value; the matrix overloads further down
  /// return nothing and report errors through the pending-exception check.
  /// </summary>
  public Vec3f preMult(Vec3f v) {
    return ixdedorSWIGPINVOKE.Matrix4x4f_preMult__SWIG_0(swigCPtr, v);
  }

  public Vec3f postMult(Vec3f v) {
    return ixdedorSWIGPINVOKE.Matrix4x4f_postMult__SWIG_0(swigCPtr, v);
  }

  public Vec4f preMult(Vec4f v) {
    return ixdedorSWIGPINVOKE.Matrix4x4f_preMult__SWIG_1(swigCPtr, v);
  }

  public Vec4f postMult(Vec4f v) {
    return ixdedorSWIGPINVOKE.Matrix4x4f_postMult__SWIG_1(swigCPtr, v);
  }

  /// <summary>
  /// This matrix's handle is passed first, followed by the two operands; multSSE takes the same
  /// arguments through a separate native entry.
  /// </summary>
  public void mult(Matrix4x4f arg0, Matrix4x4f arg1) {
    ixdedorSWIGPINVOKE.Matrix4x4f_mult(swigCPtr, Matrix4x4f.getCPtr(arg0), Matrix4x4f.getCPtr(arg1));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void multSSE(Matrix4x4f lhs, Matrix4x4f rhs) {
    ixdedorSWIGPINVOKE.Matrix4x4f_multSSE(swigCPtr, Matrix4x4f.getCPtr(lhs), Matrix4x4f.getCPtr(rhs));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void preMult(Matrix4x4f arg0) {
    ixdedorSWIGPINVOKE.Matrix4x4f_preMult__SWIG_2(swigCPtr, Matrix4x4f.getCPtr(arg0));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(Matrix4x4f arg0) {
    ixdedorSWIGPINVOKE.Matrix4x4f_postMult__SWIG_2(swigCPtr, Matrix4x4f.getCPtr(arg0));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both translate-multiply calls return a borrowed wrapper like the set family.
  /// </summary>
  public Matrix4x4f preMultTranslate(Vec3f v) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_preMultTranslate(swigCPtr, v), false);
  }

  public Matrix4x4f postMultTranslate(Vec3f v) {
    return new Matrix4x4f(ixdedorSWIGPINVOKE.Matrix4x4f_postMultTranslate(swigCPtr, v), false);
  }

}

}
