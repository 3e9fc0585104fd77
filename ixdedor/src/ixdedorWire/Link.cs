namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

/**
        \brief Represents a connection point for a Wire object.

        The Link class represents a connection point for a Wire object. A Link
        can be connected to the ends of two different wires, as such it can be thought
        of in broad terms as a node connecting two critical points.

        A Link can also be connected to an ixdedor::RigidBody object by assigning one in
        the constructor. When a RigidBody is attached
        to a Link the RigidBody can move the wires, connected to the Link, through the
        RigidBodies motion,

        If a Link is connected to the end of a Wire it will assume the properties of the
        Wire as well, for instance a Link connected at the end of a Wire will assume
        the Wire's force calculation method. This implies that a Wire that prefers
        winching and automatic wire generation will use the properties of the Link
        connected at its free end, if such a link is available.

        Link connections only count in one direction, i.e Wire begin->Wire end->Link->RigidBody,
        which means that setting RigidBody motion at the wire connection points will not have
        any effect.

        Link class also provides an connection interface that allows Wire to connect to it, as
        well another Link to that allows to points to be kept at a fix distance from each other.
  */
public class Link : ixdedor.Referenced {
  /// <summary>
  /// Holds the pointer typed as Link. The base holds it upcast to Referenced, which may be a
  /// different address.
  /// </summary>
  private HandleRef swigCPtr;

