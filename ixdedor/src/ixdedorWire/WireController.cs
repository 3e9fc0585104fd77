/*
 * Gives C# code access to the native wire controller: each method passes the held native pointer
 * and its arguments to ixdedorWireSWIGPINVOKE and, where a pointer comes back, wraps it in a new
 * C# object or returns null if it is zero. Callers reach the controller through instance(). From
 * there they register handlers per simulation, switch wire-wire and dynamic wire contacts on or
 * off, look up or enumerate wires, and set State flags in a native mask. Disposal releases the
 * native object only when the wrapper owns it.
 */
namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

public class WireController : ixdedor.Singleton {
  /// <summary>
  /// Pointer to the native object typed as WireController, kept apart from the upcast pointer held
  /// by the base class; the HandleRef keeps this wrapper from being collected while a native call
  /// using it runs.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by WireController_SWIGUpcast, while this class keeps
  /// the original; cMemoryOwn decides whether Dispose later releases the native object.
  /// </summary>
  public WireController(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.WireController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers are replaced together; changing only one would send WireController calls and
  /// base-class calls to different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.WireController_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the wrapper so that two Dispose calls can't both see the ownership flag
  /// set. A referenced class drops one reference; any other class can't be destroyed from here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from the native release is caught so that base.Dispose
            // below still runs.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the throw, so a repeated Dispose falls through to
          // base.Dispose without throwing again.
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Flags for the controller's state mask; the values are separate bits, so EXPLICIT_ENABLE |
  /// USE_DYNAMIC_CONTACTS gives 5 as a mask for setStateMask.
  /// </summary>
  public enum State {
    EXPLICIT_ENABLE = 1,
    ALL_ENABLE = 2,
    USE_DYNAMIC_CONTACTS = 4,
    /// <summary>
    /// DEFAULT has the same value as EXPLICIT_ENABLE, so at run time the two are one enum value and
    /// cannot be told apart.
    /// </summary>
    DEFAULT = 1
  }

  /// <summary>
  /// Builds a fresh wrapper with ownership off on every call, so its Dispose skips both release
  /// branches above, and two results are never the same C# object; returns null when the native
  /// side gives a zero pointer.
  /// </summary>
  public static WireController instance() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireController_instance();
    return (cPtr == IntPtr.Zero) ? null : new WireController(cPtr, false);
  }

  public bool isWireWireActive() {
    return ixdedorWireSWIGPINVOKE.WireController_isWireWireActive(swigCPtr);
  }

  /// <summary>
  /// Both wires are passed by their native pointers, and a null wire becomes a zero pointer; the
  /// bool result comes straight from the native call.
  /// </summary>
  public bool setEnableCollisions(Wire wire1, Wire wire2, bool enable) {
    return ixdedorWireSWIGPINVOKE.WireController_setEnableCollisions(swigCPtr, Wire.getCPtr(wire1), Wire.getCPtr(wire2), enable);
  }

  public bool getEnableCollisions(Wire wire1, Wire wire2) {
    return ixdedorWireSWIGPINVOKE.WireController_getEnableCollisions(swigCPtr, Wire.getCPtr(wire1), Wire.getCPtr(wire2));
  }

