/*
 * Lets the fracture generator ask whether a contacted geometry should break, through native
 * algorithm objects held by managed wrappers. FractureAlgorithm keeps a native handle, and its
 * parameterless constructor registers a callback so a managed subclass that overrides
 * shouldFracture is called back from native code with fresh, non-owning wrappers for the
 * generator, contact and geometry. The three concrete subclasses only forward shouldFracture to
 * their native versions, with the threshold fixed by the constructor argument. On Dispose, each
 * wrapper that owns its native object unreferences it if it is reference counted; otherwise the
 * subclasses delete it.
 */
namespace ixdedorModel;

using NotNull = ixdedor.NotNullAttribute;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Algorithms defining what geometries to fracture and when.
/// </summary>
public class FractureAlgorithm : ixdedor.Referenced {
  /// <summary>
  /// Pointer typed as this class; the base class keeps its own upcast copy, so
  /// ReconfigureSwigPointer must update both together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Kept in a field so the delegate handed to native code stays reachable and is not collected
  /// while native code may still call it; it stays null when no managed override exists, and that
  /// null is what gets registered.
  /// </summary>
  private SwigDelegateFractureAlgorithm_0 swigDelegate0;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object; wrappers made for callbacks
  /// pass false so they never release it.
  /// </summary>
  public FractureAlgorithm(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.FractureAlgorithm_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(FractureAlgorithm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.FractureAlgorithm_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared before anything is released, so a second Dispose or the finalizer finds
  /// swigCMemOwn false and does nothing; an AccessViolationException from unreference is swallowed.
  /// </summary>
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
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The chained constructor sets swigCPtr first, which the connect step needs because it registers
  /// the delegate against that pointer.
  /// </summary>
  public FractureAlgorithm() : this(ixdedorModelSWIGPINVOKE.new_FractureAlgorithm(), true) {
    SwigDirectorConnect();
  }

/// <summary>
/// Craete new algorithm of this type.
/// </summary>
/// <param name="fractureListener">The fracture generator this algorith shall be applied to.</param>
/// <param name="gc">The geometry contact being evaulated.</param>
/// <param name="geometryToFracture">The geoemtry that shall be chekced against fractureure algorith.</param>
/// <returns>True if geometryToFracture shall be fractured by the fracture generator.</returns>
  public virtual bool shouldFracture(FractureGenerator fractureListener, [NotNull] ixdedorCollide.GeometryContact gc, ixdedorCollide.Geometry geometryToFracture) {
    // With a managed override present, the explicit native entry point is used, so a
    // base.shouldFracture call from the override runs the native base logic instead of going back
    // through the registered callback into the override.
    if (SwigDerivedClassHasMethod("shouldFracture", swigMethodTypes0)) {
      return ixdedorModelSWIGPINVOKE.FractureAlgorithm_shouldFractureSwigExplicitFractureAlgorithm(swigCPtr, FractureGenerator.getCPtr(fractureListener), ixdedorCollide.GeometryContact.getCPtr(gc), ixdedorCollide.Geometry.getCPtr(geometryToFracture));
    } else {
      return ixdedorModelSWIGPINVOKE.FractureAlgorithm_shouldFracture(swigCPtr, FractureGenerator.getCPtr(fractureListener), ixdedorCollide.GeometryContact.getCPtr(gc), ixdedorCollide.Geometry.getCPtr(geometryToFracture));
    }
  }

  /// <summary>
  /// Runs once per instance at construction; only an override with exactly the three parameter
  /// types in swigMethodTypes0 creates the delegate.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("shouldFracture", swigMethodTypes0)) {
      swigDelegate0 = new SwigDelegateFractureAlgorithm_0(SwigDirectorMethodshouldFracture);
    }
    ixdedorModelSWIGPINVOKE.FractureAlgorithm_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// For a plain FractureAlgorithm the method is declared by FractureAlgorithm itself, which is not
  /// a subclass of itself, so the result is false; a managed subclass overriding shouldFracture
  /// gives true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(FractureAlgorithm));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry: zero pointers become null, the others get wrappers that do not own
  /// memory; the contact reuses a pooled object repointed at gc rather than a new allocation each
  /// call.
  /// </summary>
  private bool SwigDirectorMethodshouldFracture(IntPtr fractureListener, IntPtr gc, IntPtr geometryToFracture) {
    ixdedorCollide.GeometryContact gcTmp = ixdedorCollide.GeometryContact.GetObjectPool().GetItem();
    gcTmp.ReconfigurePooledObject(gc, false );
    return shouldFracture((fractureListener == IntPtr.Zero) ? null : new FractureGenerator(fractureListener, false), gcTmp, (geometryToFracture == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(geometryToFracture, false));
  }

  /// <summary>
  /// Exact parameter list used by the reflection lookup, so an overload with other parameter types
  /// is not mistaken for the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(FractureGenerator), typeof(ixdedorCollide.GeometryContact), typeof(ixdedorCollide.Geometry) };

/// <summary>
/// Signature and StdCall convention the native side uses when invoking the registered callback.
/// </summary>
[UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall)]
  public delegate bool SwigDelegateFractureAlgorithm_0(IntPtr fractureListener, IntPtr gc, IntPtr geometryToFracture);
}

/// <summary>
/// Algoritm for breaking a geometry when it has the geometryContactDataBroadphase as target and a specified contact force.
/// </summary>
public class FractureAlgorithmBreakOnContact : FractureAlgorithm {
  /// <summary>
  /// This class's constructors chain through the pointer constructor, not the parameterless one, so
  /// no callback is registered and shouldFracture goes straight to native code.
  /// </summary>
  private HandleRef swigCPtr;

