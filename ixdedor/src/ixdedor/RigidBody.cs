/*
 * Exposes a native rigid body to managed code: each RigidBody holds a handle to a native object
 * and forwards its calls through the ixdedorSWIGPINVOKE entry points. Strings are converted to and
 * from UTF-8 byte arrays, and enums to and from integers. Value types such as Vec3, Quat and
 * AffineMatrix4x4 cross the boundary directly, while class arguments such as Frame, EulerAngles or
 * Geometry are passed as handles from their static getCPtr. Objects handed back by native code are
 * wrapped without ownership, except Uuid. Calls that can raise a native error check the
 * pending-exception slot right afterwards and rethrow it, and Dispose uses the ownership flag and
 * the class kind to decide how the native object is released.
 */
namespace ixdedor
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Wrapper whose lifetime is tied to the Referenced base: the base receives the pointer upcast to
  /// its own type, while this class keeps the original pointer for its own calls.
  /// </summary>
  public class RigidBody : Referenced
  {
    /// <summary>
    /// Handle to the native body, used as the first argument of every native call; HandleRef keeps
    /// this wrapper reachable until each call returns, so the garbage collector cannot finalize it
    /// mid-call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// cMemoryOwn says whether this wrapper is responsible for releasing the native object. The
    /// base gets the pointer converted by RigidBody_SWIGUpcast because, under C++ inheritance, a
    /// base-class pointer can differ from the derived one.
    /// </summary>
    public RigidBody(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.RigidBody_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero pointer instead of throwing, so native functions receive a
    /// null pointer for a missing argument.
    /// </summary>
    public static HandleRef getCPtr(RigidBody obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Retargets this wrapper at another native object; both the derived handle and the base's
    /// upcast handle are replaced so the two views keep referring to the same object.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr)
    {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.RigidBody_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// The lock on the wrapper stops two threads calling Dispose at once from both seeing the
    /// ownership flag set and both releasing the native object.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      lock(this)
      {
        // For reference-counted classes, an owning wrapper releases its hold by unreferencing
        // rather than by deleting.
        if (isReferencedClass())
        {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
            {
                // Clearing the flag before releasing means a second Dispose finds nothing to
                // release, so each owning wrapper unreferences at most once.
                swigCMemOwn = false;
                try
                {
                    unreference();
                }
                catch (System.AccessViolationException)
                {
                    // unreference is not really expected to cause any usage violation,
                    // so the only case when it happens is when the program is closing. However,
                    // catching this exception inside it solves nothing since the memory is about to be
                    // return to the OS anyway. This try/catch is needed because the destruction here is not guaranteed.
                }
            }
        }
        else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          // The flag is cleared before throwing, so a repeated Dispose skips this branch and goes
          // straight to base.Dispose.
          swigCMemOwn = false;
          // Thrown inside the lock before base.Dispose runs, so on this path the base disposal
          // step is not reached.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        // Reached on every path that does not throw, including wrappers that never owned their
        // native object.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The name is encoded as UTF-8 bytes before crossing the boundary. The new object is owned
    /// (true), so disposing this wrapper unreferences it. A native error raised during construction
    /// is rethrown only after the chained constructors have run.
    /// </summary>
    public RigidBody(string name) : this(ixdedorSWIGPINVOKE.new_RigidBody__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(name)), true) {
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owning wrapper around a body made with no arguments; no pending-exception check
    /// follows this native call.
    /// </summary>
    public RigidBody() : this(ixdedorSWIGPINVOKE.new_RigidBody__SWIG_1(), true) {
    }

    /// <summary>
    /// Creates an owning wrapper around a body built from the geometry's native handle.
    /// </summary>
    public RigidBody(ixdedorCollide.Geometry geometry) : this(ixdedorSWIGPINVOKE.new_RigidBody__SWIG_2(ixdedorCollide.Geometry.getCPtr(geometry)), true) {
    }

    /// <summary>
    /// The clone is wrapped with cMemoryOwn false, so disposing the returned wrapper skips the
    /// unreference branch; a zero pointer from native code yields null.
    /// </summary>
    public RigidBody clone() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBody_clone(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    }

    /// <summary>
    /// Each call creates a new non-owning Frame wrapper around the native pointer, or returns null
    /// when that pointer is zero.
    /// </summary>
    public Frame getFrame() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBody_getFrame__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    }

    /// <summary>
    /// The matrix is marshalled by value, and no pending-exception check follows the call.
    /// </summary>
    public void setTransform(AffineMatrix4x4 matrix) {
      ixdedorSWIGPINVOKE.RigidBody_setTransform(swigCPtr, matrix);
    }

    public AffineMatrix4x4 getLocalTransform() {
      AffineMatrix4x4 ret = ixdedorSWIGPINVOKE.RigidBody_getLocalTransform(swigCPtr);
      return ret;
    }

    public void setLocalTransform(AffineMatrix4x4 matrix) {
      ixdedorSWIGPINVOKE.RigidBody_setLocalTransform(swigCPtr, matrix);
    }

    public Vec3 getLocalPosition() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getLocalPosition(swigCPtr);
      return ret;
    }

    public void setLocalPosition(Vec3 p) {
      ixdedorSWIGPINVOKE.RigidBody_setLocalPosition__SWIG_0(swigCPtr, p);
    }

    /// <summary>
    /// This component overload maps to its own native entry point rather than building a Vec3 here.
    /// </summary>
    public void setLocalPosition(double x, double y, double z) {
      ixdedorSWIGPINVOKE.RigidBody_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
    }

    public void setRotation(Quat q) {
      ixdedorSWIGPINVOKE.RigidBody_setRotation__SWIG_0(swigCPtr, q);
    }

    /// <summary>
    /// EulerAngles is a class, so it is passed as a handle and the call checks for a native error
    /// afterwards. The Quat overload passes its value directly and has no such check.
    /// </summary>
    public void setRotation(EulerAngles e) {
      ixdedorSWIGPINVOKE.RigidBody_setRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same handle-and-check pattern as the EulerAngles overload.
    /// </summary>
    public void setRotation(OrthoMatrix3x3 m) {
      ixdedorSWIGPINVOKE.RigidBody_setRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Quat getLocalRotation() {
      Quat ret = ixdedorSWIGPINVOKE.RigidBody_getLocalRotation(swigCPtr);
      return ret;
    }

    public void setLocalRotation(Quat q) {
      ixdedorSWIGPINVOKE.RigidBody_setLocalRotation__SWIG_0(swigCPtr, q);
    }

    public void setLocalRotation(EulerAngles e) {
      ixdedorSWIGPINVOKE.RigidBody_setLocalRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Non-owning wrapper, or null when the native call returns a zero pointer.
    /// </summary>
    public Frame getParentFrame() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBody_getParentFrame__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    }

    /// <summary>
    /// Returns the native success flag unchanged; no pending-exception check follows.
    /// </summary>
    public bool setParentFrame(Frame frame) {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_setParentFrame(swigCPtr, Frame.getCPtr(frame));
      return ret;
    }

    public void setPosition(Vec3 p) {
      ixdedorSWIGPINVOKE.RigidBody_setPosition__SWIG_0(swigCPtr, p);
    }

    public void setPosition(double x, double y, double z) {
      ixdedorSWIGPINVOKE.RigidBody_setPosition__SWIG_1(swigCPtr, x, y, z);
    }

    /// <summary>
    /// Non-owning wrapper, or null on a zero pointer, like getFrame.
    /// </summary>
    public Frame getCmFrame() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBody_getCmFrame__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    }

    public AffineMatrix4x4 getTransform() {
      AffineMatrix4x4 ret = ixdedorSWIGPINVOKE.RigidBody_getTransform(swigCPtr);
      return ret;
    }

    public Vec3 getPosition() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getPosition(swigCPtr);
      return ret;
    }

    public Quat getRotation() {
      Quat ret = ixdedorSWIGPINVOKE.RigidBody_getRotation(swigCPtr);
      return ret;
    }

    public void setVelocity(Vec3 velocity) {
      ixdedorSWIGPINVOKE.RigidBody_setVelocity__SWIG_0(swigCPtr, velocity);
    }

    public void setVelocity(double vx, double vy, double vz) {
      ixdedorSWIGPINVOKE.RigidBody_setVelocity__SWIG_1(swigCPtr, vx, vy, vz);
    }

    public void setAngularVelocity(Vec3 angularVelocity) {
      ixdedorSWIGPINVOKE.RigidBody_setAngularVelocity__SWIG_0(swigCPtr, angularVelocity);
    }

    public void setAngularVelocity(double vx, double vy, double vz) {
      ixdedorSWIGPINVOKE.RigidBody_setAngularVelocity__SWIG_1(swigCPtr, vx, vy, vz);
    }

    public Vec3 getVelocity() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getVelocity(swigCPtr);
      return ret;
    }

    public Vec3 getAngularVelocity() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getAngularVelocity(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The relPos form and the no-argument form call separate native functions; nothing at this
    /// layer substitutes a default relPos.
    /// </summary>
    public Vec3 getModelVelocity(Vec3 relPos) {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getModelVelocity__SWIG_0(swigCPtr, relPos);
      return ret;
    }

    public Vec3 getModelVelocity() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getModelVelocity__SWIG_1(swigCPtr);
      return ret;
    }

    public Vec3 getModelAcceleration(Vec3 relPos) {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getModelAcceleration__SWIG_0(swigCPtr, relPos);
      return ret;
    }

    public Vec3 getModelAcceleration() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getModelAcceleration__SWIG_1(swigCPtr);
      return ret;
    }

    /// <summary>
    /// setEnable, getEnable and isEnabled each call a separate native function. None of them is
    /// derived from another at this layer.
    /// </summary>
    public void setEnable(bool enable) {
      ixdedorSWIGPINVOKE.RigidBody_setEnable(swigCPtr, enable);
    }

    public bool getEnable() {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_getEnable(swigCPtr);
      return ret;
    }

    public bool isEnabled() {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_isEnabled(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The native int is cast straight to MotionControl. C# accepts any integer in an enum, so a
    /// value outside 1 to 3 yields an unnamed enum value rather than an exception.
    /// </summary>
    public RigidBody.MotionControl getMotionControl() {
      RigidBody.MotionControl ret = (RigidBody.MotionControl)ixdedorSWIGPINVOKE.RigidBody_getMotionControl(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Passes the enum's underlying integer; for example, DYNAMICS sends 3.
    /// </summary>
    public void setMotionControl(RigidBody.MotionControl control) {
      ixdedorSWIGPINVOKE.RigidBody_setMotionControl(swigCPtr, (int)control);
    }

    /// <summary>
    /// Non-owning DynamicsSystem wrapper, or null on a zero pointer.
    /// </summary>
    public DynamicsSystem getSystem() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBody_getSystem__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new DynamicsSystem(cPtr, false);
    }

    public Vec3 getLastForce() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getLastForce(swigCPtr);
      return ret;
    }

    public Vec3 getLastTorque() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getLastTorque(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Returns null when the native pointer is zero; hasPropertyContainer is a separate native
    /// query.
    /// </summary>
    public PropertyContainer getPropertyContainer() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBody_getPropertyContainer(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    }

    public bool hasPropertyContainer() {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_hasPropertyContainer(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The container crosses as a handle from PropertyContainer.getCPtr; no pending-exception check
    /// follows.
    /// </summary>
    public void setPropertyContainer(PropertyContainer container) {
      ixdedorSWIGPINVOKE.RigidBody_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(container));
    }

    /// <summary>
    /// The name comes back as UTF-8 bytes and is decoded here, matching the encoding used by
    /// setName and the name constructor.
    /// </summary>
    public string getName() {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.RigidBody_getName(swigCPtr));
      return ret;
    }

    /// <summary>
    /// Encodes the name as UTF-8 and rethrows any native error queued by the call.
    /// </summary>
    public void setName(string name) {
      ixdedorSWIGPINVOKE.RigidBody_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint getId() {
      uint ret = ixdedorSWIGPINVOKE.RigidBody_getId(swigCPtr);
      return ret;
    }

    public AffineMatrix4x4 getCmTransform() {
      AffineMatrix4x4 ret = ixdedorSWIGPINVOKE.RigidBody_getCmTransform(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The overloads with and without synchronizeModel call distinct native functions; the shorter
    /// form supplies no value for the flag here.
    /// </summary>
    public void setCmTransform(AffineMatrix4x4 matrix, bool synchronizeModel) {
      ixdedorSWIGPINVOKE.RigidBody_setCmTransform__SWIG_0(swigCPtr, matrix, synchronizeModel);
    }

    public void setCmTransform(AffineMatrix4x4 matrix) {
      ixdedorSWIGPINVOKE.RigidBody_setCmTransform__SWIG_1(swigCPtr, matrix);
    }

    public Vec3 getCmLocalTranslate() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getCmLocalTranslate(swigCPtr);
      return ret;
    }

    public void setCmLocalTranslate(Vec3 translate) {
      ixdedorSWIGPINVOKE.RigidBody_setCmLocalTranslate(swigCPtr, translate);
    }

    public Vec3 getCmPosition() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getCmPosition(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Same two-entry-point pattern as setCmTransform.
    /// </summary>
    public void setCmPosition(Vec3 p, bool synchronizeModel) {
      ixdedorSWIGPINVOKE.RigidBody_setCmPosition__SWIG_0(swigCPtr, p, synchronizeModel);
    }

    public void setCmPosition(Vec3 p) {
      ixdedorSWIGPINVOKE.RigidBody_setCmPosition__SWIG_1(swigCPtr, p);
    }

    public Quat getCmRotation() {
      Quat ret = ixdedorSWIGPINVOKE.RigidBody_getCmRotation(swigCPtr);
      return ret;
    }

    public void setCmRotation(Quat q) {
      ixdedorSWIGPINVOKE.RigidBody_setCmRotation__SWIG_0(swigCPtr, q);
    }

    /// <summary>
    /// Class arguments go by handle and are followed by a pending-exception check; the Quat
    /// overload is not.
    /// </summary>
    public void setCmRotation(EulerAngles e) {
      ixdedorSWIGPINVOKE.RigidBody_setCmRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setCmRotation(OrthoMatrix3x3 m) {
      ixdedorSWIGPINVOKE.RigidBody_setCmRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each of the eight setInertiaTensor overloads maps to a distinct native entry point. The
    /// SPDMatrix3x3 forms pass the tensor by handle and check for a native error, while the Vec3
    /// diagonal forms pass by value and do not. Shorter forms leave out trailing arguments rather
    /// than filling them in here.
    /// </summary>
    public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
      ixdedorSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_0(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), cmLocalTransform, autogenerateCmOffset, autogenerateInertia);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
      ixdedorSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_1(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), cmLocalTransform, autogenerateCmOffset);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform) {
      ixdedorSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_2(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), cmLocalTransform);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setInertiaTensor(SPDMatrix3x3 inertiaTensor) {
      ixdedorSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_3(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Diagonal form: the three components of inertiaDiagonal cross by value; no pending-exception
    /// check follows.
    /// </summary>
    public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
      ixdedorSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_4(swigCPtr, inertiaDiagonal, cmLocalTransform, autogenerateCmOffset, autogenerateInertia);
    }

    public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
      ixdedorSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_5(swigCPtr, inertiaDiagonal, cmLocalTransform, autogenerateCmOffset);
    }

    public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform) {
      ixdedorSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_6(swigCPtr, inertiaDiagonal, cmLocalTransform);
    }

    public void setInertiaTensor(Vec3 inertiaDiagonal) {
      ixdedorSWIGPINVOKE.RigidBody_setInertiaTensor__SWIG_7(swigCPtr, inertiaDiagonal);
    }

    /// <summary>
    /// The name is encoded as UTF-8. A queued native error is rethrown before the flag is returned,
    /// so a false result means the native call finished without raising an error.
    /// </summary>
    public bool addAttachment(Frame frame, string name) {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_addAttachment(swigCPtr, Frame.getCPtr(frame), ixdedorSWIG.StringToUtf8Bytes(name));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same encoding and error check as addAttachment; returns the native flag.
    /// </summary>
    public bool removeAttachment(string name) {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_removeAttachment(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The Frame wrapper is built before the pending-exception check. When a native error is
    /// queued, that wrapper is discarded and the exception is thrown instead.
    /// </summary>
    public Frame getAttachment(string name) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBody_getAttachment(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning MassProperties wrapper, or null on a zero pointer.
    /// </summary>
    public MassProperties getMassProperties() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBody_getMassProperties__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MassProperties(cPtr, false);
    }

    /// <summary>
    /// setForce, setTorque and the add variants each take either a Vec3 or three components, and
    /// every shape has its own native entry point.
    /// </summary>
    public void setForce(Vec3 force) {
      ixdedorSWIGPINVOKE.RigidBody_setForce__SWIG_0(swigCPtr, force);
    }

    public void setForce(double fx, double fy, double fz) {
      ixdedorSWIGPINVOKE.RigidBody_setForce__SWIG_1(swigCPtr, fx, fy, fz);
    }

    public void setTorque(Vec3 torque) {
      ixdedorSWIGPINVOKE.RigidBody_setTorque__SWIG_0(swigCPtr, torque);
    }

    public void setTorque(double tx, double ty, double tz) {
      ixdedorSWIGPINVOKE.RigidBody_setTorque__SWIG_1(swigCPtr, tx, ty, tz);
    }

    public void addForce(Vec3 force) {
      ixdedorSWIGPINVOKE.RigidBody_addForce__SWIG_0(swigCPtr, force);
    }

    public void addForce(double fx, double fy, double fz) {
      ixdedorSWIGPINVOKE.RigidBody_addForce__SWIG_1(swigCPtr, fx, fy, fz);
    }

    /// <summary>
    /// The three addForceAt families share the same argument shapes and differ only in which native
    /// function receives them.
    /// </summary>
    public void addForceAtPosition(Vec3 force, Vec3 position) {
      ixdedorSWIGPINVOKE.RigidBody_addForceAtPosition__SWIG_0(swigCPtr, force, position);
    }

    public void addForceAtPosition(double fx, double fy, double fz, double px, double py, double pz) {
      ixdedorSWIGPINVOKE.RigidBody_addForceAtPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
    }

    public void addForceAtLocalPosition(Vec3 force, Vec3 position) {
      ixdedorSWIGPINVOKE.RigidBody_addForceAtLocalPosition__SWIG_0(swigCPtr, force, position);
    }

    public void addForceAtLocalPosition(double fx, double fy, double fz, double px, double py, double pz) {
      ixdedorSWIGPINVOKE.RigidBody_addForceAtLocalPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
    }

    public void addForceAtLocalCmPosition(Vec3 force, Vec3 position) {
      ixdedorSWIGPINVOKE.RigidBody_addForceAtLocalCmPosition__SWIG_0(swigCPtr, force, position);
    }

    public void addForceAtLocalCmPosition(double fx, double fy, double fz, double px, double py, double pz) {
      ixdedorSWIGPINVOKE.RigidBody_addForceAtLocalCmPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
    }

    public void addTorque(Vec3 torque) {
      ixdedorSWIGPINVOKE.RigidBody_addTorque__SWIG_0(swigCPtr, torque);
    }

    public void addTorque(double tx, double ty, double tz) {
      ixdedorSWIGPINVOKE.RigidBody_addTorque__SWIG_1(swigCPtr, tx, ty, tz);
    }

    /// <summary>
    /// Here the component overload uses native variant 0 and the Vec3 overload variant 1, the
    /// reverse of the other pairs, so the suffix alone does not identify the argument shape.
    /// </summary>
    public void addLocalTorque(double tx, double ty, double tz) {
      ixdedorSWIGPINVOKE.RigidBody_addLocalTorque__SWIG_0(swigCPtr, tx, ty, tz);
    }

    public void addLocalTorque(Vec3 torque) {
      ixdedorSWIGPINVOKE.RigidBody_addLocalTorque__SWIG_1(swigCPtr, torque);
    }

    /// <summary>
    /// Returns the native flag. The four add overloads drop localTransform,
    /// incrementalMassCalculation or both, and each calls its own native function.
    /// </summary>
    public bool add(ixdedorCollide.Geometry geometry, AffineMatrix4x4 localTransform, bool incrementalMassCalculation) {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_add__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), localTransform, incrementalMassCalculation);
      return ret;
    }

    public bool add(ixdedorCollide.Geometry geometry, AffineMatrix4x4 localTransform) {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_add__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), localTransform);
      return ret;
    }

    public bool add(ixdedorCollide.Geometry geometry, bool incrementalMassCalculation) {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_add__SWIG_2(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
      return ret;
    }

    public bool add(ixdedorCollide.Geometry geometry) {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_add__SWIG_3(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
      return ret;
    }

    /// <summary>
    /// Returns the native flag; the shorter overload calls a separate native function and supplies
    /// no incrementalMassCalculation value here.
    /// </summary>
    public bool remove(ixdedorCollide.Geometry geometry, bool incrementalMassCalculation) {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_remove__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
      return ret;
    }

    public bool remove(ixdedorCollide.Geometry geometry) {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_remove__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
      return ret;
    }

    /// <summary>
    /// Same order as getAttachment: the wrapper is built first, then a queued native error is
    /// rethrown in its place.
    /// </summary>
    public ixdedorCollide.Geometry getGeometry(string name) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBody_getGeometry__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The vector is wrapped non-owning without a zero check, so this method never returns null.
    /// </summary>
    public ixdedorCollide.GeometryRefVector getGeometries() {
      ixdedorCollide.GeometryRefVector ret = new ixdedorCollide.GeometryRefVector(ixdedorSWIGPINVOKE.RigidBody_getGeometries(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Same non-owning wrapping as getGeometries, also never null at this layer.
    /// </summary>
    public ixdedorCollide.GeometryRefVector getOriginalGeometries() {
      ixdedorCollide.GeometryRefVector ret = new ixdedorCollide.GeometryRefVector(ixdedorSWIGPINVOKE.RigidBody_getOriginalGeometries(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Takes a target and a time t, as either a full transform or, in the other overload, a
    /// position and rotation pair.
    /// </summary>
    public void moveTo(AffineMatrix4x4 target, double t) {
      ixdedorSWIGPINVOKE.RigidBody_moveTo__SWIG_0(swigCPtr, target, t);
    }

    public void moveTo(Vec3 targetPosition, Quat targetRotation, double t) {
      ixdedorSWIGPINVOKE.RigidBody_moveTo__SWIG_1(swigCPtr, targetPosition, targetRotation, t);
    }

    public void updateMassProperties() {
      ixdedorSWIGPINVOKE.RigidBody_updateMassProperties__SWIG_0(swigCPtr);
    }

    /// <summary>
    /// The mask is passed straight through as a uint; the no-argument overload calls a separate
    /// native function.
    /// </summary>
    public void updateMassProperties(uint mask) {
      ixdedorSWIGPINVOKE.RigidBody_updateMassProperties__SWIG_1(swigCPtr, mask);
    }

    public double calculateMass() {
      double ret = ixdedorSWIGPINVOKE.RigidBody_calculateMass(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The mass argument is forwarded; the no-argument overload calls its own native function.
    /// </summary>
    public Vec3 calculateCenterOfMassOffset(double mass) {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_calculateCenterOfMassOffset__SWIG_0(swigCPtr, mass);
      return ret;
    }

    public Vec3 calculateCenterOfMassOffset() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_calculateCenterOfMassOffset__SWIG_1(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Direction and damping values use the single-precision Vec3f, unlike the double-precision
    /// Vec3 used for positions, velocities and forces.
    /// </summary>
    public void setLinearVelocityZeroDamping(Vec3f dir) {
      ixdedorSWIGPINVOKE.RigidBody_setLinearVelocityZeroDamping(swigCPtr, dir);
    }

    public void setAngularVelocityZeroDamping(Vec3f dir) {
      ixdedorSWIGPINVOKE.RigidBody_setAngularVelocityZeroDamping(swigCPtr, dir);
    }

    public Vec3f getLinearVelocityZeroDamping() {
      Vec3f ret = ixdedorSWIGPINVOKE.RigidBody_getLinearVelocityZeroDamping(swigCPtr);
      return ret;
    }

    public Vec3f getAngularVelocityZeroDamping() {
      Vec3f ret = ixdedorSWIGPINVOKE.RigidBody_getAngularVelocityZeroDamping(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The float overload passes one value and the Vec3f overload three component values, each to
    /// its own native function.
    /// </summary>
    public void setLinearVelocityDamping(float damping) {
      ixdedorSWIGPINVOKE.RigidBody_setLinearVelocityDamping__SWIG_0(swigCPtr, damping);
    }

    public void setLinearVelocityDamping(Vec3f damping) {
      ixdedorSWIGPINVOKE.RigidBody_setLinearVelocityDamping__SWIG_1(swigCPtr, damping);
    }

    public void setAngularVelocityDamping(float damping) {
      ixdedorSWIGPINVOKE.RigidBody_setAngularVelocityDamping__SWIG_0(swigCPtr, damping);
    }

    public void setAngularVelocityDamping(Vec3f damping) {
      ixdedorSWIGPINVOKE.RigidBody_setAngularVelocityDamping__SWIG_1(swigCPtr, damping);
    }

    /// <summary>
    /// A single float passed to one native function.
    /// </summary>
    public void setVelocityDamping(float damping) {
      ixdedorSWIGPINVOKE.RigidBody_setVelocityDamping(swigCPtr, damping);
    }

    public Vec3f getLinearVelocityDamping() {
      Vec3f ret = ixdedorSWIGPINVOKE.RigidBody_getLinearVelocityDamping(swigCPtr);
      return ret;
    }

    public Vec3f getAngularVelocityDamping() {
      Vec3f ret = ixdedorSWIGPINVOKE.RigidBody_getAngularVelocityDamping(swigCPtr);
      return ret;
    }

    public Vec3 getLinearMomentum() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getLinearMomentum(swigCPtr);
      return ret;
    }

    public Vec3 getAngularMomentum() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getAngularMomentum(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Each energy getter returns the native double unchanged.
    /// </summary>
    public double getPotentialEnergy() {
      double ret = ixdedorSWIGPINVOKE.RigidBody_getPotentialEnergy(swigCPtr);
      return ret;
    }

    public double getTranslationalEnergy() {
      double ret = ixdedorSWIGPINVOKE.RigidBody_getTranslationalEnergy(swigCPtr);
      return ret;
    }

    public double getRotationalEnergy() {
      double ret = ixdedorSWIGPINVOKE.RigidBody_getRotationalEnergy(swigCPtr);
      return ret;
    }

    public double getTotalEnergy() {
      double ret = ixdedorSWIGPINVOKE.RigidBody_getTotalEnergy(swigCPtr);
      return ret;
    }

    public void setHandleAsParticle(bool handleAsParticle) {
      ixdedorSWIGPINVOKE.RigidBody_setHandleAsParticle(swigCPtr, handleAsParticle);
    }

    public bool getHandleAsParticle() {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_getHandleAsParticle(swigCPtr);
      return ret;
    }

    public Vec3 getAcceleration() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getAcceleration(swigCPtr);
      return ret;
    }

    public Vec3 getAngularAcceleration() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getAngularAcceleration(swigCPtr);
      return ret;
    }

    public bool hasConstraints() {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_hasConstraints(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The count crosses as a ushort.
    /// </summary>
    public ushort getNumConstraints() {
      ushort ret = ixdedorSWIGPINVOKE.RigidBody_getNumConstraints(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Custom data is wrapped as a plain non-owning Referenced, so the returned wrapper has the
    /// base type whatever object is stored.
    /// </summary>
    public Referenced getCustomData() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBody_getCustomData(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Referenced(cPtr, false);
    }

    /// <summary>
    /// Stores the handle from Referenced.getCPtr; a null argument is sent as a zero pointer.
    /// </summary>
    public void setCustomData(Referenced data) {
      ixdedorSWIGPINVOKE.RigidBody_setCustomData(swigCPtr, Referenced.getCPtr(data));
    }

    public Vec3 getForce() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getForce(swigCPtr);
      return ret;
    }

    public Vec3 getTorque() {
      Vec3 ret = ixdedorSWIGPINVOKE.RigidBody_getTorque(swigCPtr);
      return ret;
    }

    public bool hasBodyStorage() {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_hasBodyStorage(swigCPtr);
      return ret;
    }

    public bool isPowerlineBody() {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_isPowerlineBody(swigCPtr);
      return ret;
    }

    public void setIsPowerlineBody(bool isHydraulicBody) {
      ixdedorSWIGPINVOKE.RigidBody_setIsPowerlineBody(swigCPtr, isHydraulicBody);
    }

    public AffineMatrix4x4 getMergedWorldTransform() {
      AffineMatrix4x4 ret = ixdedorSWIGPINVOKE.RigidBody_getMergedWorldTransform(swigCPtr);
      return ret;
    }

    public bool isMerged() {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_isMerged(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Static conversion; a zero pointer from the native conversion yields null.
    /// </summary>
    public static RigidBody fromSerializable(Serializable obj) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBody_fromSerializable(Serializable.getCPtr(obj));
      return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    }

    /// <summary>
    /// Non-owning Serializable view of this body, or null on a zero pointer.
    /// </summary>
    public Serializable asSerializable() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBody_asSerializable(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    }

    /// <summary>
    /// Unlike the other accessors, the Uuid wrapper is created owning (true), so disposing it
    /// releases the native object it wraps.
    /// </summary>
    public Uuid getUuid() {
      Uuid ret = new Uuid(ixdedorSWIGPINVOKE.RigidBody_getUuid(swigCPtr), true);
      return ret;
    }

    public uint getIndex() {
      uint ret = ixdedorSWIGPINVOKE.RigidBody_getIndex(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The class name is marshalled directly as a string, without the UTF-8 byte conversion that
    /// getName uses.
    /// </summary>
    public string getClassName() {
      string ret = ixdedorSWIGPINVOKE.RigidBody_getClassName(swigCPtr);
      return ret;
    }

    public void setEnableSerialization(bool flag) {
      ixdedorSWIGPINVOKE.RigidBody_setEnableSerialization(swigCPtr, flag);
    }

    /// <summary>
    /// The Uuid crosses by handle, and any native error queued by the call is rethrown.
    /// </summary>
    public void setUuid(Uuid uuid) {
      ixdedorSWIGPINVOKE.RigidBody_setUuid(swigCPtr, Uuid.getCPtr(uuid));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableSerialization() {
      bool ret = ixdedorSWIGPINVOKE.RigidBody_getEnableSerialization(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Values start at 1 and continue with 2 and 3; these integers are what getMotionControl and
    /// setMotionControl exchange with native code.
    /// </summary>
    public enum MotionControl {
      STATIC = 1,
      KINEMATICS,
      DYNAMICS
    }

  }

}
