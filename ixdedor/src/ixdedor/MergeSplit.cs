/*
 * Wraps a native MergeSplit object and its nested Listener for C#. Each instance holds a handle to
 * the native pointer, and each public method forwards that handle plus its arguments to a matching
 * ixdedorSWIGPINVOKE entry point. Arguments that are wrappers are unwrapped with their static
 * getCPtr, so a null argument reaches native code as a zero pointer. Returned pointers are wrapped
 * without ownership, and a zero return becomes null. Owned native objects are released through
 * Dispose, which unreferences referenced classes and throws for the rest.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class MergeSplit : Referenced {
  /// <summary>
  /// Address of the MergeSplit object itself; the base class is given the upcast pointer instead,
  /// so the two handles can differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer so Referenced works on its own subobject, while
  /// swigCPtr keeps the address that every call here uses; cMemoryOwn decides whether Dispose
  /// releases it.
  /// </summary>
  public MergeSplit(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.MergeSplit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of C#
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(MergeSplit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are reset together; updating only swigCPtr would leave the base pointing at the
  /// old object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
	base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.MergeSplit_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls take turns, and clearing swigCMemOwn before the
  /// release means a second call finds nothing to release. An AccessViolationException from
  /// unreference is caught so base.Dispose still runs; in the other branch the
  /// MethodAccessException leaves before base.Dispose is reached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(this.isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both public constructors pass true, so this wrapper owns the new native object and releases it
  /// on Dispose.
  /// </summary>
  public MergeSplit(ixdedorCollide.Space space) : this(ixdedorSWIGPINVOKE.new_MergeSplit__SWIG_0(ixdedorCollide.Space.getCPtr(space)), true) {
  }

  public MergeSplit() : this(ixdedorSWIGPINVOKE.new_MergeSplit__SWIG_1(), true) {
  }

  /// <summary>
  /// The threshold wrapper does not own its pointer and is null when native code returns zero.
  /// </summary>
  public SWIGTYPE_p_MergeSplitThreshold getThreshold() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MergeSplit_getThreshold__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MergeSplitThreshold(cPtr, false);
  }

  public void setEnable(bool flag) {
    ixdedorSWIGPINVOKE.MergeSplit_setEnable(swigCPtr, flag);
  }

  public void setSplitInPost(bool flag) {
    ixdedorSWIGPINVOKE.MergeSplit_setSplitInPost(swigCPtr, flag);
  }

  public bool getSplitInPost() {
    return ixdedorSWIGPINVOKE.MergeSplit_getSplitInPost(swigCPtr);
  }

  public bool getEnable() {
    return ixdedorSWIGPINVOKE.MergeSplit_getEnable(swigCPtr);
  }

  public bool isEnabled() {
    return ixdedorSWIGPINVOKE.MergeSplit_isEnabled(swigCPtr);
  }

  public void clear() {
    ixdedorSWIGPINVOKE.MergeSplit_clear(swigCPtr);
  }

  public void split() {
    ixdedorSWIGPINVOKE.MergeSplit_split__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Each split overload calls its own native entry point; flags left out here are not sent from
  /// C#, so their values are settled on the native side.
  /// </summary>
  public bool split(ixdedorCollide.Geometry geometry, bool shouldUpdateContacts, bool forceSplit, bool splitImmediately) {
    return ixdedorSWIGPINVOKE.MergeSplit_split__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), shouldUpdateContacts, forceSplit, splitImmediately);
  }

  public bool split(ixdedorCollide.Geometry geometry, bool shouldUpdateContacts, bool forceSplit) {
    return ixdedorSWIGPINVOKE.MergeSplit_split__SWIG_2(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), shouldUpdateContacts, forceSplit);
  }

  public bool split(ixdedorCollide.Geometry geometry, bool shouldUpdateContacts) {
    return ixdedorSWIGPINVOKE.MergeSplit_split__SWIG_3(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), shouldUpdateContacts);
  }

  public bool split(ixdedorCollide.Geometry geometry) {
    return ixdedorSWIGPINVOKE.MergeSplit_split__SWIG_4(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public void merge() {
    ixdedorSWIGPINVOKE.MergeSplit_merge__SWIG_0(swigCPtr);
  }

  public void setSpace(ixdedorCollide.Space space) {
    ixdedorSWIGPINVOKE.MergeSplit_setSpace(swigCPtr, ixdedorCollide.Space.getCPtr(space));
  }

  /// <summary>
  /// Static, so no instance handle is passed; the four doubles go by ref so native code can write
  /// results into them, and C# requires them to be assigned before the call.
  /// </summary>
  public static void calculateSeparatingVelocityAcceleration(RigidBody body1, RigidBody body2, ref double dVel, ref double dOmega, ref double dAcc, ref double dAngularAcc) {
    ixdedorSWIGPINVOKE.MergeSplit_calculateSeparatingVelocityAcceleration(RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), ref dVel, ref dOmega, ref dAcc, ref dAngularAcc);
  }

  public void pre(double t) {
    ixdedorSWIGPINVOKE.MergeSplit_pre(swigCPtr, t);
  }

  public void post(double t) {
    ixdedorSWIGPINVOKE.MergeSplit_post(swigCPtr, t);
  }

  public bool split(RigidBody bodyToBeSplit, bool forceSplit, bool splitImmediately) {
    return ixdedorSWIGPINVOKE.MergeSplit_split__SWIG_5(swigCPtr, RigidBody.getCPtr(bodyToBeSplit), forceSplit, splitImmediately);
  }

  public bool split(RigidBody bodyToBeSplit, bool forceSplit) {
    return ixdedorSWIGPINVOKE.MergeSplit_split__SWIG_6(swigCPtr, RigidBody.getCPtr(bodyToBeSplit), forceSplit);
  }

  public bool split(RigidBody bodyToBeSplit) {
    return ixdedorSWIGPINVOKE.MergeSplit_split__SWIG_7(swigCPtr, RigidBody.getCPtr(bodyToBeSplit));
  }

  /// <summary>
  /// Arguments run child then parent here, whereas Listener.merge takes parent then child.
  /// </summary>
  public bool merge(RigidBody child, RigidBody parent) {
    return ixdedorSWIGPINVOKE.MergeSplit_merge__SWIG_1(swigCPtr, RigidBody.getCPtr(child), RigidBody.getCPtr(parent));
  }

  public void setListener(MergeSplit.Listener listener) {
    ixdedorSWIGPINVOKE.MergeSplit_setListener(swigCPtr, MergeSplit.Listener.getCPtr(listener));
  }

  /// <summary>
  /// A new non-owning wrapper is made on each call, so two calls give different C# objects for the
  /// same native listener, and disposing either releases nothing.
  /// </summary>
  public MergeSplit.Listener getListener() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MergeSplit_getListener__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.MergeSplit.Listener(cPtr, false);
  }

  public bool validate() {
    return ixdedorSWIGPINVOKE.MergeSplit_validate(swigCPtr);
  }

  /// <summary>
  /// Nested wrapper using the same handle, upcast and disposal scheme as MergeSplit.
  /// </summary>
  public class Listener : Referenced {
    private HandleRef swigCPtr;

    public Listener(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.MergeSplit_Listener_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(MergeSplit.Listener obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
	  base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.MergeSplit_Listener_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(this.isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    public virtual bool merge(RigidBody parent, RigidBody child) {
      return ixdedorSWIGPINVOKE.MergeSplit_Listener_merge(swigCPtr, RigidBody.getCPtr(parent), RigidBody.getCPtr(child));
    }

    /// <summary>
    /// A null contact is passed on as a zero pointer.
    /// </summary>
    public virtual bool split(RigidBody parent, RigidBody child, ixdedorCollide.GeometryContact contact) {
      return ixdedorSWIGPINVOKE.MergeSplit_Listener_split(swigCPtr, RigidBody.getCPtr(parent), RigidBody.getCPtr(child), ixdedorCollide.GeometryContact.getCPtr(contact));
    }
  }
}
}