  /// <summary>
  /// The Geometry and RigidBody overloads call separate native entry points (__SWIG_0 and
  /// __SWIG_1); the matching getters below split the same way.
  /// </summary>
  public bool setEnableDynamicWireContacts(ixdedorCollide.Geometry geometry, bool enable) {
    return ixdedorWireSWIGPINVOKE.WireController_setEnableDynamicWireContacts__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), enable);
  }

  public bool setEnableDynamicWireContacts(ixdedor.RigidBody rb, bool enable) {
    return ixdedorWireSWIGPINVOKE.WireController_setEnableDynamicWireContacts__SWIG_1(swigCPtr, ixdedor.RigidBody.getCPtr(rb), enable);
  }

  public void setEnableDynamicWireContactsGlobally(bool enable) {
    ixdedorWireSWIGPINVOKE.WireController_setEnableDynamicWireContactsGlobally(swigCPtr, enable);
  }

  public bool getEnableDynamicWireContacts(ixdedorCollide.Geometry geometry) {
    return ixdedorWireSWIGPINVOKE.WireController_getEnableDynamicWireContacts__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public bool getEnableDynamicWireContacts(ixdedor.RigidBody rb) {
    return ixdedorWireSWIGPINVOKE.WireController_getEnableDynamicWireContacts__SWIG_1(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
  }

  public bool getEnableDynamicWireContactsGlobally() {
    return ixdedorWireSWIGPINVOKE.WireController_getEnableDynamicWireContactsGlobally(swigCPtr);
  }

  /// <summary>
  /// Looks a wire up by id, or by geometry in the next overload; the result is a new non-owning
  /// Wire wrapper, or null when the native lookup yields a zero pointer.
  /// </summary>
  public Wire findWire(uint id) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireController_findWire__SWIG_0(swigCPtr, id);
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  public Wire findWire(ixdedorCollide.Geometry geometry) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireController_findWire__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  public bool add(ixdedorSDK.Simulation simulation, SWIGTYPE_p_ixdedorWire__WireHandler wireHandler) {
    return ixdedorWireSWIGPINVOKE.WireController_add(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_ixdedorWire__WireHandler.getCPtr(wireHandler));
  }

  public bool remove(SWIGTYPE_p_ixdedorWire__WireHandler wireHandler) {
    return ixdedorWireSWIGPINVOKE.WireController_remove(swigCPtr, SWIGTYPE_p_ixdedorWire__WireHandler.getCPtr(wireHandler));
  }

  public SWIGTYPE_p_ixdedorWire__WireHandler getOrCreateWireHandler(ixdedorSDK.Simulation simulation) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireController_getOrCreateWireHandler(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorWire__WireHandler(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandler getOrCreateWireParallelCallbacksHandler(ixdedorSDK.Simulation simulation) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireController_getOrCreateWireParallelCallbacksHandler(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandler(cPtr, false);
  }

  public void removeParallelCallbackHandler(ixdedorSDK.Simulation simulation) {
    ixdedorWireSWIGPINVOKE.WireController_removeParallelCallbackHandler(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  /// <summary>
  /// The two find overloads map in opposite directions, simulation to handler and handler to
  /// simulation. Each returns a new non-owning wrapper, or null on a zero pointer.
  /// </summary>
  public SWIGTYPE_p_ixdedorWire__WireHandler find(ixdedorSDK.Simulation simulation) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireController_find__SWIG_0(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorWire__WireHandler(cPtr, false);
  }

  public ixdedorSDK.Simulation find(SWIGTYPE_p_ixdedorWire__WireHandler handler) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireController_find__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedorWire__WireHandler.getCPtr(handler));
    return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }

  /// <summary>
  /// Both iterator wrappers are built with cMemoryOwn true, so their Dispose is responsible for the
  /// native iterator objects they hold.
  /// </summary>
  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t__const_iterator getBeginWireIterator() {
    return new SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t__const_iterator(ixdedorWireSWIGPINVOKE.WireController_getBeginWireIterator(swigCPtr), true);
  }

  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t__const_iterator getEndWireIterator() {
    return new SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t__const_iterator(ixdedorWireSWIGPINVOKE.WireController_getEndWireIterator(swigCPtr), true);
  }

  /// <summary>
  /// Together with getWire(index) this gives indexed access, for example a loop over i from 0 to
  /// getNumWires() - 1, as an alternative to the iterator pair.
  /// </summary>
  public ulong getNumWires() {
    return ixdedorWireSWIGPINVOKE.WireController_getNumWires(swigCPtr);
  }

  public Wire getWire(ulong index) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireController_getWire(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  /// <summary>
  /// Wrapped with cMemoryOwn false, as are getIdWireContainer, getAllWires and getMutex;
  /// getSimplifiedWires is the only container getter here built with ownership set.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__SymmetricPairT_ixdedor__observer_ptrT_ixdedorWire__Wire_t_t_t getEnabledWireWirePairs() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__SymmetricPairT_ixdedor__observer_ptrT_ixdedorWire__Wire_t_t_t(ixdedorWireSWIGPINVOKE.WireController_getEnabledWireWirePairs(swigCPtr), false);
  }

  public ulong getStateMask() {
    return ixdedorWireSWIGPINVOKE.WireController_getStateMask(swigCPtr);
  }

  public void setStateMask(ulong stateMask) {
    ixdedorWireSWIGPINVOKE.WireController_setStateMask(swigCPtr, stateMask);
  }

  /// <summary>
  /// The flag reaches the native side as its int value; for example, USE_DYNAMIC_CONTACTS is passed
  /// as 4.
  /// </summary>
  public void addState(WireController.State state) {
    ixdedorWireSWIGPINVOKE.WireController_addState(swigCPtr, (int)state);
  }

  public void removeState(WireController.State state) {
    ixdedorWireSWIGPINVOKE.WireController_removeState(swigCPtr, (int)state);
  }

  public bool hasState(WireController.State state) {
    return ixdedorWireSWIGPINVOKE.WireController_hasState(swigCPtr, (int)state);
  }

  public SWIGTYPE_p_ixdedor__HashVectorT_unsigned_int_ixdedor__observer_ptrT_ixdedorWire__Wire_t_ixdedor__HashFnT_unsigned_int_t_t getIdWireContainer() {
    return new SWIGTYPE_p_ixdedor__HashVectorT_unsigned_int_ixdedor__observer_ptrT_ixdedorWire__Wire_t_ixdedor__HashFnT_unsigned_int_t_t(ixdedorWireSWIGPINVOKE.WireController_getIdWireContainer(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t getAllWires() {
    return new SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t(ixdedorWireSWIGPINVOKE.WireController_getAllWires(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t getSimplifiedWires(ixdedorSDK.Simulation simulation) {
    return new SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t(ixdedorWireSWIGPINVOKE.WireController_getSimplifiedWires(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation)), true);
  }

  public void registerParallelHandlerFactory(SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandlerFactory factory) {
    ixdedorWireSWIGPINVOKE.WireController_registerParallelHandlerFactory(swigCPtr, SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandlerFactory.getCPtr(factory));
  }

  public SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandlerFactory getParallelHandlerFactory() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireController_getParallelHandlerFactory(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandlerFactory(cPtr, false);
  }

  public SWIGTYPE_p_ixdedor__ReentrantMutex getMutex() {
    return new SWIGTYPE_p_ixdedor__ReentrantMutex(ixdedorWireSWIGPINVOKE.WireController_getMutex(swigCPtr), false);
  }

}

}
