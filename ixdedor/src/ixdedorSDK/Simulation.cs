/*
 * Wraps a native simulation object for managed callers: its methods forward to
 * ixdedorSDKSWIGPINVOKE entry points, passing swigCPtr as the target, converting wrapper arguments
 * with each type's getCPtr and converting strings to UTF-8 bytes. Native pointers that come back
 * become managed wrappers. A zero pointer maps to null, and an ownership flag decides whether the
 * new wrapper is the one that releases the native object. Calls that take strings or do lookups
 * check the pending-exception slot afterwards and rethrow any native error in managed code. The
 * object keeps two pointers in step, its own handle and the upcast pointer held by the Component
 * base, and Dispose releases the native side under a lock.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from ixdedor.Component, so a Simulation can be passed wherever a Component wrapper is
/// accepted. The base stores the upcast pointer, while swigCPtr stores the pointer as this type.
/// </summary>
public class Simulation : ixdedor.Component {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a
  /// platform-invoke call that uses it returns, so the garbage collector cannot reclaim it while
  /// native code is still running on its pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells the base whether this wrapper is responsible for releasing the native object.
  /// The base gets the pointer converted by Simulation_SWIGUpcast, and this class keeps the
  /// unconverted one, so each level calls native code with the pointer type it expects.
  /// </summary>
  public Simulation(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.Simulation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Declared with new, so it hides the base method rather than overriding it. A call made through
  /// a Component reference reaches only the base version and leaves swigCPtr unchanged. Here the
  /// own handle is replaced first, then the base receives the upcast form of the same pointer.
  /// </summary>
  new protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.Simulation_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Static so it can accept null. A null Simulation yields a HandleRef holding IntPtr.Zero, which
  /// lets createDefaultProxy and other callers pass an absent simulation to native code without
  /// their own null check.
  /// </summary>
  public static HandleRef getCPtr(Simulation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes a lock on this, so two threads disposing at once cannot both enter the release branch.
  /// Only an owning wrapper with a non-zero pointer releases anything. Because the ownership flag
  /// is cleared first, a second Dispose finds swigCMemOwn false and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // For reference-counted native objects, releasing means dropping one reference through
      // unreference, not destroying the object outright.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before unreference runs, so even if that call faults, this wrapper no longer
          // claims ownership and will not attempt the release again.
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised here is caught and ignored, so disposal still
            // reaches base.Dispose.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        // For native objects that are not reference-counted, an owning wrapper clears its flag and
        // throws MethodAccessException, which leaves the method before base.Dispose runs. A
        // non-owning wrapper, or one with a zero pointer, skips this block and reaches
        // base.Dispose normally.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Reached on every path except the throw above, still inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Equality is by native pointer, not by wrapper identity, so two separate Simulation wrappers
  /// around the same native object compare equal. The casts to object make these comparisons use
  /// reference equality instead of recursing into this operator.
  /// </summary>
  public static bool operator==(Simulation a, Simulation b) {
    // The same reference, including both sides being null, short-circuits to true before any
    // handle is read.
    if ((object) a == (object) b)
      return true;
    // Exactly one null side gives false. Both null was already caught above, so neither handle is
    // dereferenced when a side is null.
    if ((object) a == null || (object) b == null)
      return false;
    // Compares only the raw handles. The wrapper objects stored in the HandleRefs play no part in
    // the result.
    return a.swigCPtr.Handle == b.swigCPtr.Handle;
  }

  /// <summary>
  /// Defined as the negation of == so the two operators cannot disagree for any pair, including
  /// null operands.
  /// </summary>
  public static bool operator!=(Simulation a, Simulation b) {
    return !(a == b);
  }

  /// <summary>
  /// The setter hands the value's native pointer to the native event field. The getter builds a new
  /// non-owning wrapper on every read, so two reads never return the same managed object even when
  /// they refer to the same native event.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__RigidBody_p_t addRigidBodyEvent {
    set {
      ixdedorSDKSWIGPINVOKE.Simulation_addRigidBodyEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__RigidBody_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_addRigidBodyEvent_get(swigCPtr);
      // A zero pointer becomes null. The false flag means this wrapper is not marked as owner of
      // the native event it refers to.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__RigidBody_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Same read and write pattern as addRigidBodyEvent, bound to the removal event field of the
  /// native simulation.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__RigidBody_p_t removeRigidBodyEvent {
    set {
      ixdedorSDKSWIGPINVOKE.Simulation_removeRigidBodyEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__RigidBody_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_removeRigidBodyEvent_get(swigCPtr);
      // Like the other event getters, this returns a fresh non-owning wrapper each call, or null
      // for a zero pointer.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__RigidBody_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Typed on Constraint instead of RigidBody. Otherwise it follows the same setter and getter
  /// pattern as the rigid-body events above.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Constraint_p_t addConstraintEvent {
    set {
      ixdedorSDKSWIGPINVOKE.Simulation_addConstraintEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Constraint_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_addConstraintEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Constraint_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Removal counterpart of addConstraintEvent, with the same non-owning getter.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Constraint_p_t removeConstraintEvent {
    set {
      ixdedorSDKSWIGPINVOKE.Simulation_removeConstraintEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Constraint_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_removeConstraintEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Constraint_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Material addition event. The setter passes the value through that event type's own getCPtr.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Material_p_t addMaterialEvent {
    set {
      ixdedorSDKSWIGPINVOKE.Simulation_addMaterialEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Material_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_addMaterialEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Material_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Material removal event, with the same non-owning wrapper on read.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Material_p_t removeMaterialEvent {
    set {
      ixdedorSDKSWIGPINVOKE.Simulation_removeMaterialEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Material_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_removeMaterialEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Material_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Contact-material addition event, following the same pattern as the other event properties.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__ContactMaterial_p_t addContactMaterialEvent {
    set {
      ixdedorSDKSWIGPINVOKE.Simulation_addContactMaterialEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__ContactMaterial_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_addContactMaterialEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__ContactMaterial_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Contact-material removal event. Each read allocates a new wrapper around the native field.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__ContactMaterial_p_t removeContactMaterialEvent {
    set {
      ixdedorSDKSWIGPINVOKE.Simulation_removeContactMaterialEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__ContactMaterial_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_removeContactMaterialEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__ContactMaterial_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Event typed on Journal. Its getter and setter follow the same pattern as the add and remove
  /// events above.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Journal_p_t journalAttachedEvent {
    set {
      ixdedorSDKSWIGPINVOKE.Simulation_journalAttachedEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Journal_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_journalAttachedEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Journal_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Static and takes the simulation as an argument, passed through getCPtr so that null becomes a
  /// zero pointer. The result is wrapped with ownership true, so the returned wrapper is
  /// responsible for releasing the native object it holds.
  /// </summary>
  public static SWIGTYPE_p_ixdedor__ref_ptrT_ixdedorSDK__SimulationProxy_t createDefaultProxy(Simulation simulation) {
    return new SWIGTYPE_p_ixdedor__ref_ptrT_ixdedorSDK__SimulationProxy_t(ixdedorSDKSWIGPINVOKE.Simulation_createDefaultProxy(Simulation.getCPtr(simulation)), true);
  }

  /// <summary>
  /// Creates a new native simulation and owns it, so disposing this wrapper takes the owning branch
  /// of Dispose.
  /// </summary>
  public Simulation() : this(ixdedorSDKSWIGPINVOKE.new_Simulation(), true) {
  }

  /// <summary>
  /// Each add and remove overload maps to its own native entry point, and C# picks the overload
  /// from the argument's static type at compile time. A RigidBody held in a Component variable
  /// therefore goes to add(Component), not add(RigidBody). The bool comes straight from native
  /// code.
  /// </summary>
  public bool add(ixdedor.Material material) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_0(swigCPtr, ixdedor.Material.getCPtr(material));
  }

  /// <summary>
  /// Contact-material overload. It has a separate native entry from the Material overload above
  /// even though both parameters are named material.
  /// </summary>
  public bool add(ixdedor.ContactMaterial material) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_1(swigCPtr, ixdedor.ContactMaterial.getCPtr(material));
  }

  /// <summary>
  /// Removal for contact materials. The return value is the native result, unchanged.
  /// </summary>
  public bool remove(ixdedor.ContactMaterial material) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_0(swigCPtr, ixdedor.ContactMaterial.getCPtr(material));
  }

  /// <summary>
  /// The name crosses to native code as UTF-8 bytes. The wrapper is built before the
  /// pending-exception check, so if native code reported an error, that wrapper is dropped and the
  /// exception is thrown instead of returned.
  /// </summary>
  public ixdedor.Material getMaterial(string materialName) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getMaterial__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(materialName));
    ixdedor.Material ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup keyed by Uuid. The returned wrapper is non-owning, so disposing it does not take
  /// the owning branch for the material.
  /// </summary>
  public ixdedor.Material getMaterial(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getMaterial__SWIG_2(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.Material ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning wrapper on each call, or null for a zero pointer. No
  /// pending-exception check follows this call.
  /// </summary>
  public MaterialManager getMaterialManager() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getMaterialManager__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MaterialManager(cPtr, false);
  }

  /// <summary>
  /// Material removal is declared after getMaterialManager but still resolves by static type
  /// alongside the other remove overloads.
  /// </summary>
  public bool remove(ixdedor.Material material) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_1(swigCPtr, ixdedor.Material.getCPtr(material));
  }

  /// <summary>
  /// Geometry overload. A geometry reached through a RigidBody variable uses the body overloads
  /// below instead.
  /// </summary>
  public bool add(ixdedorCollide.Geometry geometry) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_2(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  /// <summary>
  /// Removes a geometry through its own native entry point and returns that entry's bool.
  /// </summary>
  public bool remove(ixdedorCollide.Geometry geometry) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_2(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  /// <summary>
  /// addGeometries is passed straight through. The one-argument overload below calls a different
  /// native entry and supplies no value for it from managed code.
  /// </summary>
  public bool add(ixdedor.RigidBody body, bool addGeometries) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_3(swigCPtr, ixdedor.RigidBody.getCPtr(body), addGeometries);
  }

  /// <summary>
  /// Calls its own native entry point rather than forwarding to the two-argument overload with a
  /// chosen flag.
  /// </summary>
  public bool add(ixdedor.RigidBody body) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_4(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  /// <summary>
  /// removeGeometries is forwarded unchanged, mirroring the add overload with addGeometries.
  /// </summary>
  public bool remove(ixdedor.RigidBody body, bool removeGeometries) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_3(swigCPtr, ixdedor.RigidBody.getCPtr(body), removeGeometries);
  }

  /// <summary>
  /// Single-argument removal through a separate native entry point; no flag is sent from managed
  /// code.
  /// </summary>
  public bool remove(ixdedor.RigidBody body) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_4(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  /// <summary>
  /// Merged-body overload, separate from the RigidBody overloads.
  /// </summary>
  public bool add(ixdedor.MergedBody mergedBody) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_5(swigCPtr, ixdedor.MergedBody.getCPtr(mergedBody));
  }

  /// <summary>
  /// Removal for merged bodies. Its result is the native bool, unchanged.
  /// </summary>
  public bool remove(ixdedor.MergedBody mergedBody) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_5(swigCPtr, ixdedor.MergedBody.getCPtr(mergedBody));
  }

  /// <summary>
  /// A joint wrapper typed as Constraint, or any subtype without its own overload here, resolves to
  /// this method.
  /// </summary>
  public bool add(ixdedor.Constraint constraint) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_6(swigCPtr, ixdedor.Constraint.getCPtr(constraint));
  }

  /// <summary>
  /// Constraint removal through the matching native entry.
  /// </summary>
  public bool remove(ixdedor.Constraint constraint) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_6(swigCPtr, ixdedor.Constraint.getCPtr(constraint));
  }

  /// <summary>
  /// Interaction overload, mapped to its own native entry.
  /// </summary>
  public bool add(ixdedor.Interaction interaction) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_7(swigCPtr, ixdedor.Interaction.getCPtr(interaction));
  }

  /// <summary>
  /// Interaction removal; the bool result is passed back unchanged.
  /// </summary>
  public bool remove(ixdedor.Interaction interaction) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_7(swigCPtr, ixdedor.Interaction.getCPtr(interaction));
  }

  /// <summary>
  /// addAllEntries is forwarded as given. The one-argument overload below leaves that choice to its
  /// native entry.
  /// </summary>
  public bool add(Assembly assembly, bool addAllEntries) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_8(swigCPtr, Assembly.getCPtr(assembly), addAllEntries);
  }

  /// <summary>
  /// Uses a separate native entry that takes no flag.
  /// </summary>
  public bool add(Assembly assembly) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_9(swigCPtr, Assembly.getCPtr(assembly));
  }

  /// <summary>
  /// removeAllEntries mirrors the flag on the two-argument add.
  /// </summary>
  public bool remove(Assembly assembly, bool removeAllEntries) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_8(swigCPtr, Assembly.getCPtr(assembly), removeAllEntries);
  }

  /// <summary>
  /// Single-argument assembly removal with no flag from managed code.
  /// </summary>
  public bool remove(Assembly assembly) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_9(swigCPtr, Assembly.getCPtr(assembly));
  }

  /// <summary>
  /// The broadest overload. It receives any argument whose static type is Component or a subtype
  /// that has no more specific overload in this class.
  /// </summary>
  public bool add(ixdedor.Component subComponent) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_10(swigCPtr, ixdedor.Component.getCPtr(subComponent));
  }

  /// <summary>
  /// Broad removal counterpart, taken whenever no more specific remove overload matches the static
  /// type.
  /// </summary>
  public bool remove(ixdedor.Component subComponent) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_10(swigCPtr, ixdedor.Component.getCPtr(subComponent));
  }

  /// <summary>
  /// ObserverFrame overload. Because it is more specific than Component, an ObserverFrame variable
  /// binds here, not to add(Component).
  /// </summary>
  public bool add(ixdedor.ObserverFrame observerFrame) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_11(swigCPtr, ixdedor.ObserverFrame.getCPtr(observerFrame));
  }

  /// <summary>
  /// Removes an observer frame through its dedicated native entry.
  /// </summary>
  public bool remove(ixdedor.ObserverFrame observerFrame) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_11(swigCPtr, ixdedor.ObserverFrame.getCPtr(observerFrame));
  }

  /// <summary>
  /// Takes the base Component type, so any derived wrapper can be tested with this single method.
  /// Unlike add and remove, it has no per-type overloads.
  /// </summary>
  public bool contains(ixdedor.Component object_) {
    return ixdedorSDKSWIGPINVOKE.Simulation_contains(swigCPtr, ixdedor.Component.getCPtr(object_));
  }

  /// <summary>
  /// Action overload from the control namespace.
  /// </summary>
  public bool add(ixdedorControl.Action action) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_12(swigCPtr, ixdedorControl.Action.getCPtr(action));
  }

  /// <summary>
  /// Removal counterpart for actions.
  /// </summary>
  public bool remove(ixdedorControl.Action action) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_12(swigCPtr, ixdedorControl.Action.getCPtr(action));
  }

  /// <summary>
  /// Takes an opaque pointer type for the operation, converted with that type's getCPtr.
  /// </summary>
  public bool add(SWIGTYPE_p_ixdedorControl__Operation operation) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_13(swigCPtr, SWIGTYPE_p_ixdedorControl__Operation.getCPtr(operation));
  }

  /// <summary>
  /// Removal counterpart for operations.
  /// </summary>
  public bool remove(SWIGTYPE_p_ixdedorControl__Operation operation) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_13(swigCPtr, SWIGTYPE_p_ixdedorControl__Operation.getCPtr(operation));
  }

  /// <summary>
  /// Particle-system overload.
  /// </summary>
  public bool add(ixdedor.ParticleSystem particleSystem) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_14(swigCPtr, ixdedor.ParticleSystem.getCPtr(particleSystem));
  }

  /// <summary>
  /// Removal counterpart for particle systems.
  /// </summary>
  public bool remove(ixdedor.ParticleSystem particleSystem) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_14(swigCPtr, ixdedor.ParticleSystem.getCPtr(particleSystem));
  }

  /// <summary>
  /// Emitter overload.
  /// </summary>
  public bool add(ixdedor.Emitter emitter) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_15(swigCPtr, ixdedor.Emitter.getCPtr(emitter));
  }

  /// <summary>
  /// Removal counterpart for emitters.
  /// </summary>
  public bool remove(ixdedor.Emitter emitter) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_15(swigCPtr, ixdedor.Emitter.getCPtr(emitter));
  }

  /// <summary>
  /// Particle contact sensor overload.
  /// </summary>
  public bool add(ixdedor.ParticleContactSensor sensor) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_16(swigCPtr, ixdedor.ParticleContactSensor.getCPtr(sensor));
  }

  /// <summary>
  /// Removal counterpart for particle contact sensors.
  /// </summary>
  public bool remove(ixdedor.ParticleContactSensor sensor) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_16(swigCPtr, ixdedor.ParticleContactSensor.getCPtr(sensor));
  }

  /// <summary>
  /// Wrapped with ownership true, unlike getParticleSystems below, so disposing this wrapper
  /// releases the native vector it was given.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ParticleEmitter_t_t getParticleEmitters() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ParticleEmitter_t_t(ixdedorSDKSWIGPINVOKE.Simulation_getParticleEmitters(swigCPtr), true);
  }

  /// <summary>
  /// Also an owning wrapper around the returned vector, the same as getParticleEmitters.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Emitter_t_t getEmitters() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Emitter_t_t(ixdedorSDKSWIGPINVOKE.Simulation_getEmitters(swigCPtr), true);
  }

  /// <summary>
  /// Non-owning wrapper, so the native vector is not released when this wrapper is disposed.
  /// </summary>
  public ixdedor.ParticleSystemRefVector getParticleSystems() {
    return new ixdedor.ParticleSystemRefVector(ixdedorSDKSWIGPINVOKE.Simulation_getParticleSystems__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// Takes no argument and returns a single particle system, or null for a zero pointer.
  /// </summary>
  public ixdedor.ParticleSystem getParticleSystem() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getParticleSystem(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.ParticleSystem(cPtr, false);
  }

  /// <summary>
  /// Terrain overload.
  /// </summary>
  public bool add(TerrainInstance terrain) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_17(swigCPtr, TerrainInstance.getCPtr(terrain));
  }

  /// <summary>
  /// Removal counterpart for terrain instances.
  /// </summary>
  public bool remove(TerrainInstance terrain) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_17(swigCPtr, TerrainInstance.getCPtr(terrain));
  }

  /// <summary>
  /// Vec3 is passed by value directly, with no getCPtr conversion. The bool result is whatever the
  /// native setter reports.
  /// </summary>
  public bool setUniformGravity(ixdedor.Vec3 g) {
    return ixdedorSDKSWIGPINVOKE.Simulation_setUniformGravity(swigCPtr, g);
  }

  /// <summary>
  /// Returns the Vec3 value straight from the native call.
  /// </summary>
  public ixdedor.Vec3 getUniformGravity() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getUniformGravity(swigCPtr);
  }

  /// <summary>
  /// The field is passed as a native pointer.
  /// </summary>
  public void setGravityField(ixdedor.GravityField gravityField) {
    ixdedorSDKSWIGPINVOKE.Simulation_setGravityField(swigCPtr, ixdedor.GravityField.getCPtr(gravityField));
  }

  /// <summary>
  /// A new non-owning wrapper each call, or null when the native side returns a zero pointer.
  /// </summary>
  public ixdedor.GravityField getGravityField() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getGravityField__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.GravityField(cPtr, false);
  }

  /// <summary>
  /// The thread is handed over as a native pointer. Nothing is returned, and no exception check
  /// follows.
  /// </summary>
  public void setMainWorkThread(ixdedor.Thread thread) {
    ixdedorSDKSWIGPINVOKE.Simulation_setMainWorkThread(swigCPtr, ixdedor.Thread.getCPtr(thread));
  }

  /// <summary>
  /// The name is sent as UTF-8. The wrapper is built first, then any pending native exception is
  /// thrown in its place.
  /// </summary>
  public ixdedor.RigidBody getRigidBody(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getRigidBody__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid-keyed variant with the same build-then-check order.
  /// </summary>
  public ixdedor.RigidBody getRigidBody(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getRigidBody__SWIG_2(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs before any wrapper is obtained, so a failing lookup throws
  /// without drawing an item from the pool. On success, a pooled Constraint wrapper is reused
  /// instead of a new one being allocated.
  /// </summary>
  public ixdedor.Constraint getConstraint(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getConstraint__SWIG_0(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      // Points the reused wrapper at the found native constraint. The false flag keeps it
      // non-owning.
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Name-keyed version with the same check-first, pool-second order.
  /// </summary>
  public ixdedor.Constraint getConstraint(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getConstraint__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Assembly lookup by UTF-8 name. It uses a new non-owning wrapper, not a pool.
  /// </summary>
  public Assembly getAssembly(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getAssembly__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid variant of the assembly lookup, with the same wrapper-then-check order.
  /// </summary>
  public Assembly getAssembly(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getAssembly__SWIG_2(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Emitter lookup by Uuid, allocating a new non-owning wrapper.
  /// </summary>
  public ixdedor.Emitter getEmitter(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getEmitter__SWIG_0(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.Emitter ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Emitter(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Emitter lookup by name, encoded as UTF-8.
  /// </summary>
  public ixdedor.Emitter getEmitter(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getEmitter__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.Emitter ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Emitter(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled like getConstraint: any pending exception is raised before a wrapper is taken from the
  /// AngularLockJoint pool.
  /// </summary>
  public ixdedor.AngularLockJoint getAngularLockJoint(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getAngularLockJoint__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.AngularLockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.AngularLockJoint.GetObjectPool().GetItem();
      // Reuses the pooled wrapper with the new pointer and no ownership.
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uuid variant using the same AngularLockJoint pool.
  /// </summary>
  public ixdedor.AngularLockJoint getAngularLockJoint(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getAngularLockJoint__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.AngularLockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Ball-joint lookup through the BallJoint pool, with the exception check first.
  /// </summary>
  public ixdedor.BallJoint getBallJoint(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getBallJoint__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.BallJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uuid variant of the pooled ball-joint lookup.
  /// </summary>
  public ixdedor.BallJoint getBallJoint(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getBallJoint__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.BallJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Cylindrical-joint lookup through its own pool.
  /// </summary>
  public ixdedor.CylindricalJoint getCylindricalJoint(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getCylindricalJoint__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.CylindricalJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uuid variant of the pooled cylindrical-joint lookup.
  /// </summary>
  public ixdedor.CylindricalJoint getCylindricalJoint(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getCylindricalJoint__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.CylindricalJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Distance-joint lookup through the DistanceJoint pool, which getSpringJoint also draws from.
  /// </summary>
  public ixdedor.DistanceJoint getDistanceJoint(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getDistanceJoint__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.DistanceJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uuid variant of the pooled distance-joint lookup.
  /// </summary>
  public ixdedor.DistanceJoint getDistanceJoint(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getDistanceJoint__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.DistanceJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Hinge lookup through the Hinge pool.
  /// </summary>
  public ixdedor.Hinge getHinge(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getHinge__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uuid variant of the pooled hinge lookup.
  /// </summary>
  public ixdedor.Hinge getHinge(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getHinge__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Lock-joint lookup through the LockJoint pool.
  /// </summary>
  public ixdedor.LockJoint getLockJoint(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getLockJoint__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.LockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uuid variant of the pooled lock-joint lookup.
  /// </summary>
  public ixdedor.LockJoint getLockJoint(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getLockJoint__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.LockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Plane-joint lookup through the PlaneJoint pool.
  /// </summary>
  public ixdedor.PlaneJoint getPlaneJoint(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getPlaneJoint__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.PlaneJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uuid variant of the pooled plane-joint lookup.
  /// </summary>
  public ixdedor.PlaneJoint getPlaneJoint(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getPlaneJoint__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.PlaneJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Unlike the joint getters above, this lookup allocates a new wrapper and only afterwards checks
  /// for a pending exception. PrismaticUniversalJoint and UniversalJoint below do the same.
  /// </summary>
  public ixdedor.Prismatic getPrismatic(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getPrismatic__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.Prismatic ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Prismatic(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid variant that also allocates a new wrapper before the check.
  /// </summary>
  public ixdedor.Prismatic getPrismatic(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getPrismatic__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.Prismatic ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Prismatic(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new wrapper rather than using a pool.
  /// </summary>
  public ixdedor.PrismaticUniversalJoint getPrismaticUniversalJoint(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getPrismaticUniversalJoint__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.PrismaticUniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.PrismaticUniversalJoint(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid variant that allocates a new wrapper rather than using a pool.
  /// </summary>
  public ixdedor.PrismaticUniversalJoint getPrismaticUniversalJoint(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getPrismaticUniversalJoint__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.PrismaticUniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.PrismaticUniversalJoint(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also allocates a new wrapper rather than using a pool.
  /// </summary>
  public ixdedor.UniversalJoint getUniversalJoint(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getUniversalJoint__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.UniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.UniversalJoint(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid variant that allocates a new wrapper rather than using a pool.
  /// </summary>
  public ixdedor.UniversalJoint getUniversalJoint(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getUniversalJoint__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.UniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.UniversalJoint(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry lookup by name. The wrapper is non-owning and built before the exception check.
  /// </summary>
  public ixdedorCollide.Geometry getGeometry(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getGeometry__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid variant of the geometry lookup.
  /// </summary>
  public ixdedorCollide.Geometry getGeometry(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getGeometry__SWIG_2(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Listener lookup by name. The returned wrapper is non-owning.
  /// </summary>
  public EventListener getEventListener(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getEventListener__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid variant of the listener lookup.
  /// </summary>
  public EventListener getEventListener(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getEventListener__SWIG_2(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wire lookup by name.
  /// </summary>
  public ixdedorWire.Wire getWire(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getWire__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedorWire.Wire ret = (cPtr == IntPtr.Zero) ? null : new ixdedorWire.Wire(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid variant of the wire lookup.
  /// </summary>
  public ixdedorWire.Wire getWire(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getWire__SWIG_2(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedorWire.Wire ret = (cPtr == IntPtr.Zero) ? null : new ixdedorWire.Wire(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Observer lookup by name. It calls a different native entry than getObserverFrame below, though
  /// both return ObserverFrame.
  /// </summary>
  public ixdedor.ObserverFrame getObserver(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getObserver__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid variant of getObserver.
  /// </summary>
  public ixdedor.ObserverFrame getObserver(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getObserver__SWIG_2(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// t is forwarded unchanged, and the double from native code is returned as is. No
  /// pending-exception check is made.
  /// </summary>
  public double stepTo(double t) {
    return ixdedorSDKSWIGPINVOKE.Simulation_stepTo(swigCPtr, t);
  }

  /// <summary>
  /// Reads the native time step.
  /// </summary>
  public double getTimeStep() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getTimeStep(swigCPtr);
  }

  /// <summary>
  /// Returns the native bool, so callers can tell whether the new step was accepted.
  /// </summary>
  public bool setTimeStep(double timeStep) {
    return ixdedorSDKSWIGPINVOKE.Simulation_setTimeStep(swigCPtr, timeStep);
  }

  /// <summary>
  /// A new non-owning wrapper per call, or null when the native side has none.
  /// </summary>
  public ixdedor.Journal getJournal() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getJournal__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Journal(cPtr, false);
  }

  /// <summary>
  /// Opaque remote-solver pointer, wrapped without ownership.
  /// </summary>
  public SWIGTYPE_p_ixdedor__RemoteSolver getRemoteSolver() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getRemoteSolver__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__RemoteSolver(cPtr, false);
  }

  /// <summary>
  /// Returns the native bool with no exception check.
  /// </summary>
  public bool breakStepTo() {
    return ixdedorSDKSWIGPINVOKE.Simulation_breakStepTo(swigCPtr);
  }

  /// <summary>
  /// Reads the native time stamp as a double.
  /// </summary>
  public double getTimeStamp() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getTimeStamp(swigCPtr);
  }

  /// <summary>
  /// Writes the time stamp. Nothing is returned.
  /// </summary>
  public void setTimeStamp(double t) {
    ixdedorSDKSWIGPINVOKE.Simulation_setTimeStamp(swigCPtr, t);
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Any effect is entirely on the native side.
  /// </summary>
  public void stepForward() {
    ixdedorSDKSWIGPINVOKE.Simulation_stepForward(swigCPtr);
  }

  /// <summary>
  /// Non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public ixdedorCollide.Space getSpace() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getSpace__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Space(cPtr, false);
  }

  /// <summary>
  /// Non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public ixdedor.DynamicsSystem getDynamicsSystem() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getDynamicsSystem__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.DynamicsSystem(cPtr, false);
  }

  /// <summary>
  /// Plot-system getter, paired with setPlotSystem below.
  /// </summary>
  public ixdedorPlot.System getPlotSystem() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getPlotSystem__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorPlot.System(cPtr, false);
  }

  /// <summary>
  /// Passes the plot system's native pointer. The value is not retained by this wrapper.
  /// </summary>
  public void setPlotSystem(ixdedorPlot.System plotSystem) {
    ixdedorSDKSWIGPINVOKE.Simulation_setPlotSystem(swigCPtr, ixdedorPlot.System.getCPtr(plotSystem));
  }

  /// <summary>
  /// Setter matching getSpace.
  /// </summary>
  public void setSpace(ixdedorCollide.Space space) {
    ixdedorSDKSWIGPINVOKE.Simulation_setSpace(swigCPtr, ixdedorCollide.Space.getCPtr(space));
  }

  /// <summary>
  /// Setter matching getDynamicsSystem.
  /// </summary>
  public void setDynamicsSystem(ixdedor.DynamicsSystem system) {
    ixdedorSDKSWIGPINVOKE.Simulation_setDynamicsSystem(swigCPtr, ixdedor.DynamicsSystem.getCPtr(system));
  }

  /// <summary>
  /// Dedicated listener removal. remove(EventListener) below calls a different native entry.
  /// </summary>
  public bool removeEventListener(EventListener listener) {
    return ixdedorSDKSWIGPINVOKE.Simulation_removeEventListener(swigCPtr, EventListener.getCPtr(listener));
  }

  /// <summary>
  /// priority is passed as an int unchanged. The one-argument overload below sends no priority from
  /// managed code.
  /// </summary>
  public bool addEventListener(EventListener listener, int priority) {
    return ixdedorSDKSWIGPINVOKE.Simulation_addEventListener__SWIG_0(swigCPtr, EventListener.getCPtr(listener), priority);
  }

  /// <summary>
  /// Calls its own native entry with no priority value.
  /// </summary>
  public bool addEventListener(EventListener listener) {
    return ixdedorSDKSWIGPINVOKE.Simulation_addEventListener__SWIG_1(swigCPtr, EventListener.getCPtr(listener));
  }

  /// <summary>
  /// A second route for listeners with priority, through the add overload family and its own native
  /// entry.
  /// </summary>
  public bool add(EventListener listener, int priority) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_18(swigCPtr, EventListener.getCPtr(listener), priority);
  }

  /// <summary>
  /// Single-argument listener overload within the add family.
  /// </summary>
  public bool add(EventListener listener) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_19(swigCPtr, EventListener.getCPtr(listener));
  }

  /// <summary>
  /// Listener removal within the remove family.
  /// </summary>
  public bool remove(EventListener listener) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_18(swigCPtr, EventListener.getCPtr(listener));
  }

  /// <summary>
  /// Non-owning wrapper around the time series, or null.
  /// </summary>
  public ixdedorPlot.DataSeries getTimeDataSeries() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getTimeDataSeries__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorPlot.DataSeries(cPtr, false);
  }

  /// <summary>
  /// selection is an unsigned 64-bit mask. CleanupSelectionMask is int-based, so its values need an
  /// explicit cast, for example (ulong)(CleanupSelectionMask.SPACE |
  /// CleanupSelectionMask.MATERIALS) gives 1024 | 2048 = 3072.
  /// </summary>
  public void cleanup(ulong selection, bool fast) {
    ixdedorSDKSWIGPINVOKE.Simulation_cleanup__SWIG_0(swigCPtr, selection, fast);
  }

  /// <summary>
  /// Omits fast. Its native entry decides that value.
  /// </summary>
  public void cleanup(ulong selection) {
    ixdedorSDKSWIGPINVOKE.Simulation_cleanup__SWIG_1(swigCPtr, selection);
  }

  /// <summary>
  /// Sends neither argument. The native entry supplies both.
  /// </summary>
  public void cleanup() {
    ixdedorSDKSWIGPINVOKE.Simulation_cleanup__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Forwards the time as given.
  /// </summary>
  public void setActionManagerTimeStamp(double time) {
    ixdedorSDKSWIGPINVOKE.Simulation_setActionManagerTimeStamp(swigCPtr, time);
  }

  /// <summary>
  /// Non-owning wrapper, or null.
  /// </summary>
  public ixdedorControl.ActionManager getActionManager() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getActionManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorControl.ActionManager(cPtr, false);
  }

  /// <summary>
  /// Takes no arguments and returns nothing. CleanupSelectionMask also has a CONTACT_DATA bit for
  /// use with cleanup.
  /// </summary>
  public void clearContactData() {
    ixdedorSDKSWIGPINVOKE.Simulation_clearContactData(swigCPtr);
  }

  /// <summary>
  /// Non-owning wrapper, or null.
  /// </summary>
  public ixdedor.Solver getSolver() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getSolver__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Solver(cPtr, false);
  }

  /// <summary>
  /// Stores the flag natively. It is read back with getPreIntegratePositions.
  /// </summary>
  public void setPreIntegratePositions(bool flag) {
    ixdedorSDKSWIGPINVOKE.Simulation_setPreIntegratePositions(swigCPtr, flag);
  }

  public bool getPreIntegratePositions() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getPreIntegratePositions(swigCPtr);
  }

  /// <summary>
  /// Chosen when the argument's static type is Serializable and no more specific overload above
  /// matches.
  /// </summary>
  public bool add(ixdedor.Serializable object_) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_20(swigCPtr, ixdedor.Serializable.getCPtr(object_));
  }

  /// <summary>
  /// Uses native entry number 19 for removal while add uses 20, because the add and remove families
  /// are numbered separately.
  /// </summary>
  public bool remove(ixdedor.Serializable object_) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_19(swigCPtr, ixdedor.Serializable.getCPtr(object_));
  }

  /// <summary>
  /// The path crosses as UTF-8, and a native error is rethrown as a managed exception.
  /// </summary>
  public void setStatisticsPath(string path) {
    ixdedorSDKSWIGPINVOKE.Simulation_setStatisticsPath(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the interval unchanged.
  /// </summary>
  public void setStatisticsInterval(double interval) {
    ixdedorSDKSWIGPINVOKE.Simulation_setStatisticsInterval(swigCPtr, interval);
  }

  /// <summary>
  /// Turns statistics on or off. It pairs with getEnableStatistics.
  /// </summary>
  public void setEnableStatistics(bool enable) {
    ixdedorSDKSWIGPINVOKE.Simulation_setEnableStatistics(swigCPtr, enable);
  }

  public bool getEnableStatistics() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getEnableStatistics(swigCPtr);
  }

  /// <summary>
  /// Rendering of statistics is a separate flag from setEnableStatistics.
  /// </summary>
  public void setEnableStatisticsRendering(bool enable) {
    ixdedorSDKSWIGPINVOKE.Simulation_setEnableStatisticsRendering(swigCPtr, enable);
  }

  public bool getEnableStatisticsRendering() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getEnableStatisticsRendering(swigCPtr);
  }

  /// <summary>
  /// Forwards the frequency as a double, with no range check in managed code.
  /// </summary>
  public void setProfilingFrequency(double frequency) {
    ixdedorSDKSWIGPINVOKE.Simulation_setProfilingFrequency(swigCPtr, frequency);
  }

  public double getProfilingFrequency() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getProfilingFrequency(swigCPtr);
  }

  /// <summary>
  /// Fills a vector the caller supplies, passed by native pointer, instead of returning a new one.
  /// A pending native exception is rethrown afterwards.
  /// </summary>
  public void getEventListeners(EventListenerPtrVector eventListeners) {
    ixdedorSDKSWIGPINVOKE.Simulation_getEventListeners(swigCPtr, EventListenerPtrVector.getCPtr(eventListeners));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper around the returned collection.
  /// </summary>
  public ixdedorCollide.GeometryRefVector getGeometries() {
    return new ixdedorCollide.GeometryRefVector(ixdedorSDKSWIGPINVOKE.Simulation_getGeometries(swigCPtr), false);
  }

  /// <summary>
  /// Non-owning, like getGeometries.
  /// </summary>
  public ixdedor.RigidBodyRefVector getRigidBodies() {
    return new ixdedor.RigidBodyRefVector(ixdedorSDKSWIGPINVOKE.Simulation_getRigidBodies__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// Non-owning set-vector wrapper.
  /// </summary>
  public ixdedor.ConstraintRefSetVector getConstraints() {
    return new ixdedor.ConstraintRefSetVector(ixdedorSDKSWIGPINVOKE.Simulation_getConstraints__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// Non-owning set-vector wrapper.
  /// </summary>
  public ixdedor.ObserverFrameRefSetVector getObserverFrames() {
    return new ixdedor.ObserverFrameRefSetVector(ixdedorSDKSWIGPINVOKE.Simulation_getObserverFrames__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// Returns a vector of pointers rather than references. The wrapper is still non-owning.
  /// </summary>
  public ixdedor.RigidBodyPtrSetVector getEnabledRigidBodies() {
    return new ixdedor.RigidBodyPtrSetVector(ixdedorSDKSWIGPINVOKE.Simulation_getEnabledRigidBodies__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// Uuid lookup through a different native entry than getObserver. The wrapper is built, then the
  /// exception check runs.
  /// </summary>
  public ixdedor.ObserverFrame getObserverFrame(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getObserverFrame__SWIG_0(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-keyed variant of getObserverFrame.
  /// </summary>
  public ixdedor.ObserverFrame getObserverFrame(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getObserverFrame__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The filename crosses as UTF-8. The uint comes from native code, and a pending exception is
  /// thrown before it would be returned.
  /// </summary>
  public uint write(string filename) {
    uint ret = ixdedorSDKSWIGPINVOKE.Simulation_write(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// selection is a 64-bit mask, and ReadSelectionMask values need a cast. For example,
  /// (ulong)ReadSelectionMask.READ_DEFAULT is 13. parent goes through Assembly.getCPtr.
  /// </summary>
  public uint read(string filename, Assembly parent, ulong selection) {
    uint ret = ixdedorSDKSWIGPINVOKE.Simulation_read__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename), Assembly.getCPtr(parent), selection);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves selection to the native entry.
  /// </summary>
  public uint read(string filename, Assembly parent) {
    uint ret = ixdedorSDKSWIGPINVOKE.Simulation_read__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename), Assembly.getCPtr(parent));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves both parent and selection to the native entry.
  /// </summary>
  public uint read(string filename) {
    uint ret = ixdedorSDKSWIGPINVOKE.Simulation_read__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool, or throws a pending native exception.
  /// </summary>
  public bool restore(string filename, ulong selection) {
    bool ret = ixdedorSDKSWIGPINVOKE.Simulation_restore__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename), selection);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits selection. Its native entry decides the value.
  /// </summary>
  public bool restore(string filename) {
    bool ret = ixdedorSDKSWIGPINVOKE.Simulation_restore__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers the listener by native pointer and returns the native result.
  /// </summary>
  public bool addRestoreListener(ixdedorStream.RestoreListener listener) {
    return ixdedorSDKSWIGPINVOKE.Simulation_addRestoreListener(swigCPtr, ixdedorStream.RestoreListener.getCPtr(listener));
  }

  /// <summary>
  /// Counterpart of addRestoreListener.
  /// </summary>
  public bool removeRestoreListener(ixdedorStream.RestoreListener listener) {
    return ixdedorSDKSWIGPINVOKE.Simulation_removeRestoreListener(swigCPtr, ixdedorStream.RestoreListener.getCPtr(listener));
  }

  /// <summary>
  /// port is a signed 16-bit value, so it holds -32768 to 32767. useCompression is forwarded
  /// unchanged.
  /// </summary>
  public void setEnableRemoteDebugging(bool flag, short port, bool useCompression) {
    ixdedorSDKSWIGPINVOKE.Simulation_setEnableRemoteDebugging__SWIG_0(swigCPtr, flag, port, useCompression);
  }

  /// <summary>
  /// Omits useCompression, leaving it to the native entry.
  /// </summary>
  public void setEnableRemoteDebugging(bool flag, short port) {
    ixdedorSDKSWIGPINVOKE.Simulation_setEnableRemoteDebugging__SWIG_1(swigCPtr, flag, port);
  }

  /// <summary>
  /// Sends only the flag. The native entry supplies port and compression.
  /// </summary>
  public void setEnableRemoteDebugging(bool flag) {
    ixdedorSDKSWIGPINVOKE.Simulation_setEnableRemoteDebugging__SWIG_2(swigCPtr, flag);
  }

  /// <summary>
  /// Reads the native remote-debugging flag.
  /// </summary>
  public bool getEnableRemoteDebugging() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getEnableRemoteDebugging(swigCPtr);
  }

  /// <summary>
  /// Forwards the time step as a double.
  /// </summary>
  public void setRemoteDebuggingTimeStep(double timeStep) {
    ixdedorSDKSWIGPINVOKE.Simulation_setRemoteDebuggingTimeStep(swigCPtr, timeStep);
  }

  /// <summary>
  /// Reads the remote-debugging time step.
  /// </summary>
  public double getRemoteDebuggingTimeStep() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getRemoteDebuggingTimeStep(swigCPtr);
  }

  /// <summary>
  /// A byte, so the resolution is limited to 0 through 255.
  /// </summary>
  public void setContactReductionBinResolution(byte binResolution) {
    ixdedorSDKSWIGPINVOKE.Simulation_setContactReductionBinResolution(swigCPtr, binResolution);
  }

  /// <summary>
  /// Returns the stored byte.
  /// </summary>
  public byte getContactReductionBinResolution() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getContactReductionBinResolution(swigCPtr);
  }

  /// <summary>
  /// Non-owning wrapper, or null.
  /// </summary>
  public MergeSplitHandler getMergeSplitHandler() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getMergeSplitHandler(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MergeSplitHandler(cPtr, false);
  }

  /// <summary>
  /// Non-owning wrapper, or null.
  /// </summary>
  public ixdedorRender.RenderManager getRenderManager() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getRenderManager__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorRender.RenderManager(cPtr, false);
  }

  /// <summary>
  /// Takes no arguments. The update happens natively.
  /// </summary>
  public void updateRenderManager() {
    ixdedorSDKSWIGPINVOKE.Simulation_updateRenderManager(swigCPtr);
  }

  /// <summary>
  /// Takes no arguments. The update happens natively.
  /// </summary>
  public void updateStatisticsRenderData() {
    ixdedorSDKSWIGPINVOKE.Simulation_updateStatisticsRenderData(swigCPtr);
  }

  /// <summary>
  /// Runs a native collection step. It does not involve the managed garbage collector.
  /// </summary>
  public void garbageCollect() {
    ixdedorSDKSWIGPINVOKE.Simulation_garbageCollect(swigCPtr);
  }

  /// <summary>
  /// An unsigned 64-bit threshold passed unchanged.
  /// </summary>
  public void setContactReductionThreshold(ulong threshold) {
    ixdedorSDKSWIGPINVOKE.Simulation_setContactReductionThreshold(swigCPtr, threshold);
  }

  /// <summary>
  /// Returns the stored threshold.
  /// </summary>
  public ulong getContactReductionThreshold() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getContactReductionThreshold(swigCPtr);
  }

  /// <summary>
  /// Parameters are opaque pointer types converted with their own getCPtr.
  /// </summary>
  public bool add(SWIGTYPE_p_ixdedorSDK__SimulationParameter parameter) {
    return ixdedorSDKSWIGPINVOKE.Simulation_add__SWIG_21(swigCPtr, SWIGTYPE_p_ixdedorSDK__SimulationParameter.getCPtr(parameter));
  }

  /// <summary>
  /// Removal counterpart for simulation parameters.
  /// </summary>
  public bool remove(SWIGTYPE_p_ixdedorSDK__SimulationParameter parameter) {
    return ixdedorSDKSWIGPINVOKE.Simulation_remove__SWIG_20(swigCPtr, SWIGTYPE_p_ixdedorSDK__SimulationParameter.getCPtr(parameter));
  }

  /// <summary>
  /// Non-owning wrapper around the parameter vector.
  /// </summary>
  public SWIGTYPE_p_ixdedorSDK__SimulationParameterRefVector getParameters() {
    return new SWIGTYPE_p_ixdedorSDK__SimulationParameterRefVector(ixdedorSDKSWIGPINVOKE.Simulation_getParameters(swigCPtr), false);
  }

  /// <summary>
  /// Name sent as UTF-8. A new non-owning wrapper is built, then any pending exception is thrown.
  /// </summary>
  public SWIGTYPE_p_ixdedorSDK__SimulationParameter getParameter(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getParameter(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_ixdedorSDK__SimulationParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorSDK__SimulationParameter(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No arguments and no result. Any effect is entirely native.
  /// </summary>
  public void sendSimulation() {
    ixdedorSDKSWIGPINVOKE.Simulation_sendSimulation(swigCPtr);
  }

  /// <summary>
  /// No arguments and no result.
  /// </summary>
  public void updateActionManager() {
    ixdedorSDKSWIGPINVOKE.Simulation_updateActionManager(swigCPtr);
  }

  /// <summary>
  /// The report is passed as an opaque native pointer. The method name is used exactly as the
  /// native entry spells it.
  /// </summary>
  public void handleStabiltyReport(SWIGTYPE_p_ixdedor__StabilityReport stabilityReport) {
    ixdedorSDKSWIGPINVOKE.Simulation_handleStabiltyReport(swigCPtr, SWIGTYPE_p_ixdedor__StabilityReport.getCPtr(stabilityReport));
  }

  /// <summary>
  /// Non-owning TaskGroup wrapper, or null.
  /// </summary>
  public ixdedor.TaskGroup getUpdateTask() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getUpdateTask(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.TaskGroup(cPtr, false);
  }

  /// <summary>
  /// No arguments and no result.
  /// </summary>
  public void renderComponents() {
    ixdedorSDKSWIGPINVOKE.Simulation_renderComponents(swigCPtr);
  }

  /// <summary>
  /// No arguments and no result.
  /// </summary>
  public void createRenderTask() {
    ixdedorSDKSWIGPINVOKE.Simulation_createRenderTask(swigCPtr);
  }

  /// <summary>
  /// Setter matching getRemoteSolver.
  /// </summary>
  public void setRemoteSolver(SWIGTYPE_p_ixdedor__RemoteSolver remoteSolver) {
    ixdedorSDKSWIGPINVOKE.Simulation_setRemoteSolver(swigCPtr, SWIGTYPE_p_ixdedor__RemoteSolver.getCPtr(remoteSolver));
  }

  /// <summary>
  /// Forwards the flag. getSimulationStatisticsListener returns the listener as a separate call.
  /// </summary>
  public void setEnableSimulationStatisticsListener(bool flag) {
    ixdedorSDKSWIGPINVOKE.Simulation_setEnableSimulationStatisticsListener(swigCPtr, flag);
  }

  /// <summary>
  /// Non-owning wrapper, or null.
  /// </summary>
  public SimulationStatisticsListener getSimulationStatisticsListener() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getSimulationStatisticsListener__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SimulationStatisticsListener(cPtr, false);
  }

  /// <summary>
  /// Path crosses as UTF-8, and clear is forwarded. A pending native exception is rethrown.
  /// </summary>
  public void loadSolveModels(string path, bool clear) {
    ixdedorSDKSWIGPINVOKE.Simulation_loadSolveModels__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path), clear);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits clear, leaving it to the native entry.
  /// </summary>
  public void loadSolveModels(string path) {
    ixdedorSDKSWIGPINVOKE.Simulation_loadSolveModels__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native flag.
  /// </summary>
  public bool getUseComplexImpactStage() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getUseComplexImpactStage(swigCPtr);
  }

  /// <summary>
  /// Writes the native flag.
  /// </summary>
  public void setUseComplexImpactStage(bool flag) {
    ixdedorSDKSWIGPINVOKE.Simulation_setUseComplexImpactStage(swigCPtr, flag);
  }

  /// <summary>
  /// New non-owning wrapper, not pooled, built before the exception check.
  /// </summary>
  public ixdedor.Constraint1DOF getConstraint1DOF(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getConstraint1DOF(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint1DOF(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getConstraint1DOF.
  /// </summary>
  public ixdedor.Constraint2DOF getConstraint2DOF(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getConstraint2DOF(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint2DOF(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count to use as the upper bound for getMergedBody indices, which run from 0 to this value
  /// minus one.
  /// </summary>
  public ulong getNumMergedBodies() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getNumMergedBodies(swigCPtr);
  }

  /// <summary>
  /// Returns null when the native side gives a zero pointer. Otherwise it returns a new non-owning
  /// wrapper.
  /// </summary>
  public ixdedor.MergedBody getMergedBody(ulong i) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getMergedBody(swigCPtr, i);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.MergedBody(cPtr, false);
  }

  /// <summary>
  /// Count paired with getTerrain, in the same way as getNumMergedBodies.
  /// </summary>
  public ulong getNumTerrains() {
    return ixdedorSDKSWIGPINVOKE.Simulation_getNumTerrains(swigCPtr);
  }

  /// <summary>
  /// Index-based accessor. A zero pointer becomes null.
  /// </summary>
  public TerrainInstance getTerrain(ulong i) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getTerrain(swigCPtr, i);
    return (cPtr == IntPtr.Zero) ? null : new TerrainInstance(cPtr, false);
  }

  /// <summary>
  /// No arguments and no result.
  /// </summary>
  public void resetTaskTimers() {
    ixdedorSDKSWIGPINVOKE.Simulation_resetTaskTimers(swigCPtr);
  }

  /// <summary>
  /// Path sent as UTF-8. A native error is rethrown.
  /// </summary>
  public void dumpTaskTimers(string filePath) {
    ixdedorSDKSWIGPINVOKE.Simulation_dumpTaskTimers__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filePath));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls its own native entry, and unlike the path overload makes no pending-exception check.
  /// </summary>
  public void dumpTaskTimers() {
    ixdedorSDKSWIGPINVOKE.Simulation_dumpTaskTimers__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Path sent as UTF-8. A native error is rethrown.
  /// </summary>
  public void dumpMemoryUsage(string filePath) {
    ixdedorSDKSWIGPINVOKE.Simulation_dumpMemoryUsage__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filePath));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check, unlike the overload that takes a path.
  /// </summary>
  public void dumpMemoryUsage() {
    ixdedorSDKSWIGPINVOKE.Simulation_dumpMemoryUsage__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the native bool with no exception check.
  /// </summary>
  public bool allowCreateParticles() {
    return ixdedorSDKSWIGPINVOKE.Simulation_allowCreateParticles(swigCPtr);
  }

  /// <summary>
  /// Returned as a plain Component wrapper, non-owning, or null.
  /// </summary>
  public ixdedor.Component getHeader() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getHeader(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Component(cPtr, false);
  }

  /// <summary>
  /// The three flags are forwarded as given. The shorter overloads drop trailing flags and leave
  /// them to their native entries.
  /// </summary>
  public void writeStatisticsFiles(string directoryPath, bool taskProfile, bool threadTimeline, bool bufferAllocations) {
    ixdedorSDKSWIGPINVOKE.Simulation_writeStatisticsFiles__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(directoryPath), taskProfile, threadTimeline, bufferAllocations);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits bufferAllocations.
  /// </summary>
  public void writeStatisticsFiles(string directoryPath, bool taskProfile, bool threadTimeline) {
    ixdedorSDKSWIGPINVOKE.Simulation_writeStatisticsFiles__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(directoryPath), taskProfile, threadTimeline);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits threadTimeline and bufferAllocations.
  /// </summary>
  public void writeStatisticsFiles(string directoryPath, bool taskProfile) {
    ixdedorSDKSWIGPINVOKE.Simulation_writeStatisticsFiles__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(directoryPath), taskProfile);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends only the directory path.
  /// </summary>
  public void writeStatisticsFiles(string directoryPath) {
    ixdedorSDKSWIGPINVOKE.Simulation_writeStatisticsFiles__SWIG_3(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(directoryPath));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends nothing, and unlike the other four overloads makes no pending-exception check.
  /// </summary>
  public void writeStatisticsFiles() {
    ixdedorSDKSWIGPINVOKE.Simulation_writeStatisticsFiles__SWIG_4(swigCPtr);
  }

  /// <summary>
  /// Returns a DistanceJoint drawn from the DistanceJoint pool, so it shares that pool with
  /// getDistanceJoint. The exception check happens before the pool is touched.
  /// </summary>
  public ixdedor.DistanceJoint getSpringJoint(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getSpringJoint__SWIG_0(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.DistanceJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Name-keyed variant with the same pool and order.
  /// </summary>
  public ixdedor.DistanceJoint getSpringJoint(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Simulation_getSpringJoint__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();ixdedor.DistanceJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Nested in Simulation, so it is written Simulation.CleanupSelectionMask. Its values are single
  /// bits or unions of them, meant to be combined with |.
  /// </summary>
  public enum CleanupSelectionMask {
    STEP_LISTENERS = 1,
    CONTACT_LISTENERS = 2,
    GUI_LISTENERS = 4,
    /// <summary>
    /// 1 | 2 | 4 = 7, which covers the three listener bits.
    /// </summary>
    LISTENERS = STEP_LISTENERS | CONTACT_LISTENERS | GUI_LISTENERS,
    /// <summary>
    /// 1 &lt;&lt; 9 = 512. Bits 3 through 8 (values 8 to 256) are not used by any member.
    /// </summary>
    SYSTEM = 1 << 9,
    SPACE = 1 << 10,
    MATERIALS = 1 << 11,
    ASSEMBLIES = 1 << 12,
    PARTICLE_SYSTEMS = 1 << 13,
    CONTACT_DATA = 1 << 14,
    /// <summary>
    /// 7 + 512 + 1024 + 2048 + 4096 + 8192 + 16384 = 32263, the union of every other member.
    /// </summary>
    CLEANUP_ALL = LISTENERS | SYSTEM | SPACE | MATERIALS | ASSEMBLIES | PARTICLE_SYSTEMS | CONTACT_DATA
  }

  /// <summary>
  /// Nested int-based flags, written Simulation.ReadSelectionMask, and combined with |.
  /// </summary>
  public enum ReadSelectionMask {
    READ_NONE = 0,
    READ_TIMESTEP = 1,
    READ_TIMESTAMP = 2,
    READ_GRAVITY = 4,
    READ_SOLVER = 8,
    /// <summary>
    /// 1 | 2 | 4 | 8 = 15.
    /// </summary>
    READ_ALL = READ_TIMESTEP | READ_TIMESTAMP | READ_GRAVITY | READ_SOLVER,
    /// <summary>
    /// 1 | 8 | 4 = 13, which is READ_ALL without the READ_TIMESTAMP bit.
    /// </summary>
    READ_DEFAULT = READ_TIMESTEP | READ_SOLVER | READ_GRAVITY
  }

}

}
