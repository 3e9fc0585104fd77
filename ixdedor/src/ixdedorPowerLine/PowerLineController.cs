/*
 * Exposes the native power line controller to managed code by forwarding each method through
 * ixdedorPowerLineSWIGPINVOKE to the native object held in swigCPtr and returning the native
 * result. Objects passed in, such as Connector or Simulation, are turned into native handles by
 * their own getCPtr, so a null argument reaches native code as a zero pointer. Calls that can
 * raise a native error check SWIGPendingException right after returning and rethrow that error in
 * managed code. Wrappers obtained from instance() are created without ownership, so their Dispose
 * skips both the unreference and the exception branches.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

public class PowerLineController : ixdedor.Singleton {
  /// <summary>
  /// Native pointer of this exact type. The HandleRef keeps this wrapper from being collected while
  /// a native call that received it is still running. The base class holds a separately upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own native type by
  /// PowerLineController_SWIGUpcast, while swigCPtr keeps the unconverted one. cMemoryOwn tells
  /// Dispose whether this wrapper must release the native object.
  /// </summary>
  public PowerLineController(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.PowerLineController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. For a null obj it returns a HandleRef over
  /// IntPtr.Zero, so native code receives a null pointer instead of the call failing here.
  /// </summary>
  public static HandleRef getCPtr(PowerLineController obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Rebinds the wrapper to another native object by updating both swigCPtr and, through the
  /// upcast, the base class pointer, so the two keep referring to the same object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.PowerLineController_SWIGUpcast(cPtr));
}

  /// <summary>
  /// Runs under lock(this) so that two concurrent Dispose calls cannot both see swigCMemOwn set.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference so a repeated Dispose skips this branch. An
          // AccessViolationException raised by the native release is swallowed, and disposal
          // continues.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // When the type is not reference counted and this wrapper owns it, ownership is dropped
        // and the exception is thrown, so base.Dispose is not reached on this path.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public bool addPhysicalDimension(string name) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.PowerLineController_addPhysicalDimension(swigCPtr, name);
    // The native call reports errors by leaving a pending exception rather than throwing across
    // the boundary. That exception is rethrown here, so ret is returned only when nothing was
    // raised.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void add(Connector connector) {
    ixdedorPowerLineSWIGPINVOKE.PowerLineController_add(swigCPtr, Connector.getCPtr(connector));
  }

  public void remove(Connector connector) {
    ixdedorPowerLineSWIGPINVOKE.PowerLineController_remove(swigCPtr, Connector.getCPtr(connector));
  }

  /// <summary>
  /// Both arguments go in as native handles, so a null simulation or powerLines reaches native code
  /// as a zero pointer. The bool result is returned unless a native error is pending.
  /// </summary>
  public bool getPowerLines(ixdedorSDK.Simulation simulation, SWIGTYPE_p_ixdedor__VectorT_ixdedorPowerLine__PowerLine_p_t powerLines) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.PowerLineController_getPowerLines(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_ixdedor__VectorT_ixdedorPowerLine__PowerLine_p_t.getCPtr(powerLines));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getDimensionType(string name) {
    int ret = ixdedorPowerLineSWIGPINVOKE.PowerLineController_getDimensionType(swigCPtr, name);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDimensionTypeName(uint id) {
    return ixdedorPowerLineSWIGPINVOKE.PowerLineController_getDimensionTypeName(swigCPtr, id);
  }

  public int getNumberOfPhysicalDimensions() {
    return ixdedorPowerLineSWIGPINVOKE.PowerLineController_getNumberOfPhysicalDimensions(swigCPtr);
  }

  public void setStoredPhysicalDimensionId(int currentId, int previousId) {
    ixdedorPowerLineSWIGPINVOKE.PowerLineController_setStoredPhysicalDimensionId(swigCPtr, currentId, previousId);
  }

  public bool hasStoredDimensionsMappings() {
    return ixdedorPowerLineSWIGPINVOKE.PowerLineController_hasStoredDimensionsMappings(swigCPtr);
  }

  public int getStoredPhysicalDimensionId(int currentId) {
    return ixdedorPowerLineSWIGPINVOKE.PowerLineController_getStoredPhysicalDimensionId(swigCPtr, currentId);
  }

  public int getCurrentPhysicalDimensionId(int storedId) {
    return ixdedorPowerLineSWIGPINVOKE.PowerLineController_getCurrentPhysicalDimensionId(swigCPtr, storedId);
  }

  public void clearStoredPhysicalDimensionIds() {
    ixdedorPowerLineSWIGPINVOKE.PowerLineController_clearStoredPhysicalDimensionIds(swigCPtr);
  }

  /// <summary>
  /// The creator is passed only as the native handle of its wrapper. A native error raised during
  /// registration is rethrown here.
  /// </summary>
  public void registerDefaultConnector(int inputType, int outputType, SWIGTYPE_p_std__functionT_ixdedorPowerLine__Connector_pfF_t connectorCreator) {
    ixdedorPowerLineSWIGPINVOKE.PowerLineController_registerDefaultConnector(swigCPtr, inputType, outputType, SWIGTYPE_p_std__functionT_ixdedorPowerLine__Connector_pfF_t.getCPtr(connectorCreator));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code yields null. Otherwise the returned Connector is created with
  /// cMemoryOwn false, so its Dispose does not release the native object.
  /// </summary>
  public Connector createConnector(int inputType, int outputType) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PowerLineController_createConnector(swigCPtr, inputType, outputType);
    return (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper around the pointer the native side returns, or
  /// returns null when that pointer is zero.
  /// </summary>
  public static PowerLineController instance() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PowerLineController_instance();
    return (cPtr == IntPtr.Zero) ? null : new PowerLineController(cPtr, false);
  }

  /// <summary>
  /// Static query answered on the native side; it creates no wrapper.
  /// </summary>
  public static bool isInitialized() {
    return ixdedorPowerLineSWIGPINVOKE.PowerLineController_isInitialized();
  }

}

}
