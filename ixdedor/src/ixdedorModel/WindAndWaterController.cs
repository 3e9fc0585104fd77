/*
 * Wraps a native wind-and-water controller and its nested helper types so managed code can drive
 * aerodynamic and hydrodynamic effects, with each wrapped operation forwarding through
 * ixdedorModelSWIGPINVOKE and passing the HandleRef held in swigCPtr. Managed arguments become raw
 * handles through each type's static getCPtr. Native pointers coming back are wrapped in new
 * managed objects, and a zero pointer becomes null. The cMemoryOwn flag chosen at wrap time
 * decides whether Dispose later unreferences or deletes the native object, or leaves it to its
 * native owner. Derived nested types keep their own pointer while the base gets the upcast
 * pointer, and their Dispose runs before the base's, clearing the inherited ownership flag so each
 * native object is released once.
 */
namespace ixdedorModel {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle for a native controller that also acts as a step event listener: its preCollide,
/// pre and post overrides hand each step to the native controller instead of running managed logic.
/// </summary>
public class WindAndWaterController : ixdedorSDK.StepEventListener {
  /// <summary>
  /// Pointer to the native object as this derived type; the base class is given the upcast pointer,
  /// so the two values may differ, and each layer must use its own when calling native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn true makes this wrapper responsible for releasing
  /// the object on Dispose; false leaves it to its native owner, as with the wrapper that
  /// fromSerializable returns.
  /// </summary>
  public WindAndWaterController(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.WindAndWaterController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can accept null: a null wrapper becomes a HandleRef over IntPtr.Zero, which is
  /// how an absent argument reaches native code. HandleRef also keeps the wrapper reachable until
  /// the native call returns, so the finalizer can't release the object during the call.
  /// </summary>
  public static HandleRef getCPtr(WindAndWaterController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Rebinds this wrapper to another native object, refreshing both this layer's pointer and the
  /// base's upcast pointer in one step so they never refer to different objects. Because of new, it
  /// runs only when called through this type.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.WindAndWaterController_SWIGUpcast(cPtr));
  }
  /// <summary>
  /// Runs under lock(this) so an explicit Dispose and the finalizer can't release the same pointer
  /// at once. swigCMemOwn is cleared before any release, so a second call finds it false and does
  /// nothing but reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A reference-counted native object is released by dropping this wrapper's reference with
      // unreference() rather than by deletion; an AccessViolationException thrown there is caught
      // so disposal goes on to base.Dispose.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        // An owned, non-reference-counted controller can't be destroyed from managed code, so
        // Dispose throws MethodAccessException. swigCMemOwn is cleared beforehand, so a repeated
        // Dispose finds no ownership and passes through without throwing.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native controller and takes ownership, so this wrapper's Dispose, or its
  /// finalization, releases it.
  /// </summary>
  public WindAndWaterController() : this(ixdedorModelSWIGPINVOKE.new_WindAndWaterController(), true) {
  }

  /// <summary>
  /// Registers a geometry with the native controller; the bool result is the native return value
  /// passed through unchanged, with no managed check of the geometry.
  /// </summary>
  public virtual bool addWater(ixdedorCollide.Geometry geometry) {
    return ixdedorModelSWIGPINVOKE.WindAndWaterController_addWater(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  /// <summary>
  /// setEnableAerodynamics has five overloads, each bound to its own native entry point (__SWIG_0
  /// to __SWIG_4) and chosen by C# overload resolution on the first argument: a geometry, nothing,
  /// a rigid body, a wire or a linked structure. The overload without a target is the only one that
  /// returns no result.
  /// </summary>
  public virtual bool setEnableAerodynamics(ixdedorCollide.Geometry geometry, bool enable) {
    return ixdedorModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), enable);
  }

  public virtual void setEnableAerodynamics(bool enable) {
    ixdedorModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_1(swigCPtr, enable);
  }

  public virtual bool setEnableAerodynamics(ixdedor.RigidBody rb, bool enable) {
    return ixdedorModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_2(swigCPtr, ixdedor.RigidBody.getCPtr(rb), enable);
  }

  public virtual bool setEnableAerodynamics(ixdedorWire.Wire wire, bool enable) {
    return ixdedorModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_3(swigCPtr, ixdedorWire.Wire.getCPtr(wire), enable);
  }

  public bool setEnableAerodynamics(ixdedorSDK.LinkedStructure linkedStructure, bool enable) {
    return ixdedorModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_4(swigCPtr, ixdedorSDK.LinkedStructure.getCPtr(linkedStructure), enable);
  }

  /// <summary>
  /// The density crosses to native as a plain double; no range or sign check is made on the managed
  /// side.
  /// </summary>
  public void setAirDensity(double airDensity) {
    ixdedorModelSWIGPINVOKE.WindAndWaterController_setAirDensity(swigCPtr, airDensity);
  }

  /// <summary>
  /// Returns a non-owning wrapper over the aerodynamics parameters native code holds for this
  /// shape, or null when native gives back a zero pointer. Disposing the wrapper leaves the native
  /// parameters in place. Each call builds a fresh wrapper, so two calls give distinct managed
  /// objects even for one native pointer.
  /// </summary>
  public virtual AerodynamicsParameters getOrCreateAerodynamicsParameters(ixdedorCollide.Shape shape) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_getOrCreateAerodynamicsParameters__SWIG_0(swigCPtr, ixdedorCollide.Shape.getCPtr(shape));
    return (cPtr == IntPtr.Zero) ? null : new AerodynamicsParameters(cPtr, false);
  }