  public Link(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.Link_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Link obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.Link_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from releasing the same object at the
  /// same time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // A reference-counted object is released by dropping this wrapper's reference. An
            // access violation here is caught so base.Dispose still runs.
            unreference();
          } catch(System.AccessViolationException) {
          };
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // A Link that is not reference-counted and is owned by this wrapper cannot be deleted
          // from managed code, so disposal throws. Ownership is cleared first, so only the first
          // call throws.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// These static lookups return wrappers that do not own the native object, so disposing them
  /// never frees it. Each call makes a new wrapper, and null is returned when the native pointer is
  /// zero.
  /// </summary>
  public static Wire getWire(WireConnectingNode connectingNode, bool findClosestIfLinkConnections) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Link_getWire__SWIG_0(WireConnectingNode.getCPtr(connectingNode), findClosestIfLinkConnections);
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  public static Wire getWire(WireConnectingNode connectingNode) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Link_getWire__SWIG_1(WireConnectingNode.getCPtr(connectingNode));
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  public static Link getLink(WireConnectingNode connectingNode) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Link_getLink(WireConnectingNode.getCPtr(connectingNode));
    return (cPtr == IntPtr.Zero) ? null : new Link(cPtr, false);
  }

  public static Link getConnectingLink(WireConnectingNode connectingNode) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Link_getConnectingLink(WireConnectingNode.getCPtr(connectingNode));
    return (cPtr == IntPtr.Zero) ? null : new Link(cPtr, false);
  }

  public static Link.ConnectionType getConnectionType(WireConnectingNode connectingNode) {
    // The native int is cast without a check. 255 maps to INVALID_CONNECTION, and any value
    // outside the enum becomes an unnamed member rather than an error.
    return (Link.ConnectionType)ixdedorWireSWIGPINVOKE.Link_getConnectionType(WireConnectingNode.getCPtr(connectingNode));
  }

  public static bool connect(Wire wire1, ixdedor.Vec3 relativeTranslate1, Link link, Wire wire2, ixdedor.Vec3 relativeTranslate2) {
    return ixdedorWireSWIGPINVOKE.Link_connect__SWIG_0(Wire.getCPtr(wire1), relativeTranslate1, getCPtr(link), Wire.getCPtr(wire2), relativeTranslate2);
  }

  /// <summary>
  /// The new Link is owned by this wrapper. A null body is passed on as a zero pointer through
  /// getCPtr.
  /// </summary>
  public Link(ixdedor.RigidBody rb) : this(ixdedorWireSWIGPINVOKE.new_Link(ixdedor.RigidBody.getCPtr(rb)), true) {
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Link_getRigidBody(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public bool connect(Wire wire, ixdedor.Vec3 relativeTranslate, Link.ConnectionType type) {
    // The type is passed as its underlying int: WIRE_BEGIN 0, WIRE_END 1, LINK 2.
    return ixdedorWireSWIGPINVOKE.Link_connect__SWIG_1(swigCPtr, Wire.getCPtr(wire), relativeTranslate, (int)type);
  }

  public bool connect(Link link, ixdedor.Constraint constraint) {
    return ixdedorWireSWIGPINVOKE.Link_connect__SWIG_2(swigCPtr, Link.getCPtr(link), ixdedor.Constraint.getCPtr(constraint));
  }

  public bool attach(Wire wire, ixdedor.Vec3 relativeTranslate, Link.ConnectionType type) {
    return ixdedorWireSWIGPINVOKE.Link_attach(swigCPtr, Wire.getCPtr(wire), relativeTranslate, (int)type);
  }

  public bool disconnect(Wire wire) {
    return ixdedorWireSWIGPINVOKE.Link_disconnect__SWIG_0(swigCPtr, Wire.getCPtr(wire));
  }

  public bool disconnect(Link otherLink) {
    return ixdedorWireSWIGPINVOKE.Link_disconnect__SWIG_1(swigCPtr, Link.getCPtr(otherLink));
  }

  public bool add(Link.Algorithm algorithm) {
    return ixdedorWireSWIGPINVOKE.Link_add(swigCPtr, Link.Algorithm.getCPtr(algorithm));
  }

  public bool remove(Link.Algorithm algorithm) {
    return ixdedorWireSWIGPINVOKE.Link_remove(swigCPtr, Link.Algorithm.getCPtr(algorithm));
  }

  public void transform() {
    ixdedorWireSWIGPINVOKE.Link_transform(swigCPtr);
  }

  public ulong getNumConnections() {
    return ixdedorWireSWIGPINVOKE.Link_getNumConnections(swigCPtr);
  }

  public bool hasConnection(Wire wire) {
    return ixdedorWireSWIGPINVOKE.Link_hasConnection(swigCPtr, Wire.getCPtr(wire));
  }

  public ixdedor.Constraint getConnectingConstraint(Link link) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Link_getConnectingConstraint(swigCPtr, Link.getCPtr(link));
    ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero)
    {
    // The constraint wrapper is taken from the shared pool and rebound to the native pointer
    // without ownership, so disposing it never deletes the constraint.
    ret = ixdedor.Constraint.GetObjectPool().GetItem( );
    ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool getEnable() {
    return ixdedorWireSWIGPINVOKE.Link_getEnable(swigCPtr);
  }

  public void debugRenderConnections() {
    ixdedorWireSWIGPINVOKE.Link_debugRenderConnections(swigCPtr);
  }

  /// <summary>
  /// Algorithms form a tree through addChild and getParent. getChild and getParent return
  /// non-owning wrappers, or null when the native pointer is zero.
  /// </summary>
  public class Algorithm : ixdedor.Referenced {
    private HandleRef swigCPtr;

    public Algorithm(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.Link_Algorithm_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Link.Algorithm obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.Link_Algorithm_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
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
            ixdedorWireSWIGPINVOKE.delete_Link_Algorithm(swigCPtr);
          }
        }
        base.Dispose(disposing);
      }
    }

    public bool addChild(Link.Algorithm algorithm) {
      return ixdedorWireSWIGPINVOKE.Link_Algorithm_addChild(swigCPtr, Link.Algorithm.getCPtr(algorithm));
    }

    public bool removeChild(Link.Algorithm algorithm) {
      return ixdedorWireSWIGPINVOKE.Link_Algorithm_removeChild(swigCPtr, Link.Algorithm.getCPtr(algorithm));
    }

    public ulong getNumChildren() {
      return ixdedorWireSWIGPINVOKE.Link_Algorithm_getNumChildren(swigCPtr);
    }

    public Link.Algorithm getChild(ulong i) {
      IntPtr cPtr = ixdedorWireSWIGPINVOKE.Link_Algorithm_getChild(swigCPtr, i);
      return (cPtr == IntPtr.Zero) ? null : new Link.Algorithm(cPtr, false);
    }

    public Link.Algorithm getParent() {
      IntPtr cPtr = ixdedorWireSWIGPINVOKE.Link_Algorithm_getParent(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Link.Algorithm(cPtr, false);
    }

    public void preChildrenUpdate() {
      ixdedorWireSWIGPINVOKE.Link_Algorithm_preChildrenUpdate(swigCPtr);
    }

    public void postChildrenUpdate() {
      ixdedorWireSWIGPINVOKE.Link_Algorithm_postChildrenUpdate(swigCPtr);
    }

  }

  public enum ConnectionType {
    WIRE_BEGIN = 0,
    WIRE_END = 1,
    LINK = 2,
    /// <summary>
    /// 255 keeps the invalid value well apart from the real types 0 to 2.
    /// </summary>
    INVALID_CONNECTION = 255
  }

}

}
