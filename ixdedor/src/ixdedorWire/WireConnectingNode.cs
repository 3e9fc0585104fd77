/*
 * Wraps a native connecting node, built on the eye node type, that is created on a rigid body with
 * an offset and a radius; its calls are forwarded to ixdedorWireSWIGPINVOKE. It links to a body
 * fixed node through getCmNode and setCmNode. updateConnection hands a Wire handle to the native
 * side. The nested StabilityParameters class wraps a separate native object with its own finalizer
 * and disposal, so it is released apart from the node.
 */
namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

public class WireConnectingNode : WireEyeNode {
  private HandleRef swigCPtr;

  public WireConnectingNode(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.WireConnectingNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireConnectingNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.WireConnectingNode_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Release follows the reference-counted path when isReferencedClass holds; otherwise an owned
  /// object makes this throw before base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException ) {
          }

        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native node is marked owned, so disposing this wrapper triggers the release above.
  /// </summary>
  public WireConnectingNode(ixdedor.RigidBody rb, ixdedor.Vec3 relativeTranslate, double radius) : this(ixdedorWireSWIGPINVOKE.new_WireConnectingNode(ixdedor.RigidBody.getCPtr(rb), relativeTranslate, radius), true) {
  }

  /// <summary>
  /// Derives from CSBase rather than a wrapper base, so it keeps its own ownership flag, finalizer
  /// and delete call.
  /// </summary>
  public class StabilityParameters : ixdedor.CSBase, System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public StabilityParameters(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WireConnectingNode.StabilityParameters obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Runs the release path with disposing false, so an undisposed owned object is still released
    /// once the collector finalizes the wrapper.
    /// </summary>
    ~StabilityParameters() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // After an explicit Dispose the finalizer is suppressed; the cleared ownership flag would
      // make it do nothing anyway.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Unlike the node classes, a non-referenced owned object is deleted with its native destructor
    /// instead of throwing. Clearing swigCMemOwn first limits the delete to one call.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (this.isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException ) {
            }

          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorWireSWIGPINVOKE.delete_WireConnectingNode_StabilityParameters(swigCPtr);
        }
      }
    }

    /// <summary>
    /// Passes the modulus, damping and active flag straight to the native constructor; the result
    /// is owned by this wrapper.
    /// </summary>
    public StabilityParameters(double youngsModulus, double damping, bool active) : this(ixdedorWireSWIGPINVOKE.new_WireConnectingNode_StabilityParameters(youngsModulus, damping, active), true) {
    }

    /// <summary>
    /// Each accessor reads or writes the native field directly and nothing is cached, so writes
    /// made through another wrapper of the same pointer are seen at once.
    /// </summary>
    public double youngsModulus {
      set {
        ixdedorWireSWIGPINVOKE.WireConnectingNode_StabilityParameters_youngsModulus_set(swigCPtr, value);
      }
      get {
        return ixdedorWireSWIGPINVOKE.WireConnectingNode_StabilityParameters_youngsModulus_get(swigCPtr);
      }
    }

    public double damping {
      set {
        ixdedorWireSWIGPINVOKE.WireConnectingNode_StabilityParameters_damping_set(swigCPtr, value);
      }
      get {
        return ixdedorWireSWIGPINVOKE.WireConnectingNode_StabilityParameters_damping_get(swigCPtr);
      }
    }

    public bool active {
      set {
        ixdedorWireSWIGPINVOKE.WireConnectingNode_StabilityParameters_active_set(swigCPtr, value);
      }
      get {
        return ixdedorWireSWIGPINVOKE.WireConnectingNode_StabilityParameters_active_get(swigCPtr);
      }
    }
  }

  /// <summary>
  /// A new non-owning wrapper on each call, or null when the native side has no node set.
  /// </summary>
  public WireBodyFixedNode getCmNode() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireConnectingNode_getCmNode(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireBodyFixedNode(cPtr, false);
  }

  /// <summary>
  /// Null is passed as a zero handle.
  /// </summary>
  public void setCmNode(WireBodyFixedNode cmNode) {
    ixdedorWireSWIGPINVOKE.WireConnectingNode_setCmNode(swigCPtr, WireBodyFixedNode.getCPtr(cmNode));
  }

  public double getOffsetLength() {
    return ixdedorWireSWIGPINVOKE.WireConnectingNode_getOffsetLength(swigCPtr);
  }

  public void fullTransform() {
    ixdedorWireSWIGPINVOKE.WireConnectingNode_fullTransform(swigCPtr);
  }

  public void setSuperBendReplacedWithBend(bool replaceSuperBend) {
    ixdedorWireSWIGPINVOKE.WireConnectingNode_setSuperBendReplacedWithBend(swigCPtr, replaceSuperBend);
  }

  public bool getSuperBendReplacedWithBend() {
    return ixdedorWireSWIGPINVOKE.WireConnectingNode_getSuperBendReplacedWithBend(swigCPtr);
  }

  /// <summary>
  /// Virtual so a subclass can replace it; the base version passes the wire as a handle, and null
  /// as zero.
  /// </summary>
  public virtual void updateConnection(Wire arg0) {
    ixdedorWireSWIGPINVOKE.WireConnectingNode_updateConnection(swigCPtr, Wire.getCPtr(arg0));
  }

}

}