  /// <summary>
  /// Same pattern as the aerodynamics lookup. The Shape, Wire and LinkedStructure overloads of both
  /// getters each call their own native entry point and wrap the result without ownership.
  /// </summary>
  public virtual HydrodynamicsParameters getOrCreateHydrodynamicsParameters(ixdedorCollide.Shape shape) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_getOrCreateHydrodynamicsParameters__SWIG_0(swigCPtr, ixdedorCollide.Shape.getCPtr(shape));
    return (cPtr == IntPtr.Zero) ? null : new HydrodynamicsParameters(cPtr, false);
  }

  public AerodynamicsParameters getOrCreateAerodynamicsParameters(ixdedorWire.Wire wire) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_getOrCreateAerodynamicsParameters__SWIG_1(swigCPtr, ixdedorWire.Wire.getCPtr(wire));
    return (cPtr == IntPtr.Zero) ? null : new AerodynamicsParameters(cPtr, false);
  }

  public HydrodynamicsParameters getOrCreateHydrodynamicsParameters(ixdedorWire.Wire wire) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_getOrCreateHydrodynamicsParameters__SWIG_1(swigCPtr, ixdedorWire.Wire.getCPtr(wire));
    return (cPtr == IntPtr.Zero) ? null : new HydrodynamicsParameters(cPtr, false);
  }

  public AerodynamicsParameters getOrCreateAerodynamicsParameters(ixdedorSDK.LinkedStructure linkedStructure) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_getOrCreateAerodynamicsParameters__SWIG_2(swigCPtr, ixdedorSDK.LinkedStructure.getCPtr(linkedStructure));
    return (cPtr == IntPtr.Zero) ? null : new AerodynamicsParameters(cPtr, false);
  }

  public HydrodynamicsParameters getOrCreateHydrodynamicsParameters(ixdedorSDK.LinkedStructure linkedStructure) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_getOrCreateHydrodynamicsParameters__SWIG_2(swigCPtr, ixdedorSDK.LinkedStructure.getCPtr(linkedStructure));
    return (cPtr == IntPtr.Zero) ? null : new HydrodynamicsParameters(cPtr, false);
  }

  /// <summary>
  /// The renderer is an opaque pointer type with no members of its own; only its handle, zero for
  /// null, is passed to native code alongside the shape's.
  /// </summary>
  public virtual bool registerPressureFieldRenderer(SWIGTYPE_p_ixdedorModel__PressureFieldRenderer pressureFieldRenderer, ixdedorCollide.Shape shape) {
    return ixdedorModelSWIGPINVOKE.WindAndWaterController_registerPressureFieldRenderer(swigCPtr, SWIGTYPE_p_ixdedorModel__PressureFieldRenderer.getCPtr(pressureFieldRenderer), ixdedorCollide.Shape.getCPtr(shape));
  }

  /// <summary>
  /// Hands the generator's handle to native code, so null sends IntPtr.Zero. The managed wrapper
  /// keeps its own swigCMemOwn flag, so its later disposal still follows its own Dispose rules.
  /// </summary>
  public virtual void setWindGenerator(WindAndWaterController.WindGenerator windGenerator) {
    ixdedorModelSWIGPINVOKE.WindAndWaterController_setWindGenerator(swigCPtr, WindAndWaterController.WindGenerator.getCPtr(windGenerator));
  }

  /// <summary>
  /// Wraps the generator native code currently holds as a non-owning WindGenerator, or returns null
  /// for a zero pointer. A new wrapper is made on each call.
  /// </summary>
  public virtual WindAndWaterController.WindGenerator getWindGenerator() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_getWindGenerator(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WindAndWaterController.WindGenerator(cPtr, false);
  }

  /// <summary>
  /// Pairs a flow generator with a water geometry; getWaterFlowGenerator reads it back by the same
  /// geometry and returns a non-owning wrapper or null.
  /// </summary>
  public virtual bool addWaterFlowGenerator(ixdedorCollide.Geometry waterGeometry, WindAndWaterController.WaterFlowGenerator flowGenerator) {
    return ixdedorModelSWIGPINVOKE.WindAndWaterController_addWaterFlowGenerator(swigCPtr, ixdedorCollide.Geometry.getCPtr(waterGeometry), WindAndWaterController.WaterFlowGenerator.getCPtr(flowGenerator));
  }

  public WindAndWaterController.WaterFlowGenerator getWaterFlowGenerator(ixdedorCollide.Geometry waterGeometry) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_getWaterFlowGenerator(swigCPtr, ixdedorCollide.Geometry.getCPtr(waterGeometry));
    return (cPtr == IntPtr.Zero) ? null : new WindAndWaterController.WaterFlowGenerator(cPtr, false);
  }

  /// <summary>
  /// setWaterWrapper and getWaterWrapper follow the same set-then-look-up-by-geometry pattern as
  /// the flow generator pair, and the getter returns a non-owning WaterWrapper or null.
  /// </summary>
  public virtual bool setWaterWrapper(ixdedorCollide.Geometry geometry, WaterWrapper waterWrapper) {
    return ixdedorModelSWIGPINVOKE.WindAndWaterController_setWaterWrapper(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), WaterWrapper.getCPtr(waterWrapper));
  }

  public WaterWrapper getWaterWrapper(ixdedorCollide.Geometry waterGeometry) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_getWaterWrapper(swigCPtr, ixdedorCollide.Geometry.getCPtr(waterGeometry));
    return (cPtr == IntPtr.Zero) ? null : new WaterWrapper(cPtr, false);
  }

  /// <summary>
  /// Unlike the lookups above, the result is wrapped with ownership true. The caller should Dispose
  /// the returned DynamicsData, or its finalizer deletes the native object later. gravity is passed
  /// as a Vec3 value.
  /// </summary>
  public virtual WindAndWaterController.DynamicsData calculateDynamicsData(ixdedorCollide.Geometry waterGeometry, ixdedor.RigidBody rb, ixdedor.Vec3 gravity, ixdedorCollide.Space space, bool updateRenderers) {
    return new WindAndWaterController.DynamicsData(ixdedorModelSWIGPINVOKE.WindAndWaterController_calculateDynamicsData__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(waterGeometry), ixdedor.RigidBody.getCPtr(rb), gravity, ixdedorCollide.Space.getCPtr(space), updateRenderers), true);
  }

  /// <summary>
  /// The shorter overloads call separate native entry points, __SWIG_1 without updateRenderers and
  /// __SWIG_2 without space as well, rather than filling in values here; any default for the
  /// omitted arguments is decided in native code.
  /// </summary>
  public virtual WindAndWaterController.DynamicsData calculateDynamicsData(ixdedorCollide.Geometry waterGeometry, ixdedor.RigidBody rb, ixdedor.Vec3 gravity, ixdedorCollide.Space space) {
    return new WindAndWaterController.DynamicsData(ixdedorModelSWIGPINVOKE.WindAndWaterController_calculateDynamicsData__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(waterGeometry), ixdedor.RigidBody.getCPtr(rb), gravity, ixdedorCollide.Space.getCPtr(space)), true);
  }

  public virtual WindAndWaterController.DynamicsData calculateDynamicsData(ixdedorCollide.Geometry waterGeometry, ixdedor.RigidBody rb, ixdedor.Vec3 gravity) {
    return new WindAndWaterController.DynamicsData(ixdedorModelSWIGPINVOKE.WindAndWaterController_calculateDynamicsData__SWIG_2(swigCPtr, ixdedorCollide.Geometry.getCPtr(waterGeometry), ixdedor.RigidBody.getCPtr(rb), gravity), true);
  }

  /// <summary>
  /// Returns an owned DynamicsWireData with water and air forces, segment counts and lengths for
  /// the wire; the caller disposes it.
  /// </summary>
  public WindAndWaterController.DynamicsWireData calculateWireDynamicsData(ixdedorCollide.Geometry waterGeometry, ixdedorWire.Wire wire) {
    return new WindAndWaterController.DynamicsWireData(ixdedorModelSWIGPINVOKE.WindAndWaterController_calculateWireDynamicsData(swigCPtr, ixdedorCollide.Geometry.getCPtr(waterGeometry), ixdedorWire.Wire.getCPtr(wire)), true);
  }

  /// <summary>
  /// Returns an owned DynamicsLinkedStructureData. Since it derives from DynamicsWireData, the same
  /// force, count and length properties are read from the result.
  /// </summary>
  public WindAndWaterController.DynamicsLinkedStructureData calculateLinkedStructureDynamicsData(ixdedorCollide.Geometry waterGeometry, ixdedorSDK.LinkedStructure linkedStructure, ixdedorCollide.Space space) {
    return new WindAndWaterController.DynamicsLinkedStructureData(ixdedorModelSWIGPINVOKE.WindAndWaterController_calculateLinkedStructureDynamicsData(swigCPtr, ixdedorCollide.Geometry.getCPtr(waterGeometry), ixdedorSDK.LinkedStructure.getCPtr(linkedStructure), ixdedorCollide.Space.getCPtr(space)), true);
  }

  /// <summary>
  /// The three step hooks override StepEventListener's and pass arg0 unchanged to the native
  /// handler of the same name; no managed state is read or changed.
  /// </summary>
  public override void preCollide(double arg0) {
    ixdedorModelSWIGPINVOKE.WindAndWaterController_preCollide(swigCPtr, arg0);
  }

  public override void pre(double arg0) {
    ixdedorModelSWIGPINVOKE.WindAndWaterController_pre(swigCPtr, arg0);
  }

  public override void post(double arg0) {
    ixdedorModelSWIGPINVOKE.WindAndWaterController_post(swigCPtr, arg0);
  }

  /// <summary>
  /// Static lookup: native code is asked to turn the Serializable into a controller pointer, and
  /// the result is a non-owning wrapper, or null when it returns zero.
  /// </summary>
  public static WindAndWaterController fromSerializable(ixdedor.Serializable obj) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new WindAndWaterController(cPtr, false);
  }

  /// <summary>
  /// This and the Serializable members below use new to hide same-named inherited members, so a
  /// call made through a base-typed reference binds to the base version and not to these controller
  /// entry points.
  /// </summary>
  public new ixdedor.Serializable asSerializable() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  /// <summary>
  /// The Uuid wrapper is created with ownership true, so the caller's wrapper releases that native
  /// Uuid when disposed.
  /// </summary>
  public new ixdedor.Uuid getUuid() {
    return new ixdedor.Uuid(ixdedorModelSWIGPINVOKE.WindAndWaterController_getUuid(swigCPtr), true);
  }

  public new uint getIndex() {
    return ixdedorModelSWIGPINVOKE.WindAndWaterController_getIndex(swigCPtr);
  }

  public new string getClassName() {
    return ixdedorModelSWIGPINVOKE.WindAndWaterController_getClassName(swigCPtr);
  }

  public new void setEnableSerialization(bool flag) {
    ixdedorModelSWIGPINVOKE.WindAndWaterController_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// Native code may record an exception during the call instead of throwing across the boundary;
  /// the Pending check rethrows it here as a managed exception before the method returns.
  /// </summary>
  public new void setUuid(ixdedor.Uuid uuid) {
    ixdedorModelSWIGPINVOKE.WindAndWaterController_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool getEnableSerialization() {
    return ixdedorModelSWIGPINVOKE.WindAndWaterController_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// Base for WaterFlowGenerator and WindGenerator. It is reference counted through ixdedor.Referenced.
  /// </summary>
  public class WindAndWaterFlowGenerator : ixdedor.Referenced {
    /// <summary>
    /// Pointer as this generator type, kept apart from the upcast pointer given to
    /// ixdedor.Referenced.
    /// </summary>
    private HandleRef swigCPtr;
    public WindAndWaterFlowGenerator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.WindAndWaterController_WindAndWaterFlowGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterFlowGenerator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.WindAndWaterController_WindAndWaterFlowGenerator_SWIGUpcast(cPtr));
    }
    /// <summary>
    /// Unlike the controller, an owned non-reference-counted generator can be deleted from managed
    /// code, through delete_WindAndWaterController_WindAndWaterFlowGenerator, before the base
    /// Dispose runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorModelSWIGPINVOKE.delete_WindAndWaterController_WindAndWaterFlowGenerator(swigCPtr);
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// prepare forwards a geometry to the native generator, and getVelocity returns the Vec3 native
    /// code computes for a world point. Both are virtual, but each calls the native implementation
    /// directly.
    /// </summary>
    public virtual void prepare(ixdedorCollide.Geometry geometry) {
      ixdedorModelSWIGPINVOKE.WindAndWaterController_WindAndWaterFlowGenerator_prepare(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    }

    public virtual ixdedor.Vec3 getVelocity(ixdedor.Vec3 worldPoint) {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_WindAndWaterFlowGenerator_getVelocity(swigCPtr, worldPoint);
    }

  }

  /// <summary>
  /// Adds no members of its own; it gives native water-flow generators their own upcast and
  /// destructor entry points while prepare and getVelocity come from the base.
  /// </summary>
  public class WaterFlowGenerator : WindAndWaterController.WindAndWaterFlowGenerator {
    private HandleRef swigCPtr;
    public WaterFlowGenerator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.WindAndWaterController_WaterFlowGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WaterFlowGenerator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.WindAndWaterController_WaterFlowGenerator_SWIGUpcast(cPtr));
    }
    /// <summary>
    /// Runs before the base Dispose. If it deletes the native object, it first clears the inherited
    /// swigCMemOwn, so WindAndWaterFlowGenerator.Dispose then finds ownership false and neither
    /// deletes nor unreferences the same pointer again.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorModelSWIGPINVOKE.delete_WindAndWaterController_WaterFlowGenerator(swigCPtr);
          }
        }
        base.Dispose(disposing);
      }
    }
  }

  /// <summary>
  /// Same shape as WaterFlowGenerator, with its own upcast and destructor entry points; this is the
  /// type setWindGenerator and getWindGenerator exchange with the controller.
  /// </summary>
  public class WindGenerator : WindAndWaterController.WindAndWaterFlowGenerator {
    private HandleRef swigCPtr;
    public WindGenerator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.WindAndWaterController_WindGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindGenerator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.WindAndWaterController_WindGenerator_SWIGUpcast(cPtr));
    }
    /// <summary>
    /// Deletes through the wind generator's own entry point and clears the shared ownership flag
    /// first, so the base Dispose that follows does no second release.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorModelSWIGPINVOKE.delete_WindAndWaterController_WindGenerator(swigCPtr);
          }
        }
        base.Dispose(disposing);
      }
    }
  }

  /// <summary>
  /// Has no reference-counted base, so it declares its own swigCMemOwn flag and finalizer;
  /// base(false) is passed to CSBase.
  /// </summary>
  public class WindWrapper : ixdedor.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public WindWrapper(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindWrapper obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    /// <summary>
    /// The finalizer only passes disposing false, and the release logic ignores that flag, so an
    /// undisposed owned wrapper is still released when collected.
    /// </summary>
    ~WindWrapper() {
      Dispose(false);
    }
    /// <summary>
    /// Releases the native object now and then suppresses finalization, so the finalizer won't run
    /// Dispose a second time.
    /// </summary>
    public new void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Virtual so derived wrappers can extend it. It takes the same lock and clears ownership
    /// first, so only the first of several calls releases the object.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorModelSWIGPINVOKE.delete_WindAndWaterController_WindWrapper(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Builds a native wind wrapper from the flag, generator and air density and owns it; a null
    /// generator is sent as IntPtr.Zero.
    /// </summary>
    public WindWrapper(bool enable, WindAndWaterController.WindGenerator windGenerator, double airDensity) : this(ixdedorModelSWIGPINVOKE.new_WindAndWaterController_WindWrapper(enable, WindAndWaterController.WindGenerator.getCPtr(windGenerator), airDensity), true) {
    }

    /// <summary>
    /// The three getters read values back from the native wrapper on each call; nothing is cached
    /// on the managed side.
    /// </summary>
    public double getDensity() {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_WindWrapper_getDensity(swigCPtr);
    }

    public ixdedor.Vec3 getVelocity(ixdedor.Vec3 worldPoint) {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_WindWrapper_getVelocity(swigCPtr, worldPoint);
    }

    public bool getEnable() {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_WindWrapper_getEnable(swigCPtr);
    }

  }

  /// <summary>
  /// Holds one object's aerodynamics and hydrodynamics parameters. Its owned native object can't be
  /// deleted from managed code, so Dispose follows the controller's throwing path when
  /// isReferencedClass() is false.
  /// </summary>
  public class WindAndWaterData : ixdedor.Referenced {
    private HandleRef swigCPtr;
    public WindAndWaterData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.WindAndWaterController_WindAndWaterData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WindAndWaterData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.WindAndWaterController_WindAndWaterData_SWIGUpcast(cPtr));
    }
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Passes both parameter handles, zero for null, to a new native object owned by this wrapper.
    /// </summary>
    public WindAndWaterData(AerodynamicsParameters aeroParams, HydrodynamicsParameters hydroParams) : this(ixdedorModelSWIGPINVOKE.new_WindAndWaterController_WindAndWaterData(AerodynamicsParameters.getCPtr(aeroParams), HydrodynamicsParameters.getCPtr(hydroParams)), true) {
    }

    /// <summary>
    /// Both getters return non-owning wrappers or null, so disposing them leaves the native
    /// parameters untouched.
    /// </summary>
    public AerodynamicsParameters getAerodynamicsParameters() {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_WindAndWaterData_getAerodynamicsParameters(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new AerodynamicsParameters(cPtr, false);
    }

    public HydrodynamicsParameters getHydrodynamicsParameters() {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_WindAndWaterData_getHydrodynamicsParameters(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HydrodynamicsParameters(cPtr, false);
    }

  }

  /// <summary>
  /// Per-shape state built from parameters, water and wind wrappers, gravity, a renderer and a
  /// triangle range; it derives from WindAndWaterData, so the two parameter getters apply to it
  /// too.
  /// </summary>
  public class ObjectData : WindAndWaterController.WindAndWaterData {
    private HandleRef swigCPtr;
    public ObjectData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ObjectData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_SWIGUpcast(cPtr));
    }
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// numTriangles, startIndexT and startIndexV are passed as ulong with no check here; all handle
    /// arguments become zero pointers when null.
    /// </summary>
    public ObjectData(ixdedorCollide.Shape shape, AerodynamicsParameters aeroParams, HydrodynamicsParameters hydroParams, WaterWrapper water, WindAndWaterController.WindWrapper wind, ixdedor.Vec3 gravity, SWIGTYPE_p_ixdedorModel__PressureFieldRenderer pressureFieldRenderer, ulong numTriangles, ulong startIndexT, ulong startIndexV) : this(ixdedorModelSWIGPINVOKE.new_WindAndWaterController_ObjectData(ixdedorCollide.Shape.getCPtr(shape), AerodynamicsParameters.getCPtr(aeroParams), HydrodynamicsParameters.getCPtr(hydroParams), WaterWrapper.getCPtr(water), WindAndWaterController.WindWrapper.getCPtr(wind), gravity, SWIGTYPE_p_ixdedorModel__PressureFieldRenderer.getCPtr(pressureFieldRenderer), numTriangles, startIndexT, startIndexV), true) {
    }

    public ulong getStartIndexT() {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getStartIndexT(swigCPtr);
    }

    public ulong getNumTriangles() {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getNumTriangles(swigCPtr);
    }

    /// <summary>
    /// getDensity has three overloads with distinct native entry points: by a belowSurface flag, by
    /// a TriangleData or by a VertexData. Only the last two check for a pending native exception
    /// after the call.
    /// </summary>
    public double getDensity(bool belowSurface) {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensity__SWIG_0(swigCPtr, belowSurface);
    }

    public double getDensity(TriangleData tData) {
      double ret = ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensity__SWIG_1(swigCPtr, TriangleData.getCPtr(tData));
      if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getDensity(VertexData vData) {
      double ret = ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensity__SWIG_2(swigCPtr, VertexData.getCPtr(vData));
      if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getDensityWater() {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensityWater(swigCPtr);
    }

    public double getDensityAir() {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensityAir(swigCPtr);
    }

    public ixdedor.Vec3 getGravity() {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getGravity(swigCPtr);
    }

    /// <summary>
    /// getForce and force, getTorque and torque are separate native entry points, each returning a
    /// Vec3 value; the wrapper draws no link between the pairs.
    /// </summary>
    public ixdedor.Vec3 getForce() {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getForce(swigCPtr);
    }

    public ixdedor.Vec3 force() {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_force(swigCPtr);
    }

    public ixdedor.Vec3 getTorque() {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getTorque(swigCPtr);
    }

    public ixdedor.Vec3 torque() {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_torque(swigCPtr);
    }

    /// <summary>
    /// Each matrix accessor wraps the returned pointer with ownership false, so disposing the
    /// Matrix3x3 never releases the native matrix.
    /// </summary>
    public ixdedor.Matrix3x3 getAddedMass() {
      return new ixdedor.Matrix3x3(ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getAddedMass(swigCPtr), false);
    }

    public ixdedor.Matrix3x3 addedMass() {
      return new ixdedor.Matrix3x3(ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_addedMass(swigCPtr), false);
    }

    public ixdedor.Matrix3x3 getAddedInertia() {
      return new ixdedor.Matrix3x3(ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getAddedInertia(swigCPtr), false);
    }

    public ixdedor.Matrix3x3 addedInertia() {
      return new ixdedor.Matrix3x3(ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_addedInertia(swigCPtr), false);
    }

    /// <summary>
    /// Returns an opaque bool pointer wrapper, created without ownership, rather than a C# bool, so
    /// the caller receives a handle instead of a value.
    /// </summary>
    public SWIGTYPE_p_bool containsAddedMass() {
      return new SWIGTYPE_p_bool(ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_containsAddedMass__SWIG_0(swigCPtr), false);
    }

    /// <summary>
    /// Reuses a Shape wrapper from Shape's object pool instead of allocating one, then points it at
    /// cPtr without ownership. A zero pointer returns null and takes nothing from the pool. The new
    /// modifier hides an inherited member of the same name.
    /// </summary>
    public new ixdedorCollide.Shape getShape() {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getShape(swigCPtr);
      ixdedorCollide.Shape ret = null;
      if (cPtr != IntPtr.Zero) {
        ret = ixdedorCollide.Shape.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    /// <summary>
    /// getGeometry, getRigidBody and getRigidBodySerial are distinct native calls, each giving a
    /// fresh non-owning wrapper or null.
    /// </summary>
    public ixdedorCollide.Geometry getGeometry() {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getGeometry(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    }

    public ixdedor.RigidBody getRigidBody() {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getRigidBody(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    }

    public ixdedor.RigidBody getRigidBodySerial() {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getRigidBodySerial(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    }

    /// <summary>
    /// Returns the opaque renderer handle this data was built with, as a non-owning wrapper, or
    /// null for a zero pointer.
    /// </summary>
    public SWIGTYPE_p_ixdedorModel__PressureFieldRenderer getPressureFieldRenderer() {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_getPressureFieldRenderer(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorModel__PressureFieldRenderer(cPtr, false);
    }

    /// <summary>
    /// Named lock_ because lock is a C# keyword. lock_ and unLock only forward to native code and
    /// take no managed lock.
    /// </summary>
    public void lock_() {
      ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_lock_(swigCPtr);
    }

    public void unLock() {
      ixdedorModelSWIGPINVOKE.WindAndWaterController_ObjectData_unLock(swigCPtr);
    }

  }

  /// <summary>
  /// Pairs two wire nodes with a water geometry and gravity; every property get and set calls
  /// native accessors, so the wrapper caches nothing.
  /// </summary>
  public class WirePair : ixdedor.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public WirePair(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WirePair obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    ~WirePair() {
      Dispose(false);
    }
    public new void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Same ownership rule as the other standalone wrappers: lock, clear swigCMemOwn, then
    /// unreference or delete through the pair's own entry point.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorModelSWIGPINVOKE.delete_WindAndWaterController_WirePair(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Default construction makes an owned native pair whose fields hold whatever the native
    /// default constructor gives them.
    /// </summary>
    public WirePair() : this(ixdedorModelSWIGPINVOKE.new_WindAndWaterController_WirePair__SWIG_0(), true) {
    }

    /// <summary>
    /// Builds an owned native pair from both nodes, the water geometry and gravity; the handles are
    /// sent as zero when null.
    /// </summary>
    public WirePair(ixdedorWire.WireNode node1, ixdedorWire.WireNode node2, ixdedorCollide.Geometry water, ixdedor.Vec3 gravity) : this(ixdedorModelSWIGPINVOKE.new_WindAndWaterController_WirePair__SWIG_1(ixdedorWire.WireNode.getCPtr(node1), ixdedorWire.WireNode.getCPtr(node2), ixdedorCollide.Geometry.getCPtr(water), gravity), true) {
    }

    /// <summary>
    /// Setting stores the node's handle, zero for null; getting wraps the stored pointer anew
    /// without ownership, so repeated gets return different managed objects.
    /// </summary>
    public ixdedorWire.WireNode node1 {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_WirePair_node1_set(swigCPtr, ixdedorWire.WireNode.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_WirePair_node1_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new ixdedorWire.WireNode(cPtr, false);
      } 
    }

    public ixdedorWire.WireNode node2 {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_WirePair_node2_set(swigCPtr, ixdedorWire.WireNode.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_WirePair_node2_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new ixdedorWire.WireNode(cPtr, false);
      } 
    }

    public ixdedorCollide.Geometry water {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_WirePair_water_set(swigCPtr, ixdedorCollide.Geometry.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_WirePair_water_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
      } 
    }

    /// <summary>
    /// No setter is exposed; the value comes from the four-argument constructor or the native
    /// default.
    /// </summary>
    public ixdedor.Vec3 gravity {
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_WirePair_gravity_get(swigCPtr);
      } 
    }

  }

  /// <summary>
  /// Describes a stretch between two points on a rigid body with its velocity, the fluid's
  /// velocity, fluid density and gravity; each property reads and writes through native accessors.
  /// </summary>
  public class Segment : ixdedor.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public Segment(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Segment obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    ~Segment() {
      Dispose(false);
    }
    public new void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorModelSWIGPINVOKE.delete_WindAndWaterController_Segment(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// All Vec3 arguments are passed as values, and the body is passed as a RigidBody handle even
    /// though the rb property is typed RigidBodyRef.
    /// </summary>
    public Segment(ixdedor.RigidBody rb, ixdedor.Vec3 point1, ixdedor.Vec3 point2, ixdedor.Vec3 velocity, ixdedor.Vec3 velocityOfFluid, double fluidDensity, ixdedor.Vec3 gravity) : this(ixdedorModelSWIGPINVOKE.new_WindAndWaterController_Segment(ixdedor.RigidBody.getCPtr(rb), point1, point2, velocity, velocityOfFluid, fluidDensity, gravity), true) {
    }

    /// <summary>
    /// Reads wrap the stored reference without ownership, or return null for zero; writes pass the
    /// RigidBodyRef handle, so null stores a zero pointer.
    /// </summary>
    public ixdedor.RigidBodyRef rb {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_rb_set(swigCPtr, ixdedor.RigidBodyRef.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_rb_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBodyRef(cPtr, false);
      } 
    }

    /// <summary>
    /// ixdedor.Vec3 crosses the native boundary by value. Changing a component of a vector read from
    /// point1 does not change the segment; assign the whole vector back instead.
    /// </summary>
    public ixdedor.Vec3 point1 {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_point1_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_point1_get(swigCPtr);
      } 
    }

    /// <summary>
    /// point2, velocity, velocityOfFluid and gravity follow the same whole-value rule stated for
    /// point1.
    /// </summary>
    public ixdedor.Vec3 point2 {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_point2_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_point2_get(swigCPtr);
      } 
    }

    public ixdedor.Vec3 velocity {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_velocity_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_velocity_get(swigCPtr);
      } 
    }

    public ixdedor.Vec3 velocityOfFluid {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_velocityOfFluid_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_velocityOfFluid_get(swigCPtr);
      } 
    }

    /// <summary>
    /// A plain double with no check on sign or range on the managed side.
    /// </summary>
    public double fluidDensity {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_fluidDensity_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_fluidDensity_get(swigCPtr);
      } 
    }

    public ixdedor.Vec3 gravity {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_gravity_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_Segment_gravity_get(swigCPtr);
      } 
    }

  }

  /// <summary>
  /// Extends WindAndWaterData with a radius and two segment lists, one fed by addWaterSegment and
  /// one by addAirSegment.
  /// </summary>
  public class WireLinkedStructureData : WindAndWaterController.WindAndWaterData {
    private HandleRef swigCPtr;
    public WireLinkedStructureData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WireLinkedStructureData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_SWIGUpcast(cPtr));
    }
    /// <summary>
    /// When isReferencedClass() is false, an owned object can't be destroyed from managed code and
    /// Dispose throws MethodAccessException after clearing swigCMemOwn; otherwise it unreferences
    /// before the base Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates an owned native object from the radius and both parameter handles.
    /// </summary>
    public WireLinkedStructureData(double radius, AerodynamicsParameters aeroParams, HydrodynamicsParameters hydroParams) : this(ixdedorModelSWIGPINVOKE.new_WindAndWaterController_WireLinkedStructureData(radius, AerodynamicsParameters.getCPtr(aeroParams), HydrodynamicsParameters.getCPtr(hydroParams)), true) {
    }

    public double getRadius() {
      return ixdedorModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_getRadius(swigCPtr);
    }

    /// <summary>
    /// Both add methods pass the segment's handle and then rethrow any exception native code left
    /// pending, so a failure surfaces as a managed exception.
    /// </summary>
    public void addWaterSegment(WindAndWaterController.Segment segment) {
      ixdedorModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_addWaterSegment(swigCPtr, WindAndWaterController.Segment.getCPtr(segment));
      if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void addAirSegment(WindAndWaterController.Segment segment) {
      ixdedorModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_addAirSegment(swigCPtr, WindAndWaterController.Segment.getCPtr(segment));
      if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The vectors come back as opaque wrappers without ownership; disposing them leaves the stored
    /// segments alone.
    /// </summary>
    public SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__WindAndWaterController__Segment_t getAirSegments() {
      return new SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__WindAndWaterController__Segment_t(ixdedorModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_getAirSegments(swigCPtr), false);
    }

    public SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__WindAndWaterController__Segment_t getWaterSegments() {
      return new SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__WindAndWaterController__Segment_t(ixdedorModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_getWaterSegments(swigCPtr), false);
    }

  }

  /// <summary>
  /// Result holder returned by calculateDynamicsData: world force and torque as Vec3 values, and
  /// body-frame added mass and inertia as matrices.
  /// </summary>
  public class DynamicsData : ixdedor.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public DynamicsData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(DynamicsData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    ~DynamicsData() {
      Dispose(false);
    }
    public new void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorModelSWIGPINVOKE.delete_WindAndWaterController_DynamicsData(swigCPtr);
          }
        }
      }
    }

    public DynamicsData() : this(ixdedorModelSWIGPINVOKE.new_WindAndWaterController_DynamicsData(), true) {
    }

    /// <summary>
    /// ref makes the caller assign both vectors before the call; native code writes the diagonal
    /// coefficients for rb back into them.
    /// </summary>
    public void getAddedMassAndInertiaDiagonalCoefficients(ixdedor.RigidBody rb, ref ixdedor.Vec3 addedMassDiagonalCoefficients, ref ixdedor.Vec3 addedInertiaDiagonalCoefficients) {
      ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsData_getAddedMassAndInertiaDiagonalCoefficients(swigCPtr, ixdedor.RigidBody.getCPtr(rb), ref addedMassDiagonalCoefficients, ref addedInertiaDiagonalCoefficients);
    }

    public ixdedor.Vec3 worldForce {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsData_worldForce_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsData_worldForce_get(swigCPtr);
      } 
    }

    public ixdedor.Vec3 worldTorque {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsData_worldTorque_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsData_worldTorque_get(swigCPtr);
      } 
    }

    /// <summary>
    /// The getter returns a non-owning Matrix3x3 or null, and the setter passes the matrix's handle
    /// to native code.
    /// </summary>
    public ixdedor.Matrix3x3 bodyFrameAddedMass {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsData_bodyFrameAddedMass_set(swigCPtr, ixdedor.Matrix3x3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsData_bodyFrameAddedMass_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new ixdedor.Matrix3x3(cPtr, false);
      } 
    }

    public ixdedor.Matrix3x3 bodyFrameAddedInertia {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsData_bodyFrameAddedInertia_set(swigCPtr, ixdedor.Matrix3x3.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsData_bodyFrameAddedInertia_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new ixdedor.Matrix3x3(cPtr, false);
      } 
    }

  }

  /// <summary>
  /// Totals for a wire: forces from water and air, and the count and length of segments in each
  /// medium.
  /// </summary>
  public class DynamicsWireData : ixdedor.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public DynamicsWireData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(DynamicsWireData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    ~DynamicsWireData() {
      Dispose(false);
    }
    public new void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorModelSWIGPINVOKE.delete_WindAndWaterController_DynamicsWireData(swigCPtr);
          }
        }
      }
    }

    public DynamicsWireData() : this(ixdedorModelSWIGPINVOKE.new_WindAndWaterController_DynamicsWireData(), true) {
    }

    public ixdedor.Vec3 waterForce {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_waterForce_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_waterForce_get(swigCPtr);
      } 
    }

    public ixdedor.Vec3 airForce {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_airForce_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_airForce_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Segment counts are exposed as long and written back unchanged; no check keeps them
    /// non-negative.
    /// </summary>
    public long numWaterSegments {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_numWaterSegments_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_numWaterSegments_get(swigCPtr);
      } 
    }

    public long numAirSegments {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_numAirSegments_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_numAirSegments_get(swigCPtr);
      } 
    }

    public double lengthWater {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_lengthWater_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_lengthWater_get(swigCPtr);
      } 
    }

    public double lengthAir {
      set {
        ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_lengthAir_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_lengthAir_get(swigCPtr);
      } 
    }
  }

  /// <summary>
  /// Adds nothing to DynamicsWireData except its own pointer, constructor and destructor entry
  /// point.
  /// </summary>
  public class DynamicsLinkedStructureData : WindAndWaterController.DynamicsWireData {
    private HandleRef swigCPtr;
    public DynamicsLinkedStructureData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsLinkedStructureData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(DynamicsLinkedStructureData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.WindAndWaterController_DynamicsLinkedStructureData_SWIGUpcast(cPtr));
    }
    /// <summary>
    /// Deleting through this type's entry point first clears the swigCMemOwn field shared with
    /// DynamicsWireData, so base.Dispose sees ownership false and skips the base delete. An owned
    /// result from calculateLinkedStructureDynamicsData is thus deleted once.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorModelSWIGPINVOKE.delete_WindAndWaterController_DynamicsLinkedStructureData(swigCPtr);
          }
        }
        base.Dispose(disposing);
      }
    }

    public DynamicsLinkedStructureData() : this(ixdedorModelSWIGPINVOKE.new_WindAndWaterController_DynamicsLinkedStructureData(), true) {
    }

  }

  /// <summary>
  /// Reference-counted object whose virtual hooks take the controller or object data; each one
  /// forwards straight to its native counterpart.
  /// </summary>
  public class Algorithm : ixdedor.Referenced {
    private HandleRef swigCPtr;
    public Algorithm(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.WindAndWaterController_Algorithm_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Algorithm obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.WindAndWaterController_Algorithm_SWIGUpcast(cPtr));
    }
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorModelSWIGPINVOKE.delete_WindAndWaterController_Algorithm(swigCPtr);
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// preCollide, pre and post mirror the controller's step hooks but take the controller itself,
    /// sent as a handle, or as zero for null.
    /// </summary>
    public virtual void preCollide(WindAndWaterController arg0) {
      ixdedorModelSWIGPINVOKE.WindAndWaterController_Algorithm_preCollide(swigCPtr, WindAndWaterController.getCPtr(arg0));
    }

    public virtual void pre(WindAndWaterController arg0) {
      ixdedorModelSWIGPINVOKE.WindAndWaterController_Algorithm_pre(swigCPtr, WindAndWaterController.getCPtr(arg0));
    }

    public virtual void post(WindAndWaterController arg0) {
      ixdedorModelSWIGPINVOKE.WindAndWaterController_Algorithm_post(swigCPtr, WindAndWaterController.getCPtr(arg0));
    }

    /// <summary>
    /// arg1 is an opaque container handle; after the call any exception recorded by native code is
    /// rethrown here.
    /// </summary>
    public virtual void updateInteraction(WindAndWaterController.ObjectData arg0, SWIGTYPE_p_GlobalTriangleData__Container arg1) {
      ixdedorModelSWIGPINVOKE.WindAndWaterController_Algorithm_updateInteraction(swigCPtr, WindAndWaterController.ObjectData.getCPtr(arg0), SWIGTYPE_p_GlobalTriangleData__Container.getCPtr(arg1));
      if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owned native Algorithm. Dispose releases it with unreference() when
    /// isReferencedClass() reports true, and through delete_WindAndWaterController_Algorithm
    /// otherwise.
    /// </summary>
    public Algorithm() : this(ixdedorModelSWIGPINVOKE.new_WindAndWaterController_Algorithm(), true) {
    }

  }

}

}
