namespace ixdedor {
/// <summary>
/// Electric motor drive on a constraint, set up by voltage, armature resistance and torque
/// constant. Its wrappers are pooled and reused.
/// </summary>
public class ElectricMotorController : BasicControllerConstraint, IPoolable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ElectricMotorController(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ElectricMotorController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ElectricMotorController obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ElectricMotorController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /**
  * Returns the object pool for this instance.
  * @returns the object pool for this instance.
  */
  public static ObjectPool<ElectricMotorController> GetObjectPool() {
    return ObjectPool<ElectricMotorController>.Instance;
  }

  /**
  * Cleans the object state for the pool by removing any references.
  * It is vital that all references are removed as the last step
  * of the reset, after the object has been removed as a listener
  * and all references to itself has been removed.
  */
  public bool ClearObjectForPool() {
    // Returns true only if a native pointer was attached. An object already cleared is therefore
    // not returned to the pool a second time.
    bool hadReferences = false;
    lock (this) {
      if (this.swigCPtr.Handle != System.IntPtr.Zero) {
        if (this.swigCMemOwn) {
          this.swigCMemOwn = false;
          // A reference is dropped only when this wrapper owned one. Non-owning wrappers just
          // forget the pointer.
          this.unreference();
        }
        hadReferences = true;
        // The handle is reset even when not owned, so a pooled object never reaches its previous
        // native object.
        this.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
    return hadReferences;
  }

  /**
  * Return this object to its object pool, if currently set.
  */
  public void ReturnToPool() {
    // A second ReturnToPool finds the pointer already cleared and does nothing.
    if (this.ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  /**
  * Reconfigure this object with the native resources passed.
  * This function should only be used to setup an unused object
  * without native resources acquired for performance reasons.
  * @param ptr
  * @param owner
  */
  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner) {
    // Ownership is set before the pointers are swapped. ReconfigureSwigPointer also rebinds every
    // base level through the upcast.
    this.swigCMemOwn = owner;
    this.ReconfigureSwigPointer(ptr);
  }

  public ElectricMotorController(ConstraintAngleBasedData data) : this(ixdedorSWIGPINVOKE.new_ElectricMotorController(ConstraintAngleBasedData.getCPtr(data)), true) {
    // Construction errors from native code are raised here, after the wrapper has already been
    // created.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVoltage(double voltage) {
    ixdedorSWIGPINVOKE.ElectricMotorController_setVoltage(swigCPtr, voltage);
  }

  public double getVoltage() {
    return ixdedorSWIGPINVOKE.ElectricMotorController_getVoltage(swigCPtr);
  }

  public void setArmatureResistance(double armatureResistance) {
    ixdedorSWIGPINVOKE.ElectricMotorController_setArmatureResistance(swigCPtr, armatureResistance);
  }

  public double getArmatureResistance() {
    return ixdedorSWIGPINVOKE.ElectricMotorController_getArmatureResistance(swigCPtr);
  }

  public void setTorqueConstant(double torqueConstant) {
    ixdedorSWIGPINVOKE.ElectricMotorController_setTorqueConstant(swigCPtr, torqueConstant);
  }

  public double getTorqueConstant() {
    return ixdedorSWIGPINVOKE.ElectricMotorController_getTorqueConstant(swigCPtr);
  }

  public static ElectricMotorController safeCast(ElementaryConstraint electricMotorController) {
    // Returns null when the native cast yields no pointer. Otherwise the result is a pooled,
    // non-owning wrapper.
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.ElectricMotorController_safeCast(ElementaryConstraint.getCPtr(electricMotorController));
    ElectricMotorController ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElectricMotorController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.ElectricMotorController_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.ElectricMotorController_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
