/*
 * Wraps a native link node and its nested connection properties as managed objects that hold
 * native pointers and forward every call through ixdedorWireSWIGPINVOKE. ILinkNode hands an upcast
 * pointer to its WireConnectingNode base and keeps its own typed pointer, while
 * ConnectionProperties holds its pointer directly. Disposal either unreferences or deletes the
 * native object, and does so only when the wrapper owns it.
 */
namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

public class ILinkNode : WireConnectingNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ILinkNode_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one for ILinkNode-specific native calls.
  /// </summary>
  public ILinkNode(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.ILinkNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ILinkNode obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both this class's pointer and the base's upcast pointer are replaced, so the two stay pointing
  /// at the same native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.ILinkNode_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing swigCMemOwn before releasing turns any later Dispose call into a no-op; an
        // AccessViolationException from unreference is swallowed.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          };
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorWireSWIGPINVOKE.delete_ILinkNode(swigCPtr);
        }
      }
      // Base cleanup runs after this level has released its pointer, still inside the lock.
      base.Dispose(disposing);
    }
  }

  public class ConnectionProperties : ixdedor.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Ownership is tracked in this class's own swigCMemOwn rather than in the base.
    /// </summary>
    public ConnectionProperties(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ILinkNode.ConnectionProperties obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The finalizer releases with disposing false; Dispose() suppresses it after an explicit
    /// release.
    /// </summary>
    ~ConnectionProperties() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            };
          }
        } else {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            ixdedorWireSWIGPINVOKE.delete_ILinkNode_ConnectionProperties(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Objects built through these constructors own their new native object, so Dispose will
    /// release it.
    /// </summary>
    public ConnectionProperties() : this(ixdedorWireSWIGPINVOKE.new_ILinkNode_ConnectionProperties__SWIG_0(), true) {
    }

    public ConnectionProperties(double bendStiffness, double twistStiffness) : this(ixdedorWireSWIGPINVOKE.new_ILinkNode_ConnectionProperties__SWIG_1(bendStiffness, twistStiffness), true) {
    }

    public void setBendStiffness(double bendStiffness) {
      ixdedorWireSWIGPINVOKE.ILinkNode_ConnectionProperties_setBendStiffness(swigCPtr, bendStiffness);
    }

    public double getBendStiffness() {
      return ixdedorWireSWIGPINVOKE.ILinkNode_ConnectionProperties_getBendStiffness(swigCPtr);
    }

    public void setTwistStiffness(double twistStiffness) {
      ixdedorWireSWIGPINVOKE.ILinkNode_ConnectionProperties_setTwistStiffness(swigCPtr, twistStiffness);
    }

    public double getTwistStiffness() {
      return ixdedorWireSWIGPINVOKE.ILinkNode_ConnectionProperties_getTwistStiffness(swigCPtr);
    }

    public double getBendDamping() {
      return ixdedorWireSWIGPINVOKE.ILinkNode_ConnectionProperties_getBendDamping(swigCPtr);
    }

  }

}

}
