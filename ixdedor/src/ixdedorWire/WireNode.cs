/*
 * Wraps a native wire node and its nested Tension, ContactForce and StoreRestoreData objects for
 * managed code, forwarding every call through ixdedorWireSWIGPINVOKE with the handle held in
 * swigCPtr. Getters that return objects wrap the native pointer in a new managed instance that
 * does not own it, and map a zero pointer to null where the code checks for one. Only wrappers
 * built with cMemoryOwn true release anything on Dispose, either by unreference for
 * reference-counted classes or by the matching native delete call. Type and StateInfo are bit
 * flags that can be combined into masks for isType, addState, removeState and setState.
 */
namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

public class WireNode : ixdedor.Referenced {
  /// <summary>
  /// Hides the base field so this class keeps the node's own pointer, while the base class holds
  /// the converted one passed to its constructor.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after WireNode_SWIGUpcast, and this class stores the unconverted
  /// pointer, so each layer passes the native side the pointer it expects.
  /// </summary>
  public WireNode(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.WireNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so static and native calls receive a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(WireNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must change together: this field gets the raw pointer and the base gets the
  /// upcast one, or the two layers would point at different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)
      {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.WireNode_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clearing swigCMemOwn before the release makes a second Dispose a no-op, and the lock
  /// serializes an explicit Dispose with the finalizer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects are released with unreference rather than deleted, so other
      // native owners keep the node alive.
      if(isReferencedClass()) {
       if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          unreference();
        } catch (System.AccessViolationException) {
        //
        // If this destructor is called when the application is terminating, then the static
        // swig_module.cmem instance will already have been disposed of and thus will cause a null
        // pointer dereference. This causes a warning to be printed to stderr.
        //
        }
       }
      } else {
        // Outside the reference-counted path, an owning wrapper clears its flag and throws; the
        // exception leaves the lock before base.Dispose on that path.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Runs only after the reference-counted path or a non-owning wrapper, and lets the base
      // class release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Values are distinct single bits, so they can be ORed into a mask; for example EYE | CONTACT
  /// gives 0x11 for isType.
  /// </summary>
  public enum Type {
    NOT_DEFINED = 0x0,
    EYE = 0x1,
    MISSING = 0x2,
    CONNECTING = 0x4,
    FREE = 0x8,
    CONTACT = 0x10,
    BODY_FIXED = 0x20,
    STOP = 0x40,
    SHAPE_CONTACT = 0x80
  }


  /// <summary>
  /// Bits combine into the int used by getState, addState, removeState and setState; STANDARD is 0,
  /// meaning no bit set, and (getState() &amp; (int)IGNORE_BEND) != 0 tests one flag.
  /// </summary>
  public enum StateInfo {
    STANDARD = 0x0,
    WAS_CONTACT = 0x1,
    IS_HIGH_RES = 0x2,
    IGNORE_BEND = 0x4,
    NO_LUMP_NEAR = 0x8,
    NO_CIRCLE_CONTACT = 0x10,
    GYPSY_CONTACT = 0x20,
    NO_MOVEMENT_RANGE = 0x40,
    NO_FRICTION = 0x80,
    SPLIT_ENABLED = 0x100,
    INSIDE_OBJECT = 0x200,
    WAS_CONTACT_LAST_TIMESTEP = 0x400,
    PERMANENT_LUMP = 0x800,
    REPLACE_SUPERBEND_WITH_BEND = 0x1000,
    LUMPED_NODE = 0x2000,
    LUMP_CONTACT = 0x4000,
    WW_STABILIZED = 0x8000
  }


  /// <summary>
  /// Same ownership rules as the outer class, but it derives from CSBase, and its Dispose does not
  /// call a base Dispose.
  /// </summary>
  public class StoreRestoreData : ixdedor.CSBase, IDisposable {
    internal new HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Passes false to CSBase, and ownership is tracked only by swigCMemOwn in this class.
    /// </summary>
    public StoreRestoreData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(StoreRestoreData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The finalizer passes false; because swigCMemOwn is cleared on the first release, running
    /// after an explicit Dispose frees nothing twice.
    /// </summary>
    ~StoreRestoreData() {
      Dispose(false);
    }

    /// <summary>
    /// SuppressFinalize stops the finalizer from running once the native object has already been
    /// released.
    /// </summary>
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
         if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          //
          // If this destructor is called when the application is terminating, then the static
          // swig_module.cmem instance will already have been disposed of and thus will cause a null
          // pointer dereference. This causes a warning to be printed to stderr.
          //
          }
         }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            // A non-reference-counted owner frees the native object with the delete call specific
            // to this type.
            ixdedorWireSWIGPINVOKE.delete_WireNode_StoreRestoreData(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Allocates a new native object, and this wrapper owns it, so Dispose or the finalizer frees
    /// it.
    /// </summary>
    public StoreRestoreData() : this(ixdedorWireSWIGPINVOKE.new_WireNode_StoreRestoreData(), true) {
    }

    /// <summary>
    /// Returns a non-owning pointer wrapper rather than a bool, and disposing it does not release
    /// anything; getIgnored returns the plain value.
    /// </summary>
    public SWIGTYPE_p_bool ignore() {
      return new SWIGTYPE_p_bool(ixdedorWireSWIGPINVOKE.WireNode_StoreRestoreData_ignore(swigCPtr), false);
    }

    public SWIGTYPE_p_int geometryIndex() {
      return new SWIGTYPE_p_int(ixdedorWireSWIGPINVOKE.WireNode_StoreRestoreData_geometryIndex(swigCPtr), false);
    }

    public SWIGTYPE_p_bool atBegin() {
      return new SWIGTYPE_p_bool(ixdedorWireSWIGPINVOKE.WireNode_StoreRestoreData_atBegin(swigCPtr), false);
    }

    public bool getIgnored() {
      return ixdedorWireSWIGPINVOKE.WireNode_StoreRestoreData_getIgnored(swigCPtr);
    }

    public int getGeometryIndex() {
      return ixdedorWireSWIGPINVOKE.WireNode_StoreRestoreData_getGeometryIndex(swigCPtr);
    }

    public bool getAtBegin() {
      return ixdedorWireSWIGPINVOKE.WireNode_StoreRestoreData_getAtBegin(swigCPtr);
    }

    public void reset() {
      ixdedorWireSWIGPINVOKE.WireNode_StoreRestoreData_reset(swigCPtr);
    }

  }


  /// <summary>
  /// Each property access goes to the native object; the wrapper keeps no copy of raw or smoothed.
  /// </summary>
  public class Tension : ixdedor.CSBase, IDisposable {
    internal new HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Instances created with cMemoryOwn false, as getTension does, leave the native object
    /// untouched on Dispose.
    /// </summary>
    public Tension(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Tension obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~Tension() {
      Dispose(false);
    }

    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
         if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          //
          // If this destructor is called when the application is terminating, then the static
          // swig_module.cmem instance will already have been disposed of and thus will cause a null
          // pointer dereference. This causes a warning to be printed to stderr.
          //
          }
         }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            ixdedorWireSWIGPINVOKE.delete_WireNode_Tension(swigCPtr);
          }
        }
      }
    }

    public Tension() : this(ixdedorWireSWIGPINVOKE.new_WireNode_Tension(), true) {
    }

    /// <summary>
    /// The setter writes straight into the native field, so the change is visible to anything
    /// holding the same native object.
    /// </summary>
    public double raw {
      set {
        ixdedorWireSWIGPINVOKE.WireNode_Tension_raw_set(swigCPtr, value);
      }
      get {
        return ixdedorWireSWIGPINVOKE.WireNode_Tension_raw_get(swigCPtr);
      }
    }

    public double smoothed {
      set {
        ixdedorWireSWIGPINVOKE.WireNode_Tension_smoothed_set(swigCPtr, value);
      }
      get {
        return ixdedorWireSWIGPINVOKE.WireNode_Tension_smoothed_get(swigCPtr);
      }
    }

  }


  /// <summary>
  /// Holds a node's normalForce and frictionForce as Vec3 properties, read and written through the
  /// native object on each access.
  /// </summary>
  public class ContactForce : ixdedor.CSBase, IDisposable {
    internal new HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ContactForce(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ContactForce obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~ContactForce() {
      Dispose(false);
    }

    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
         if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          //
          // If this destructor is called when the application is terminating, then the static
          // swig_module.cmem instance will already have been disposed of and thus will cause a null
          // pointer dereference. This causes a warning to be printed to stderr.
          //
          }
         }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            ixdedorWireSWIGPINVOKE.delete_WireNode_ContactForce(swigCPtr);
          }
        }
      }
    }

    public ContactForce() : this(ixdedorWireSWIGPINVOKE.new_WireNode_ContactForce(), true) {
    }

    public ixdedor.Vec3 normalForce {
      set {
        ixdedorWireSWIGPINVOKE.WireNode_ContactForce_normalForce_set(swigCPtr, value);
      }
      get {
        return ixdedorWireSWIGPINVOKE.WireNode_ContactForce_normalForce_get(swigCPtr);
      }
    }

    public ixdedor.Vec3 frictionForce {
      set {
        ixdedorWireSWIGPINVOKE.WireNode_ContactForce_frictionForce_set(swigCPtr, value);
      }
      get {
        return ixdedorWireSWIGPINVOKE.WireNode_ContactForce_frictionForce_get(swigCPtr);
      }
    }

  }

  /// <summary>
  /// Passes the geometry's handle to the native side and returns the node state as a plain int.
  /// </summary>
  public static int findNodeState(ixdedorCollide.Geometry geometry) {
    int ret = ixdedorWireSWIGPINVOKE.WireNode_findNodeState(ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Node overload: a null node becomes a zero handle through getCPtr.
  /// </summary>
  public static bool isContactType(WireNode node) {
    bool ret = ixdedorWireSWIGPINVOKE.WireNode_isContactType__SWIG_0(WireNode.getCPtr(node));
    return ret;
  }

  /// <summary>
  /// Type overload: the enum is cast to int, so a combined mask can be passed as well as a single
  /// value.
  /// </summary>
  public static bool isContactType(WireNode.Type type) {
    bool ret = ixdedorWireSWIGPINVOKE.WireNode_isContactType__SWIG_1((int)type);
    return ret;
  }

  public Type getType() {
    return (Type)ixdedorWireSWIGPINVOKE.WireNode_getType(swigCPtr);
  }

  /// <summary>
  /// Takes a long mask built from Type values, such as (long)(Type.EYE | Type.FREE).
  /// </summary>
  public bool isType(long typeMask) {
    bool ret = ixdedorWireSWIGPINVOKE.WireNode_isType(swigCPtr, typeMask);
    return ret;
  }

  public Type getNodeType() {
    return (Type)ixdedorWireSWIGPINVOKE.WireNode_getNodeType(swigCPtr);
  }

  /// <summary>
  /// Returns null when the native pointer is zero; the wrapper does not own the frame.
  /// </summary>
  public NodeFrame getFrame() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new NodeFrame(cPtr, false);
  }

  /// <summary>
  /// Unlike getFrame, there is no zero check here, so a zero pointer is wrapped rather than turned
  /// into null.
  /// </summary>
  public NodeFrame getNodeFrame() {
    NodeFrame ret = new NodeFrame(ixdedorWireSWIGPINVOKE.WireNode_getNodeFrame(swigCPtr), false);
    return ret;
  }

  public ixdedor.Vec3 getWorldPosition() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.WireNode_getWorldPosition(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3 getTranslate() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.WireNode_getTranslate(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3 getPosition() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.WireNode_getPosition(swigCPtr);
    return ret;
  }

  public virtual void setTranslate(ixdedor.Vec3 translate) {
    ixdedorWireSWIGPINVOKE.WireNode_setTranslate__SWIG_0(swigCPtr, translate);
  }

  public void setTranslate(double x, double y, double z) {
    ixdedorWireSWIGPINVOKE.WireNode_setTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getRigidBody(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public virtual void reverse() {
    ixdedorWireSWIGPINVOKE.WireNode_reverse(swigCPtr);
  }

  public void transform() {
    ixdedorWireSWIGPINVOKE.WireNode_transform(swigCPtr);
  }

  /// <summary>
  /// Passes only the native handle; a null argument becomes a zero handle.
  /// </summary>
  public void setCustomData(ixdedor.Referenced customData) {
    ixdedorWireSWIGPINVOKE.WireNode_setCustomData(swigCPtr, ixdedor.Referenced.getCPtr(customData));
  }

  /// <summary>
  /// Returns a new non-owning wrapper typed as the base Referenced, not the object passed to
  /// setCustomData, so a reference comparison with that object is false.
  /// </summary>
  public ixdedor.Referenced getCustomData() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getCustomData(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Referenced(cPtr, false);
  }

  public HighResolutionRange getHighResolutionRange() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getHighResolutionRange__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HighResolutionRange(cPtr, false);
  }

  /// <summary>
  /// Each overload calls its own native entry point; the one-argument form passes only t.
  /// </summary>
  public ixdedor.Vec3 getIntegratedPosition(double t, bool onlyTranslational) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.WireNode_getIntegratedPosition__SWIG_0(swigCPtr, t, onlyTranslational);
    return ret;
  }

  public ixdedor.Vec3 getIntegratedPosition(double t) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.WireNode_getIntegratedPosition__SWIG_1(swigCPtr, t);
    return ret;
  }

  public virtual ixdedor.Vec3 getVelocity() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.WireNode_getVelocity(swigCPtr);
    return ret;
  }

  public void setInsideObject(bool insideObject) {
    ixdedorWireSWIGPINVOKE.WireNode_setInsideObject(swigCPtr, insideObject);
  }

  public bool getInsideObject() {
    bool ret = ixdedorWireSWIGPINVOKE.WireNode_getInsideObject(swigCPtr);
    return ret;
  }

  public bool getWasContact() {
    bool ret = ixdedorWireSWIGPINVOKE.WireNode_getWasContact(swigCPtr);
    return ret;
  }

  public bool getWasContactLastTimestep() {
    bool ret = ixdedorWireSWIGPINVOKE.WireNode_getWasContactLastTimestep(swigCPtr);
    return ret;
  }

  public void setIgnoreBend(bool ignoreBend) {
    ixdedorWireSWIGPINVOKE.WireNode_setIgnoreBend(swigCPtr, ignoreBend);
  }

  public bool getIgnoreBend() {
    bool ret = ixdedorWireSWIGPINVOKE.WireNode_getIgnoreBend(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The int holds StateInfo bits; setState replaces all of them, while addState and removeState
  /// take a mask of bits to change.
  /// </summary>
  public int getState() {
    int ret = ixdedorWireSWIGPINVOKE.WireNode_getState(swigCPtr);
    return ret;
  }

  public void addState(int state) {
    ixdedorWireSWIGPINVOKE.WireNode_addState(swigCPtr, state);
  }

  public void removeState(int state) {
    ixdedorWireSWIGPINVOKE.WireNode_removeState(swigCPtr, state);
  }

  public NodeMaterial getMaterial() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getMaterial__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new NodeMaterial(cPtr, false);
  }

  /// <summary>
  /// Each getAs method returns null when the native call yields a zero pointer, and each call
  /// creates a new wrapper, so two calls never return the same managed instance.
  /// </summary>
  public WireFreeNode getAsFree() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getAsFree__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireFreeNode(cPtr, false);
  }

  public WireBodyFixedNode getAsBodyFixed() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getAsBodyFixed__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireBodyFixedNode(cPtr, false);
  }

  public WireEyeNode getAsEye() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getAsEye__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireEyeNode(cPtr, false);
  }

  /// <summary>
  /// Calls a different native function than getAsEye but wraps the result in the same WireEyeNode
  /// type.
  /// </summary>
  public WireEyeNode getAsEyeLineNode() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getAsEyeLineNode__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireEyeNode(cPtr, false);
  }

  public WireConnectingNode getAsConnecting() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getAsConnecting__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireConnectingNode(cPtr, false);
  }

  public WireStopNode getAsStop() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getAsStop__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireStopNode(cPtr, false);
  }

  public WireContactNode getAsContact() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getAsContact__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireContactNode(cPtr, false);
  }

  public ShapeContactNode getAsShapeContact() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getAsShapeContact__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ShapeContactNode(cPtr, false);
  }

  public void setWasContact(bool wasContact) {
    ixdedorWireSWIGPINVOKE.WireNode_setWasContact(swigCPtr, wasContact);
  }

  public void setWasContactLastTimestep(bool wasContact) {
    ixdedorWireSWIGPINVOKE.WireNode_setWasContactLastTimestep(swigCPtr, wasContact);
  }

  public void setNoLumpNear(bool noLumpNear) {
    ixdedorWireSWIGPINVOKE.WireNode_setNoLumpNear(swigCPtr, noLumpNear);
  }

  public bool getNoLumpNear() {
    bool ret = ixdedorWireSWIGPINVOKE.WireNode_getNoLumpNear(swigCPtr);
    return ret;
  }

  public void setNoCircleContact(bool disableCircleContact) {
    ixdedorWireSWIGPINVOKE.WireNode_setNoCircleContact(swigCPtr, disableCircleContact);
  }

  public bool getNoCircleContact() {
    bool ret = ixdedorWireSWIGPINVOKE.WireNode_getNoCircleContact(swigCPtr);
    return ret;
  }

  public void setGypsyContact(bool gypsyContact) {
    ixdedorWireSWIGPINVOKE.WireNode_setGypsyContact(swigCPtr, gypsyContact);
  }

  public bool getGypsyContact() {
    bool ret = ixdedorWireSWIGPINVOKE.WireNode_getGypsyContact(swigCPtr);
    return ret;
  }

  public void setNoMovementRange(bool disableMovementRange) {
    ixdedorWireSWIGPINVOKE.WireNode_setNoMovementRange(swigCPtr, disableMovementRange);
  }

  public bool getNoMovementRange() {
    bool ret = ixdedorWireSWIGPINVOKE.WireNode_getNoMovementRange(swigCPtr);
    return ret;
  }

  public void setNoFriction(bool noFriction) {
    ixdedorWireSWIGPINVOKE.WireNode_setNoFriction(swigCPtr, noFriction);
  }

  public bool getNoFriction() {
    bool ret = ixdedorWireSWIGPINVOKE.WireNode_getNoFriction(swigCPtr);
    return ret;
  }

  public void setState(int nodeState) {
    ixdedorWireSWIGPINVOKE.WireNode_setState(swigCPtr, nodeState);
  }

  /// <summary>
  /// Returns a non-owning view of the node's native tension, so writes through raw or smoothed
  /// change the node's data and Dispose frees nothing.
  /// </summary>
  public Tension getTension() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getTension__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Tension(cPtr, false);
  }

  public ContactForce getContactForce() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireNode_getContactForce__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ContactForce(cPtr, false);
  }

  public ixdedor.Vec3 getNormalForce() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.WireNode_getNormalForce(swigCPtr);
    return ret;
  }

}

}
