/*
 * Wraps a native particle emitter bound to a ParticleSystem, along with its nested
 * DistributionModel. Its setters and getters forward straight to ixdedorSWIGPINVOKE. Each wrapper
 * keeps its own pointer and hands an upcast pointer to its base class, so base and derived calls
 * reach the same object through separate handles. ReconfigureSwigPointer updates both handles
 * together. Returned objects are wrapped without ownership except the Uuid. Disposal releases
 * reference-counted objects through unreference.
 */
namespace ixdedor
{
    using System;
    using System.Runtime.InteropServices;

    public class ParticleEmitter : Emitter {
      private HandleRef swigCPtr;

      /// <summary>
      /// The base constructor receives the pointer upcast to Emitter, which may differ from cPtr,
      /// along with the ownership flag. This class keeps cPtr for its own calls.
      /// </summary>
      public ParticleEmitter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ParticleEmitter_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(ParticleEmitter obj) {
        return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      protected void ReconfigureSwigPointer(IntPtr cPtr)
      {
        swigCPtr = new HandleRef(this, cPtr);
        // Both handles are updated together; otherwise base and derived calls would address
        // different native objects.
        base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ParticleEmitter_SWIGUpcast(cPtr));
      }

      protected override void Dispose(bool disposing) {
        lock(this) {
          // Uses the inherited swigCMemOwn flag and clears it before the release, under the same
          // lock that base.Dispose later runs within.
          if(isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
              swigCMemOwn = false;
              try
              {
                unreference();
              }
              catch (System.AccessViolationException) {}
            }
          }
          else
          {
            if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
              swigCMemOwn = false;
              // For an owned object that is not reference counted, the native destructor is not
              // callable from here. In that case MethodAccessException is thrown and base.Dispose
              // is not reached.
              throw new global::System.MethodAccessException("C++ destructor does not have public access");
            }
          }
          base.Dispose(disposing);
        }
      }

      /// <summary>
      /// The getter returns a non-owning wrapper around the native event. The setter passes the
      /// given wrapper's handle, or zero for null.
      /// </summary>
      public SWIGTYPE_p_Event2T_ixdedor__ParticleEmitter_p_ixdedorData__EntityRange_t emitEvent {
        set {
          ixdedorSWIGPINVOKE.ParticleEmitter_emitEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__ParticleEmitter_p_ixdedorData__EntityRange_t.getCPtr(value));
        } 
        get {
          global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitter_emitEvent_get(swigCPtr);
          return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__ParticleEmitter_p_ixdedorData__EntityRange_t(cPtr, false);
        } 
      }

      /// <summary>
      /// The Quantity enum is passed to the native constructor as its int value.
      /// </summary>
      public ParticleEmitter(ParticleSystem target, Emitter.Quantity quantity) : this(ixdedorSWIGPINVOKE.new_ParticleEmitter__SWIG_0(ParticleSystem.getCPtr(target), (int)quantity), true) {
      }

      public ParticleEmitter(ParticleSystem target) : this(ixdedorSWIGPINVOKE.new_ParticleEmitter__SWIG_1(ParticleSystem.getCPtr(target)), true) {
      }

      public void setLife(double life) {
        ixdedorSWIGPINVOKE.ParticleEmitter_setLife(swigCPtr, life);
      }

      public double getLife() {
        double ret = ixdedorSWIGPINVOKE.ParticleEmitter_getLife(swigCPtr);
        return ret;
      }

      public void setColor(Vec4 color) {
        ixdedorSWIGPINVOKE.ParticleEmitter_setColor(swigCPtr, color);
      }

      public Vec4 getColor() {
        Vec4 ret = ixdedorSWIGPINVOKE.ParticleEmitter_getColor(swigCPtr);
        return ret;
      }

      public void setEnableMoisture(bool enable) {
        ixdedorSWIGPINVOKE.ParticleEmitter_setEnableMoisture(swigCPtr, enable);
      }

      public bool getEnableMoisture() {
        bool ret = ixdedorSWIGPINVOKE.ParticleEmitter_getEnableMoisture(swigCPtr);
        return ret;
      }

      public void setDefaultMoisture(double defaultMoisture) {
        ixdedorSWIGPINVOKE.ParticleEmitter_setDefaultMoisture(swigCPtr, defaultMoisture);
      }

      public double getDefaultMoisture() {
        double ret = ixdedorSWIGPINVOKE.ParticleEmitter_getDefaultMoisture(swigCPtr);
        return ret;
      }

      public static ParticleEmitter fromSerializable(Serializable obj) {
        global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitter_fromSerializable(Serializable.getCPtr(obj));
        // A zero result gives null. Otherwise the returned emitter does not own the native object.
        return (cPtr == global::System.IntPtr.Zero) ? null : new ParticleEmitter(cPtr, false);
      }

      public Serializable asSerializable() {
        global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitter_asSerializable(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new Serializable(cPtr, false);
      }

      public Uuid getUuid() {
        // Unlike the other accessors, the returned Uuid is wrapped with ownership set to true.
        Uuid ret = new Uuid(ixdedorSWIGPINVOKE.ParticleEmitter_getUuid(swigCPtr), true);
        return ret;
      }

      public uint getIndex() {
        uint ret = ixdedorSWIGPINVOKE.ParticleEmitter_getIndex(swigCPtr);
        return ret;
      }

      public string getClassName() {
        string ret = ixdedorSWIGPINVOKE.ParticleEmitter_getClassName(swigCPtr);
        return ret;
      }

      public void setEnableSerialization(bool flag) {
        ixdedorSWIGPINVOKE.ParticleEmitter_setEnableSerialization(swigCPtr, flag);
      }

      public void setUuid(Uuid uuid) {
        ixdedorSWIGPINVOKE.ParticleEmitter_setUuid(swigCPtr, Uuid.getCPtr(uuid));
        // Only setUuid checks for a pending native exception among this class's setters.
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool getEnableSerialization() {
        bool ret = ixdedorSWIGPINVOKE.ParticleEmitter_getEnableSerialization(swigCPtr);
        return ret;
      }

/// <summary>
/// Holds a particle radius, material and probability weight given at construction. Only radius and
/// material have getters here. Instances are stored in ParticleDistributionModelVector.
/// </summary>
public class DistributionModel : Emitter.DistributionModel {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to Emitter.DistributionModel, while this class keeps cPtr
  /// for its own calls.
  /// </summary>
  public DistributionModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ParticleEmitter_DistributionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleEmitter.DistributionModel obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ParticleEmitter_DistributionModel_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      }
      else
      {
        // As in ParticleEmitter, an owned object that is not reference counted makes Dispose throw
        // MethodAccessException before base.Dispose runs.
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public DistributionModel() : this(ixdedorSWIGPINVOKE.new_ParticleEmitter_DistributionModel__SWIG_0(), true) {
  }

  public DistributionModel(double particleRadius, Material particleMaterial, double probabilityWeight) : this(ixdedorSWIGPINVOKE.new_ParticleEmitter_DistributionModel__SWIG_1(particleRadius, Material.getCPtr(particleMaterial), probabilityWeight), true) {
  }

  public double getParticleRadius() {
    double ret = ixdedorSWIGPINVOKE.ParticleEmitter_DistributionModel_getParticleRadius(swigCPtr);
    return ret;
  }

  public Material getParticleMaterial() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitter_DistributionModel_getParticleMaterial__SWIG_0(swigCPtr);
    // The material is wrapped without ownership, so disposing it leaves the native material in
    // place.
    return (cPtr == global::System.IntPtr.Zero) ? null : new Material(cPtr, false);
  }
}
    }

}