  public FractureAlgorithmBreakOnContact(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.FractureAlgorithmBreakOnContact_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FractureAlgorithmBreakOnContact obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.FractureAlgorithmBreakOnContact_SWIGUpcast(cPtr));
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
          // Objects that are not reference counted are deleted natively here, unlike the base
          // class Dispose path.
          ixdedorModelSWIGPINVOKE.delete_FractureAlgorithmBreakOnContact(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper; it takes no threshold argument.
  /// </summary>
  public FractureAlgorithmBreakOnContact() : this(ixdedorModelSWIGPINVOKE.new_FractureAlgorithmBreakOnContact(), true) {
  }

  /// <summary>
  /// Forwards the generator, contact and geometry handles unchanged; the decision is made entirely
  /// in native code.
  /// </summary>
  public override bool shouldFracture(FractureGenerator fractureListener, [NotNull] ixdedorCollide.GeometryContact gc, ixdedorCollide.Geometry geometryToFracture) {
    return ixdedorModelSWIGPINVOKE.FractureAlgorithmBreakOnContact_shouldFracture(swigCPtr, FractureGenerator.getCPtr(fractureListener), ixdedorCollide.GeometryContact.getCPtr(gc), ixdedorCollide.Geometry.getCPtr(geometryToFracture));
  }
}

/// <summary>
/// Algoritm for breaking a geometry when it has the geometryContactDataBroadphase as target and a specified contact force.
/// </summary>
public class FractureAlgorithmBreakOnContactForce : FractureAlgorithm {
  private HandleRef swigCPtr;

  public FractureAlgorithmBreakOnContactForce(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.FractureAlgorithmBreakOnContactForce_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FractureAlgorithmBreakOnContactForce obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.FractureAlgorithmBreakOnContactForce_SWIGUpcast(cPtr));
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
          ixdedorModelSWIGPINVOKE.delete_FractureAlgorithmBreakOnContactForce(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The force threshold is handed to the native constructor and no setter is shown, so changing it
  /// means creating a new algorithm.
  /// </summary>
  public FractureAlgorithmBreakOnContactForce(double contactForceToBreak) : this(ixdedorModelSWIGPINVOKE.new_FractureAlgorithmBreakOnContactForce(contactForceToBreak), true) {
  }

  /// <summary>
  /// Result comes from the native comparison against the force given at construction.
  /// </summary>
  public override bool shouldFracture(FractureGenerator fractureListener, [NotNull] ixdedorCollide.GeometryContact gc, ixdedorCollide.Geometry geometryToFracture) {
    return ixdedorModelSWIGPINVOKE.FractureAlgorithmBreakOnContactForce_shouldFracture(swigCPtr, FractureGenerator.getCPtr(fractureListener), ixdedorCollide.GeometryContact.getCPtr(gc), ixdedorCollide.Geometry.getCPtr(geometryToFracture));
  }
}

/// <summary>
/// Algoritm for breaking a geometry when it has the geometryContactDataBroadphase as target and a specified stress level (force/area).
/// </summary>
public class FractureAlgorithmBreakOnStress : FractureAlgorithm {
  private HandleRef swigCPtr;

  public FractureAlgorithmBreakOnStress(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.FractureAlgorithmBreakOnStress_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FractureAlgorithmBreakOnStress obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.FractureAlgorithmBreakOnStress_SWIGUpcast(cPtr));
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
          ixdedorModelSWIGPINVOKE.delete_FractureAlgorithmBreakOnStress(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Threshold is a stress (force per area), handed to the native constructor with no setter shown,
  /// so changing it means creating a new algorithm.
  /// </summary>
  public FractureAlgorithmBreakOnStress(double stressLevelToBreak) : this(ixdedorModelSWIGPINVOKE.new_FractureAlgorithmBreakOnStress(stressLevelToBreak), true) {
  }

  /// <summary>
  /// Forwards to the native stress check; the contact handle passes through unchanged.
  /// </summary>
  public override bool shouldFracture(FractureGenerator fractureListener, [NotNull] ixdedorCollide.GeometryContact gc, ixdedorCollide.Geometry geometryToFracture) {
    return ixdedorModelSWIGPINVOKE.FractureAlgorithmBreakOnStress_shouldFracture(swigCPtr, FractureGenerator.getCPtr(fractureListener), ixdedorCollide.GeometryContact.getCPtr(gc), ixdedorCollide.Geometry.getCPtr(geometryToFracture));
  }
}
