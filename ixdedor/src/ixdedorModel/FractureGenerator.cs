namespace ixdedorModel;

using NotNull = ixdedor.NotNullAttribute;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The FractureGenerator class will generate fracture fragments in a simulation.
/// Fragments are rigid bodies, generated from the geometry (shape) volume of the geometry defining the mesh shape.
/// When fractured, the geometry is removed from the shape, and created a number of new rigid bodies with all the fragments.
/// </summary>
public class FractureGenerator : ixdedorSDK.StepEventListener {
  private HandleRef swigCPtr;

  public FractureGenerator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.FractureGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FractureGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base class keeps the upcast pointer, which may differ from the one stored here. Both are
    // replaced together.
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.FractureGenerator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An access violation during unreference is swallowed, so base disposal still runs.
            unreference();
          } catch(AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // A non-reference-counted generator that owns its memory cannot be deleted from C#.
          // Ownership is cleared first, so a repeated Dispose does not throw again.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Reached on every path so the base listener releases its handle too.
      base.Dispose(disposing);
    }
  }

  public FractureGenerator() : this(ixdedorModelSWIGPINVOKE.new_FractureGenerator(), true) {
  }

  /// <summary>
  /// Add a geometry to list of breakable geometries.
  /// </summary>
  /// <param name="geometry">The geometry to be added.</param>
  /// <returns>True if the geometry was added.</returns>
  public bool addBreakable(ixdedorCollide.Geometry geometry) {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_addBreakable__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  /// <summary>
  /// Add a geometry to list of breakable geometries.
  /// </summary>
  /// <param name="body">The geometry to be added.</param>
  /// <returns>True if the geometry was added.</returns>
  public bool addBreakable(ixdedor.RigidBody body) {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_addBreakable__SWIG_1(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  /// <summary>
  /// Remove a geometry from the list of geometries.
  /// </summary>
  /// <param name="geometry">The geometry to be removed.</param>
  /// <returns>True if the geometry was removed.</returns>
  public bool removeBreakable(ixdedorCollide.Geometry geometry) {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_removeBreakable__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  /// <summary>
  /// Remove a geometry from the list of geometries.
  /// </summary>
  /// <param name="body">The geometry to be removed.</param>
  /// <returns>True if the geometry was removed.</returns>
  public bool removeBreakable(ixdedor.RigidBody body) {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_removeBreakable__SWIG_1(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  /// <summary>
  /// Check if a geometry has been registered as breakable.
  /// </summary>
  /// <param name="geometry">The geometry to check if it's klassified as breakable.</param>
  /// <returns>True if the geometry is infact breakable.</returns>
  public bool isBreakable(ixdedorCollide.Geometry geometry) {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_isBreakable(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  /// <summary>
  /// The minimum size of a fracture fragment.
  /// Using collision normals as fit direction, the width of the normal fit is compared to this minimum size. If a width is less than this value, the larger size is used and the smaller reset to zero.
  /// For the root fracture, i.e. all fragmetns resulting from the first non-convex level, the minimum size threshold is scalued according to: tresholdForRootFragmetns = minSize * (1+sqrt(numFragments))
  /// </summary>
  /// <param name="minsize">New minimum size of fracture fragments.</param>
  public void setFractureMinimumSize(double minsize) {
    // For root fragments the threshold grows with their count. For example, a minimum size of 0.1
    // with 4 root fragments gives 0.1 * (1 + sqrt(4)) = 0.3.
    ixdedorModelSWIGPINVOKE.FractureGenerator_setFractureMinimumSize(swigCPtr, minsize);
  }

  /// <summary>
  /// Enable or disable fracture of objects. This will disable a global break event, but will still allow generation of bodies from potentially
  /// ongoing writing from partial break events.
  /// Disabling enable will disable fracture of objects
  /// </summary>
  /// <param name="enable">specify if fracture shall be globally disabled</param>
  public void setGlobalFractureEnable(bool enable) {
    ixdedorModelSWIGPINVOKE.FractureGenerator_setGlobalFractureEnable(swigCPtr, enable);
  }

  /// <summary>
  /// Returns the collide flag if global breakage is enalbled.
  /// </summary>
  /// <returns>Enable status for collide global beakage.</returns>
  public bool getGlobalBreakageEnable() {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_getGlobalBreakageEnable(swigCPtr);
  }

  public void setAddFractureFragmentsToGenerator(bool enable) {
    ixdedorModelSWIGPINVOKE.FractureGenerator_setAddFractureFragmentsToGenerator(swigCPtr, enable);
  }

  /// <summary>
  /// Add a geometry to the list of breaker objects.
  /// </summary>
  /// <param name="geom">The geometry to be added.</param>
  /// <returns>True if the geometry was added. False if a duplicate cannot be added.</returns>
  public bool addBreaker(ixdedorCollide.Geometry geom) {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_addBreaker__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geom));
  }

  /// <summary>
  /// Add a body to the set of breaker objects. If the added object matches a filter, the geometries will be added. Otherwise the body
  /// will be registered for future events as filters are changed.
  /// </summary>
  /// <param name="body">The body to be added.</param>
  /// <returns>True if the body was added. False if a duplicate cannot be added.</returns>
  public bool addBreaker(ixdedor.RigidBody body) {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_addBreaker__SWIG_1(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  /// <summary>
  /// Remove a geometry from the list of breakers.
  /// </summary>
  /// <param name="geom">The geometry to be removed.</param>
  /// <returns>True if the geometry was removed. False if the geometry is not found.</returns>
  public bool removeBreaker(ixdedorCollide.Geometry geom) {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_removeBreaker__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geom));
  }

  /// <summary>
  /// Remove a body from the list of breakers.
  /// </summary>
  /// <param name="body">The body to be removed.</param>
  /// <returns>True if the geometry was removed. False if the geometry is not found.</returns>
  public bool removeBreaker(ixdedor.RigidBody body) {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_removeBreaker__SWIG_1(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  /// <summary>
  /// Add a filter. Any present object in the simulation will be tested against the filter, and added to the set of breakers if determined.
  /// </summary>
  /// <param name="filter">The filter to be added.</param>
  /// <returns>True if the filter was not present (i.e. it's new). False if the filter is a duplicate and not added.</returns>
  public bool addBreakerFilter(ixdedorSDK.ExecuteFilter filter) {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_addBreakerFilter(swigCPtr, ixdedorSDK.ExecuteFilter.getCPtr(filter));
  }

  /// <summary>
  /// Set a number of fractured fragments that are allowed before the breakable geometry is consumed. A random number between min and max
  /// is drawn when the fractured body is instantiated.
  /// </summary>
  public bool setNumFractureFragmentsInterval(ulong min, ulong max) {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_setNumFractureFragmentsInterval(swigCPtr, min, max);
  }

  /// <summary>
  /// Sets the algorithm responsible for determining if a geometry shall be broken or not.
  /// </summary>
  public void setFractureAlgorithm([NotNull] FractureAlgorithm algorithm) {
    // Only the native pointer is passed. The managed algorithm and any overrides it has are
    // reached back through its director delegate.
    ixdedorModelSWIGPINVOKE.FractureGenerator_setFractureAlgorithm(swigCPtr, FractureAlgorithm.getCPtr(algorithm));
  }

  /// <summary>
  /// Sets the Volumes can be generated so that the smallest feature is 1/resolution of the bounding volume of the geometry
  /// Resolution can be controlled per fracture generator so that smaller or larger fragments can be generated individually
  /// </summary>
  /// <param name="resolution">Resolution specified to larger than 1</param>
  public void setResolution(double resolution) {
    // The smallest feature is 1/resolution of the bounding volume. For example, a resolution of 10
    // on a bound 2 long gives features about 0.2 long.
    ixdedorModelSWIGPINVOKE.FractureGenerator_setResolution(swigCPtr, resolution);
  }

  /// <summary>
  /// Returns the resolution used when generating fragment volumes.
  /// </summary>
  public double getResolution() {
    return ixdedorModelSWIGPINVOKE.FractureGenerator_getResolution(swigCPtr);
  }

  /// <summary>
  /// Set a generic callback called every time a new body is generated.
  /// The std::function type is not natively supportead by SWIG, a wrapper is needed on specific target language.
  /// </summary>
  /// <param name="callback">The callback to be called every time a new body is genereatred (with all fragments geometry).</param>
  public void setNewBodyCallback([NotNull] SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_ixdedorCollide__Geometry_p_ixdedor__RigidBody_pF_t callback) {
    ixdedorModelSWIGPINVOKE.FractureGenerator_setNewBodyCallback(swigCPtr, SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_ixdedorCollide__Geometry_p_ixdedor__RigidBody_pF_t.getCPtr(callback));
    // Native code may record a managed exception during the call. It is raised here, after the
    // call has returned, rather than inside native code.
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set a generic callback called every time a new body is generated.
  /// This version can be inherited in e.g python, but it is reommenced to use the lambda version (if available for language target).
  /// </summary>
  /// <param name="newBodyCallback">Wrapper instance containing the callback.</param>
  public void setNewBodyCallbackWrapper(FractureGenerator.NewBodyCallbackWrapper newBodyCallback) {
    // A null wrapper maps to a zero handle and reaches native code as a null pointer.
    ixdedorModelSWIGPINVOKE.FractureGenerator_setNewBodyCallbackWrapper(swigCPtr, FractureGenerator.NewBodyCallbackWrapper.getCPtr(newBodyCallback));
  }

  /// <summary>
  /// Query a simulation for fracture generators.
  /// </summary>
  /// <returns>True if new objects were found in the simulation.</returns>
  public static bool extractFractureGenerators(SWIGTYPE_p_ixdedor__VectorPODT_ixdedorModel__FractureGenerator_p_t fractureGenerators, [NotNull] ixdedorSDK.Simulation simulation) {
    bool ret = ixdedorModelSWIGPINVOKE.FractureGenerator_extractFractureGenerators(SWIGTYPE_p_ixdedor__VectorPODT_ixdedorModel__FractureGenerator_p_t.getCPtr(fractureGenerators), ixdedorSDK.Simulation.getCPtr(simulation));
    // Checked before returning, so a pending native error is thrown instead of a result being
    // handed back.
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These step hooks forward straight to the native generator with the simulation time unchanged.
  /// </summary>
  public override void addNotification() {
    ixdedorModelSWIGPINVOKE.FractureGenerator_addNotification(swigCPtr);
  }

  public override void removeNotification() {
    ixdedorModelSWIGPINVOKE.FractureGenerator_removeNotification(swigCPtr);
  }

  public override void preCollide(double time) {
    ixdedorModelSWIGPINVOKE.FractureGenerator_preCollide(swigCPtr, time);
  }

  public override void pre(double time) {
    ixdedorModelSWIGPINVOKE.FractureGenerator_pre(swigCPtr, time);
  }

  public override void post(double time) {
    ixdedorModelSWIGPINVOKE.FractureGenerator_post(swigCPtr, time);
  }

  /// <summary>
  /// A wrapper object for callbacks. This object will be inherited in e.g. Python, C#, Java to implement the onNewBody function.
  /// Object instance is immutable after setFractureGenerator has been called.
  /// </summary>
  public class NewBodyCallbackWrapper : ixdedor.Referenced {
    private HandleRef swigCPtr;

    private SwigDelegateNewBodyCallbackWrapper_0 swigDelegate0;

    public NewBodyCallbackWrapper(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapper_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(FractureGenerator.NewBodyCallbackWrapper obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapper_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(AccessViolationException) {}
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // Same rule as the generator: disposal throws for an owned, non-reference-counted
            // wrapper, and only once.
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    public NewBodyCallbackWrapper() : this(ixdedorModelSWIGPINVOKE.new_FractureGenerator_NewBodyCallbackWrapper(), true) {
      SwigDirectorConnect();
    }

    public virtual void onNewBody(FractureGenerator fractureListener, [NotNull] ixdedorCollide.Geometry fractureGeomety, [NotNull] ixdedor.RigidBody body) {
      ixdedorModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapper_onNewBody(swigCPtr, FractureGenerator.getCPtr(fractureListener), ixdedorCollide.Geometry.getCPtr(fractureGeomety), ixdedor.RigidBody.getCPtr(body));
    }

    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("onNewBody", swigMethodTypes0)) {
        // The delegate exists only when a subclass overrides onNewBody. It is held in a field so
        // it outlives every native call through its function pointer.
        swigDelegate0 = new SwigDelegateNewBodyCallbackWrapper_0(SwigDirectorMethodonNewBody);
      }
      // Without an override the delegate is null, and native code keeps its own onNewBody.
      ixdedorModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapper_director_connect(swigCPtr, swigDelegate0);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // GetMethod returns the most derived declaration with these exact parameter types. The base
      // type is not a subclass of itself, so only a real override counts.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(FractureGenerator.NewBodyCallbackWrapper));
      return hasDerivedMethod;
    }

    private void SwigDirectorMethodonNewBody(IntPtr fractureListener, IntPtr fractureGeomety, IntPtr body) {
      // The NotNull attributes on onNewBody do not stop null from arriving here, because any zero
      // pointer becomes null. All three wrappers are non-owning, so disposing them frees nothing
      // native.
      onNewBody((fractureListener == IntPtr.Zero) ? null : new FractureGenerator(fractureListener, false), (fractureGeomety == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(fractureGeomety, false), (body == IntPtr.Zero) ? null : new ixdedor.RigidBody(body, false));
    }

    private static Type[] swigMethodTypes0 = new Type[] { typeof(FractureGenerator), typeof(ixdedorCollide.Geometry), typeof(ixdedor.RigidBody) };

[UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateNewBodyCallbackWrapper_0(IntPtr fractureListener, IntPtr fractureGeomety, IntPtr body);
  }

  /// <summary>
  /// Special case of the onNewBodyCallback. Which in this case is a Lambda function instead.
  /// </summary>
  public class NewBodyCallbackWrapperLambda : FractureGenerator.NewBodyCallbackWrapper {
    private HandleRef swigCPtr;

    public NewBodyCallbackWrapperLambda(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapperLambda_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(FractureGenerator.NewBodyCallbackWrapperLambda obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapperLambda_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(AccessViolationException) {}
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // Owned non-reference-counted instances cannot be deleted from C#. Ownership is
            // dropped before the throw.
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    public NewBodyCallbackWrapperLambda([NotNull] SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_ixdedorCollide__Geometry_p_ixdedor__RigidBody_pF_t newBodyCallback) : this(ixdedorModelSWIGPINVOKE.new_FractureGenerator_NewBodyCallbackWrapperLambda(SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_ixdedorCollide__Geometry_p_ixdedor__RigidBody_pF_t.getCPtr(newBodyCallback)), true) {
      // The native constructor may record an exception for the callback argument. It is raised
      // here once construction returns.
      if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void onNewBody(FractureGenerator fractureListener, [NotNull] ixdedorCollide.Geometry fractureGeomety, [NotNull] ixdedor.RigidBody body) {
      // Goes to the native lambda-based implementation rather than the director entry of the base
      // wrapper.
      ixdedorModelSWIGPINVOKE.FractureGenerator_NewBodyCallbackWrapperLambda_onNewBody(swigCPtr, FractureGenerator.getCPtr(fractureListener), ixdedorCollide.Geometry.getCPtr(fractureGeomety), ixdedor.RigidBody.getCPtr(body));
    }
  }
}
