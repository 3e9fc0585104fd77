/*
 * Wraps a native attachment pair so managed code can set two Attachment objects, collect Angle
 * objects, query speeds and stored vectors, and save or restore light data through a storage
 * stream. Every member passes the held native pointer to a matching ixdedorSWIGPINVOKE function,
 * so these calls need a non-zero handle. The nested CustomData type wraps a Referenced object that
 * can be attached with setCustomData, fetched with getCustomData, and whose transform receives a
 * pair. Dispose releases the native object only when this wrapper owns it. It calls unreference
 * when isReferencedClass is true and deletes the object otherwise.
 */
namespace ixdedor {
public class AttachmentPair : ixdedor.CSBase, System.IDisposable {
  /// <summary>
  /// Native pointer for this wrapper. HandleRef keeps the wrapper reachable by the garbage
  /// collector while a native call that receives it is running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Dispose clears it before releasing, so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Adopts an existing native pointer. Pass true for cMemoryOwn only when this wrapper should
  /// release it.
  /// </summary>
  public AttachmentPair(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(AttachmentPair obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // the caller getting a managed exception.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    // Replaces the held pointer without changing ownership and without releasing the previous
    // native object.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~AttachmentPair() {
    // Finalizer path, where disposing is false. The release is still attempted if this wrapper
    // kept ownership.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the finalizer has nothing left to do, because ownership has
    // already been given up.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose and the finalizer, so both cannot pass the ownership
    // check together.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Clearing ownership before releasing makes any later Dispose call a no-op.
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (System.AccessViolationException) { 
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_AttachmentPair(swigCPtr);
        }
      }
    }
  }

  public class CustomData : ixdedor.Referenced {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    
    /// <summary>
    /// The Referenced base receives the upcast pointer, which can differ from cPtr when the native
    /// type has several bases. This class keeps the original pointer for its own calls.
    /// </summary>
    public CustomData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.AttachmentPair_CustomData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(CustomData obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      // Both pointers are refreshed together. Updating only one would leave this class and its
      // base addressing different native objects.
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.AttachmentPair_CustomData_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            try { 
              unreference();
            } catch (System.AccessViolationException) { 
            }
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            // A CustomData that is not reference-counted and still owns its pointer is not deleted
            // here. Disposal clears ownership and then raises MethodAccessException.
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        // The ownership flag is inherited and has already been cleared at this level before the
        // base runs.
        base.Dispose(disposing);
      }
    }

    virtual public void transform(AttachmentPair attachmentPair) {
      ixdedorSWIGPINVOKE.AttachmentPair_CustomData_transform(swigCPtr, AttachmentPair.getCPtr(attachmentPair));
      // A native error recorded during the call is rethrown here as a managed exception.
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }
  public enum Transformed {
    SEPARATION = 0,
    /// <summary>
    /// NUM_ELEMENTS is 1, the count of entries above it, since SEPARATION is 0.
    /// </summary>
    NUM_ELEMENTS = SEPARATION + 1
  }
  



  /// <summary>
  /// Creates a new native object and takes ownership of it.
  /// </summary>
  public AttachmentPair() : this(ixdedorSWIGPINVOKE.new_AttachmentPair(), true) {
  }

  public void set(Attachment a1, Attachment a2) {
    // A null attachment is passed as a null native pointer through getCPtr.
    ixdedorSWIGPINVOKE.AttachmentPair_set(swigCPtr, Attachment.getCPtr(a1), Attachment.getCPtr(a2));
  }

  public void add(Angle angle) {
    ixdedorSWIGPINVOKE.AttachmentPair_add(swigCPtr, Angle.getCPtr(angle));
  }

  public Angle getAngle(ulong index) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.AttachmentPair_getAngle(swigCPtr, index);
    // The returned Angle does not own its native object, so disposing it leaves the pair's angle
    // in place. A null native result becomes null.
    return (cPtr == global::System.IntPtr.Zero) ? null : new Angle(cPtr, false);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Angle_t_t getAngles() {
    // The returned collection wrapper is created without ownership.
    SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Angle_t_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Angle_t_t(ixdedorSWIGPINVOKE.AttachmentPair_getAngles(swigCPtr), false);
    return ret;
  }

  public bool hasAngle(Angle angle) {
    return ixdedorSWIGPINVOKE.AttachmentPair_hasAngle(swigCPtr, Angle.getCPtr(angle));
  }

  public double calculateAngularSpeed() {
    return ixdedorSWIGPINVOKE.AttachmentPair_calculateAngularSpeed(swigCPtr);
  }

  public double calculateLinearSpeed() {
    return ixdedorSWIGPINVOKE.AttachmentPair_calculateLinearSpeed(swigCPtr);
  }

  public void setCustomData(AttachmentPair.CustomData customData) {
    ixdedorSWIGPINVOKE.AttachmentPair_setCustomData(swigCPtr, AttachmentPair.CustomData.getCPtr(customData));
  }

  public AttachmentPair.CustomData getCustomData() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.AttachmentPair_getCustomData(swigCPtr);
    // A non-owning wrapper, or null when no custom data is set natively.
    return (cPtr == global::System.IntPtr.Zero) ? null : new AttachmentPair.CustomData(cPtr, false);
  }

  public Attachment getAttachment1() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.AttachmentPair_getAttachment1(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Attachment(cPtr, false);
  }

  public Attachment getAttachment2() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.AttachmentPair_getAttachment2(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Attachment(cPtr, false);
  }

  public bool valid() {
    return ixdedorSWIGPINVOKE.AttachmentPair_valid(swigCPtr);
  }

  virtual public void transform() {
    ixdedorSWIGPINVOKE.AttachmentPair_transform(swigCPtr);
  }

  virtual public bool rebind() {
    return ixdedorSWIGPINVOKE.AttachmentPair_rebind(swigCPtr);
  }

  public Vec3 get(AttachmentPair.Transformed entry) {
    // The enum is passed as its int value, for example SEPARATION as 0. NUM_ELEMENTS is a count,
    // not an entry.
    Vec3 ret = ixdedorSWIGPINVOKE.AttachmentPair_get(swigCPtr, (int)entry);
    return ret;
  }

  virtual public void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.AttachmentPair_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // Rethrows any native error raised while storing to the stream.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.AttachmentPair_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // Rethrows any native error raised while restoring from the stream.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
