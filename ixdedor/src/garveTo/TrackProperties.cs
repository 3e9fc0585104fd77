/*
 * Wraps a native track-properties object so managed code can read and write its hinge compliance,
 * damping and range, its node-to-wheel merge and transform settings, and its stabilizing-hinge
 * values. Every getter and setter passes swigCPtr to a matching garveToSWIGPINVOKE entry point, so
 * all state lives on the native object and this class keeps only the pointer. The class uses the
 * reference counting of ixdedor.Referenced: the base holds the upcast pointer, swigCPtr holds the
 * pointer of this type, and Dispose drops a reference instead of deleting.
 */
namespace garveTo {
  using System;
  using System.Runtime.InteropServices;
  
  public class TrackProperties : ixdedor.Referenced {
    /// <summary>
    /// Pointer to the native object as this type; the base class reaches the same object through
    /// the pointer returned by TrackProperties_SWIGUpcast, so the two must be kept in step.
    /// </summary>
    private HandleRef swigCPtr;
    
    /// <summary>
    /// cMemoryOwn true means this wrapper holds a reference that Dispose must release; false wraps
    /// an object owned elsewhere.
    /// </summary>
    public TrackProperties(IntPtr cPtr, bool cMemoryOwn) : base(garveToSWIGPINVOKE.TrackProperties_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Lets other wrappers pass this object to native calls; a null argument yields a zero handle
    /// instead of throwing.
    /// </summary>
    public static HandleRef getCPtr(TrackProperties obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Replaces the derived pointer and the upcast base pointer together, so the two views never
    /// refer to different objects.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(garveToSWIGPINVOKE.TrackProperties_SWIGUpcast(cPtr));
    }
    
    /// <summary>
    /// swigCMemOwn is cleared before the reference is released, so a second Dispose, or the
    /// finalizer after an explicit Dispose, releases nothing more.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) { 
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(AccessViolationException){}//the object was already deleted upon there being no more references
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }
  
    /// <summary>
    /// Creates a new native object and takes ownership, so Dispose will release it.
    /// </summary>
    public TrackProperties() : this(garveToSWIGPINVOKE.new_TrackProperties(), true) {
    }
  
    /// <summary>
    /// With no DOF argument this calls the native overload that takes none; the overload below
    /// targets one degree of freedom, passed as the enum's int value.
    /// </summary>
    public void setHingeCompliance(double compliance) {
      garveToSWIGPINVOKE.TrackProperties_setHingeCompliance__SWIG_0(swigCPtr, compliance);
    }
  
    public void setHingeCompliance(double compliance, ixdedor.Hinge.DOF dof) {
      garveToSWIGPINVOKE.TrackProperties_setHingeCompliance__SWIG_1(swigCPtr, compliance, (int)dof);
    }
  
    public void setHingeComplianceTranslational(double compliance) {
      garveToSWIGPINVOKE.TrackProperties_setHingeComplianceTranslational(swigCPtr, compliance);
    }
  
    public void setHingeComplianceRotational(double compliance) {
      garveToSWIGPINVOKE.TrackProperties_setHingeComplianceRotational(swigCPtr, compliance);
    }
  
    public double getHingeCompliance(ixdedor.Hinge.DOF dof) {
      double ret = garveToSWIGPINVOKE.TrackProperties_getHingeCompliance(swigCPtr, (int)dof);
      return ret;
    }
  
    public void setHingeDamping(double damping) {
      garveToSWIGPINVOKE.TrackProperties_setHingeDamping__SWIG_0(swigCPtr, damping);
    }
  
    public void setHingeDamping(double damping, ixdedor.Hinge.DOF dof) {
      garveToSWIGPINVOKE.TrackProperties_setHingeDamping__SWIG_1(swigCPtr, damping, (int)dof);
    }
  
    public void setHingeDampingTranslational(double damping) {
      garveToSWIGPINVOKE.TrackProperties_setHingeDampingTranslational(swigCPtr, damping);
    }
  
    public void setHingeDampingRotational(double damping) {
      garveToSWIGPINVOKE.TrackProperties_setHingeDampingRotational(swigCPtr, damping);
    }
  
    public double getHingeDamping(ixdedor.Hinge.DOF dof) {
      double ret = garveToSWIGPINVOKE.TrackProperties_getHingeDamping(swigCPtr, (int)dof);
      return ret;
    }
  
    public void setEnableHingeRange(bool enable) {
      garveToSWIGPINVOKE.TrackProperties_setEnableHingeRange(swigCPtr, enable);
    }
  
    public bool getEnableHingeRange() {
      bool ret = garveToSWIGPINVOKE.TrackProperties_getEnableHingeRange(swigCPtr);
      return ret;
    }
  
