/*
 * Wraps a native reference to a contact material. Each method forwards the held pointer to a
 * matching native entry point in ixdedorSWIGPINVOKE and converts the result. Native objects that
 * come back are wrapped with ownership false, so disposing those wrappers frees nothing. The
 * getUuid result is the one exception. Constructors that create a new native reference take
 * ownership, and Dispose releases it exactly once. After the calls that take another reference or
 * a Uuid, any exception the native side left pending is rethrown before returning.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ContactMaterialRef : CSBase, IDisposable {
  /// <summary>
  /// A HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until
  /// each native call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native reference. Dispose clears it before
  /// releasing, so a second Dispose or the finalizer finds it false and does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership comes from the caller. The wrapping methods below pass false, and the public
  /// constructors pass true.
  /// </summary>
  public ContactMaterialRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ContactMaterialRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the pointer. The ownership flag is left as it is, and the previous native object
  /// is not released here.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer path runs the same release logic as an explicit Dispose, through Dispose(false).
  /// </summary>
  ~ContactMaterialRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Releasing has already happened, so the finalizer is suppressed to stop it running the
    // release path again.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes the check-clear-release sequence atomic, so a Dispose racing with another
    // Dispose on a second thread releases at most once.
    lock(this) {
      // When isReferencedClass() is true, the release is an unreference() call; otherwise the
      // native reference object is deleted outright. Both branches require ownership and a
      // non-zero pointer. The disposing argument is not consulted, so explicit and finalizer
      // disposal take the same steps.
      if(isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // An AccessViolationException from the native unreference is swallowed, so disposal,
            // including from the finalizer thread, does not propagate it.
            try {unreference();} catch (System.AccessViolationException) {}
          }
      } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorSWIGPINVOKE.delete_ContactMaterialRef(swigCPtr);
          }
      }
    }
  }

  /// <summary>
  /// Creates a fresh native reference and owns it.
  /// </summary>
  public ContactMaterialRef() : this(ixdedorSWIGPINVOKE.new_ContactMaterialRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owning reference around an existing native ContactMaterial. A null ptr reaches
  /// native code as a zero pointer.
  /// </summary>
  public ContactMaterialRef(ContactMaterial ptr) : this(ixdedorSWIGPINVOKE.new_ContactMaterialRef__SWIG_1(ContactMaterial.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copy-constructs a second native reference from rp and owns the copy. A failure recorded
  /// natively during the copy is raised here.
  /// </summary>
  public ContactMaterialRef(ContactMaterialRef rp) : this(ixdedorSWIGPINVOKE.new_ContactMaterialRef__SWIG_2(ContactMaterialRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper has ownership false, so disposing it does not release the native
  /// reference that the assignment returns. This object keeps its own ownership unchanged.
  /// </summary>
  public ContactMaterialRef Assign(ContactMaterialRef rp) {
    ContactMaterialRef ret = new ContactMaterialRef(ixdedorSWIGPINVOKE.ContactMaterialRef_Assign__SWIG_0(swigCPtr, ContactMaterialRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ContactMaterialRef overload, this one does not check for a pending native exception
  /// after the call.
  /// </summary>
  public ContactMaterialRef Assign(ContactMaterial ptr) {
    return new ContactMaterialRef(ixdedorSWIGPINVOKE.ContactMaterialRef_Assign__SWIG_1(swigCPtr, ContactMaterial.getCPtr(ptr)), false);
  }

  public bool LessThan(ContactMaterialRef rp) {
    bool ret = ixdedorSWIGPINVOKE.ContactMaterialRef_LessThan(swigCPtr, ContactMaterialRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No null check is made here, so a zero native result still yields a ContactMaterial wrapper. By
  /// contrast, __deref__ and get return null for a zero pointer.
  /// </summary>
  public ContactMaterial __ref__() {
    return new ContactMaterial(ixdedorSWIGPINVOKE.ContactMaterialRef___ref__(swigCPtr), false);
  }

  public ContactMaterial __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
  }

  public ContactMaterial get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
  }

  public bool Not() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_isValid(swigCPtr);
  }

  /// <summary>
  /// A zero result maps to null. A non-zero result is wrapped with ownership false, so disposing
  /// the wrapper frees nothing.
  /// </summary>
  public ContactMaterial release() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.ContactMaterialRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// The native side exchanges contents with rp. Neither wrapper's ownership flag or stored pointer
  /// changes on the managed side.
  /// </summary>
  public void swap(ContactMaterialRef rp) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_swap(swigCPtr, ContactMaterialRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRestitution(double restitution) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setRestitution(swigCPtr, restitution);
  }

  public void setFrictionCoefficient(double friction, ContactMaterial.FrictionDirection direction) {
    // The enum crosses to native code as its underlying int value.
    ixdedorSWIGPINVOKE.ContactMaterialRef_setFrictionCoefficient__SWIG_0(swigCPtr, friction, (int)direction);
  }

  public void setFrictionCoefficient(double friction) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setFrictionCoefficient__SWIG_1(swigCPtr, friction);
  }

  public void setSurfaceViscosity(double viscosity, ContactMaterial.FrictionDirection direction) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setSurfaceViscosity__SWIG_0(swigCPtr, viscosity, (int)direction);
  }

  public void setSurfaceViscosity(double viscosity) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setSurfaceViscosity__SWIG_1(swigCPtr, viscosity);
  }

  public void setAdhesion(double adhesion, double adhesiveOverlap) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setAdhesion(swigCPtr, adhesion, adhesiveOverlap);
  }

  public double getAdhesion() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getAdhesion(swigCPtr);
  }

  public double getAdhesiveOverlap() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getAdhesiveOverlap(swigCPtr);
  }

  public double getRestitution() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getRestitution(swigCPtr);
  }

  public double getFrictionCoefficient(ContactMaterial.FrictionDirection direction) {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getFrictionCoefficient__SWIG_0(swigCPtr, (int)direction);
  }

  public double getFrictionCoefficient() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getFrictionCoefficient__SWIG_1(swigCPtr);
  }

  public double getSurfaceViscosity(ContactMaterial.FrictionDirection direction) {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getSurfaceViscosity__SWIG_0(swigCPtr, (int)direction);
  }

  public double getSurfaceViscosity() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getSurfaceViscosity__SWIG_1(swigCPtr);
  }

  public bool getSurfaceFrictionEnabled() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getSurfaceFrictionEnabled(swigCPtr);
  }

  public void setEnableSurfaceFriction(bool flag) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setEnableSurfaceFriction(swigCPtr, flag);
  }

  public void setYoungsModulus(double youngsModulus) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setYoungsModulus(swigCPtr, youngsModulus);
  }

  public double getYoungsModulus() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getYoungsModulus(swigCPtr);
  }

  public void setDamping(double damping) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setDamping(swigCPtr, damping);
  }

  /// <summary>
  /// The native setter reports through its bool result whether the minimum and maximum were
  /// applied.
  /// </summary>
  public bool setMinMaxElasticRestLength(double minElasticRestLength, double maxElasticRestLength) {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_setMinMaxElasticRestLength(swigCPtr, minElasticRestLength, maxElasticRestLength);
  }

  public double getMinElasticRestLength() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getMinElasticRestLength(swigCPtr);
  }

  public double getMaxElasticRestLength() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getMaxElasticRestLength(swigCPtr);
  }

  public double getDamping() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getDamping(swigCPtr);
  }

  public FrictionModel getFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_getFrictionModel__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
  }

  public void setFrictionModel(FrictionModel frictionModel) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setFrictionModel(swigCPtr, FrictionModel.getCPtr(frictionModel));
  }

  public Material getMaterial1() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_getMaterial1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
  }

  public Material getMaterial2() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_getMaterial2(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
  }

  public bool isExplicit() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_isExplicit(swigCPtr);
  }

  public void setContactReductionMode(ContactMaterial.ContactReductionMode mode) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setContactReductionMode(swigCPtr, (int)mode);
  }

  public ContactMaterial.ContactReductionMode getContactReductionMode() {
    // The native int is cast straight back to the enum. C# allows a value with no named member, so
    // no validation happens here.
    return (ContactMaterial.ContactReductionMode)ixdedorSWIGPINVOKE.ContactMaterialRef_getContactReductionMode(swigCPtr);
  }

  /// <summary>
  /// A byte limits the bin resolution passed across to the range 0 to 255.
  /// </summary>
  public void setContactReductionBinResolution(byte binResolution) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setContactReductionBinResolution(swigCPtr, binResolution);
  }

  public byte getContactReductionBinResolution() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getContactReductionBinResolution(swigCPtr);
  }

  public void setUseContactAreaApproach(bool useContactAreaApproach) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setUseContactAreaApproach(swigCPtr, useContactAreaApproach);
  }

  public bool getUseContactAreaApproach() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getUseContactAreaApproach(swigCPtr);
  }

  public void setRollingResistanceCoefficient(double rollingCoefficient) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setRollingResistanceCoefficient(swigCPtr, rollingCoefficient);
  }

  public void setTwistingResistanceCoefficient(double twistingCoefficient) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setTwistingResistanceCoefficient(swigCPtr, twistingCoefficient);
  }

  public double getRollingResistanceCoefficient() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getRollingResistanceCoefficient(swigCPtr);
  }

  public double getTwistingResistanceCoefficient() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getTwistingResistanceCoefficient(swigCPtr);
  }

  public void setRollingResistanceCompliance(double compliance) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setRollingResistanceCompliance(swigCPtr, compliance);
  }

  public void setTwistingResistanceCompliance(double compliance) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setTwistingResistanceCompliance(swigCPtr, compliance);
  }

  public double getRollingResistanceCompliance() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getRollingResistanceCompliance(swigCPtr);
  }

  public double getTwistingResistanceCompliance() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getTwistingResistanceCompliance(swigCPtr);
  }

  public void setImpactCompliance(double impactCompliance) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setImpactCompliance(swigCPtr, impactCompliance);
  }

  public double getImpactCompliance() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getImpactCompliance(swigCPtr);
  }

  public void setWireFrictionCoefficient(double friction, ContactMaterial.FrictionDirection direction) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setWireFrictionCoefficient__SWIG_0(swigCPtr, friction, (int)direction);
  }

  public void setWireFrictionCoefficient(double friction) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setWireFrictionCoefficient__SWIG_1(swigCPtr, friction);
  }

  public double getWireFrictionCoefficient(ContactMaterial.FrictionDirection direction) {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getWireFrictionCoefficient__SWIG_0(swigCPtr, (int)direction);
  }

  public double getWireFrictionCoefficient() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getWireFrictionCoefficient__SWIG_1(swigCPtr);
  }

  public ContactMaterial clone(Material material1, Material material2) {
    // Null materials are passed as zero pointers through Material.getCPtr. The resulting clone is
    // wrapped with ownership false.
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_clone(swigCPtr, Material.getCPtr(material1), Material.getCPtr(material2));
    return (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
  }

  public ContactMaterial fromSerializable(Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
  }

  public Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ContactMaterialRef_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  }

  public Uuid getUuid() {
    // This is the only returned wrapper constructed with ownership true, so the managed Uuid is
    // responsible for the native object it receives.
    return new Uuid(ixdedorSWIGPINVOKE.ContactMaterialRef_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getIndex(swigCPtr);
  }

  public string getClassName() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// Any exception the native setter left pending is raised before returning.
  /// </summary>
  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// The raw IntPtr goes to native code as it is, with no HandleRef keeping a managed owner alive
  /// during the call.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.ContactMaterialRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorSWIGPINVOKE.ContactMaterialRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the count from the native object. Managed wrappers around the same object share this
  /// count rather than keeping their own.
  /// </summary>
  public int getReferenceCount() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_isFinished(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.ContactMaterialRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.ContactMaterialRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
