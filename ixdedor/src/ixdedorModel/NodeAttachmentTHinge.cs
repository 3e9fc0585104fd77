/*
 * Wraps a native hinge-style node attachment, created from a rigid body, a frame on that body and
 * an initialization mode. Apart from its constructors, it relies entirely on NodeAttachment, which
 * receives the upcast pointer and handles naming, initialization and stored data.
 */
namespace ixdedorModel
{

using System;
using System.Runtime.InteropServices;

public class NodeAttachmentTHinge : NodeAttachment {
  /// <summary>
  /// Pointer as this derived type. The base classes keep the upcast pointer.
  /// </summary>
  internal new HandleRef swigCPtr;

  public NodeAttachmentTHinge(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.NodeAttachmentTHinge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeAttachmentTHinge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    base.ReconfigureSwigPointer( ixdedorModelSWIGPINVOKE.NodeAttachmentTHinge_SWIGUpcast( cPtr ) );
  }

  /// <summary>
  /// Clears ownership before unreference so release happens once, then hands off to the
  /// NodeAttachment Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The mode is cast to int for the native call. The new wrapper owns the native hinge it creates.
  /// </summary>
  public NodeAttachmentTHinge(ixdedor.RigidBody rb, ixdedor.Frame rbAttachmentFrame, NodeAttachment.InitializationMode initMode) : this(ixdedorModelSWIGPINVOKE.new_NodeAttachmentTHinge(ixdedor.RigidBody.getCPtr(rb), ixdedor.Frame.getCPtr(rbAttachmentFrame), (int)initMode), true) {
  }

}

}