    /// <summary>
    /// Both angles are passed through unchanged and in this order; nothing here checks that
    /// lowerAngle is below upperAngle.
    /// </summary>
    public void setHingeRangeRange(double lowerAngle, double upperAngle) {
      garveToSWIGPINVOKE.TrackProperties_setHingeRangeRange(swigCPtr, lowerAngle, upperAngle);
    }
  
    /// <summary>
    /// The RangeReal is created owning its native pointer, so disposing it frees the memory
    /// returned by the native call.
    /// </summary>
    public ixdedor.RangeReal getHingeRangeRange() {
      ixdedor.RangeReal ret = new ixdedor.RangeReal(garveToSWIGPINVOKE.TrackProperties_getHingeRangeRange(swigCPtr), true);
      return ret;
    }
  
    public void setEnableOnInitializeMergeNodesToWheels(bool enable) {
      garveToSWIGPINVOKE.TrackProperties_setEnableOnInitializeMergeNodesToWheels(swigCPtr, enable);
    }
  
    public bool getEnableOnInitializeMergeNodesToWheels() {
      bool ret = garveToSWIGPINVOKE.TrackProperties_getEnableOnInitializeMergeNodesToWheels(swigCPtr);
      return ret;
    }
  
    public void setEnableOnInitializeTransformNodesToWheels(bool enable) {
      garveToSWIGPINVOKE.TrackProperties_setEnableOnInitializeTransformNodesToWheels(swigCPtr, enable);
    }
  
    public bool getEnableOnInitializeTransformNodesToWheels() {
      bool ret = garveToSWIGPINVOKE.TrackProperties_getEnableOnInitializeTransformNodesToWheels(swigCPtr);
      return ret;
    }
  
    public void setTransformNodesToWheelsOverlap(double overlap) {
      garveToSWIGPINVOKE.TrackProperties_setTransformNodesToWheelsOverlap(swigCPtr, overlap);
    }
  
    public double getTransformNodesToWheelsOverlap() {
      double ret = garveToSWIGPINVOKE.TrackProperties_getTransformNodesToWheelsOverlap(swigCPtr);
      return ret;
    }
  
    public void setNodesToWheelsMergeThreshold(double mergeThreshold) {
      garveToSWIGPINVOKE.TrackProperties_setNodesToWheelsMergeThreshold(swigCPtr, mergeThreshold);
    }
  
    public double getNodesToWheelsMergeThreshold() {
      double ret = garveToSWIGPINVOKE.TrackProperties_getNodesToWheelsMergeThreshold(swigCPtr);
      return ret;
    }
  
    public void setNodesToWheelsSplitThreshold(double splitThreshold) {
      garveToSWIGPINVOKE.TrackProperties_setNodesToWheelsSplitThreshold(swigCPtr, splitThreshold);
    }
  
    public double getNodesToWheelsSplitThreshold() {
      double ret = garveToSWIGPINVOKE.TrackProperties_getNodesToWheelsSplitThreshold(swigCPtr);
      return ret;
    }
  
    public void setNumNodesIncludedInAverageDirection(ulong numIncludedNodes) {
      garveToSWIGPINVOKE.TrackProperties_setNumNodesIncludedInAverageDirection(swigCPtr, numIncludedNodes);
    }
  
    public ulong getNumNodesIncludedInAverageDirection() {
      ulong ret = garveToSWIGPINVOKE.TrackProperties_getNumNodesIncludedInAverageDirection(swigCPtr);
      return ret;
    }
  
    public void setMinStabilizingHingeNormalForce(double minNormalForce) {
      garveToSWIGPINVOKE.TrackProperties_setMinStabilizingHingeNormalForce(swigCPtr, minNormalForce);
    }
  
    public double getMinStabilizingHingeNormalForce() {
      double ret = garveToSWIGPINVOKE.TrackProperties_getMinStabilizingHingeNormalForce(swigCPtr);
      return ret;
    }
  
    public void setStabilizingHingeFrictionParameter(double frictionParameter) {
      garveToSWIGPINVOKE.TrackProperties_setStabilizingHingeFrictionParameter(swigCPtr, frictionParameter);
    }
  
    public double getStabilizingHingeFrictionParameter() {
      double ret = garveToSWIGPINVOKE.TrackProperties_getStabilizingHingeFrictionParameter(swigCPtr);
      return ret;
    }
  
    /// <summary>
    /// Only the native object is reset; the wrapper caches no values, so getters called afterwards
    /// read the reset state directly.
    /// </summary>
    public void resetToDefault() {
      garveToSWIGPINVOKE.TrackProperties_resetToDefault(swigCPtr);
    }
  
    /// <summary>
    /// A null hinge reaches the native side as a zero handle through Hinge.getCPtr; an exception
    /// raised natively is stored as pending and rethrown here once the call returns.
    /// </summary>
    public void updateComplianceDamping(ixdedor.Hinge hinge) {
      garveToSWIGPINVOKE.TrackProperties_updateComplianceDamping(swigCPtr, ixdedor.Hinge.getCPtr(hinge));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  
  }

}
