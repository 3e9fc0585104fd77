/*
 * Wraps a native reader object and forwards its contact-force queries to ixdedorSWIGPINVOKE. Each
 * query passes its bodies, geometries and optional ContactType straight through and returns the
 * Vec3 the interop call yields, with no calculation on the managed side. Each of the six getXxx
 * families has eight overloads: body pair, single body, body with geometry, geometry pair and
 * single geometry, with the pairs offered with and without an explicit contact type. The reader is
 * created against a simulation, and setSimulation can hand it another one later. It derives from
 * Referenced and keeps its own handle alongside the upcast one held by the base.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ContactForceReader : Referenced {
  /// <summary>
  /// Handle to the native object as this class's own type. The base receives a separately upcast
  /// pointer, so the two handles are kept in step by the constructor and ReconfigureSwigPointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cPtr passes through ContactForceReader_SWIGUpcast before reaching Referenced, while this class
  /// stores the raw pointer. Ownership goes to the base, whose inherited swigCMemOwn field Dispose
  /// reads here.
  /// </summary>
  public ContactForceReader(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ContactForceReader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null reader maps to a zero handle instead of throwing a NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ContactForceReader obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Declared with new, so it hides the base method instead of overriding it. It replaces this
  /// class's handle first, then passes the upcast pointer to the base, so both handles refer to the
  /// same native object afterwards.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ContactForceReader_SWIGUpcast(cPtr));    
  }

  /// <summary>
  /// Releases the native object once under a lock. base.Dispose then always runs inside the same
  /// lock, whether or not a release happened here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass returns true, the reader is released by unreference rather than by
      // delete_ContactForceReader. An AccessViolationException from that call is swallowed.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(System.AccessViolationException)
          {
            // Ignore any harmful exception relating the ref counting.
          }
        }
      } else {
        // swigCMemOwn is cleared before the delete call, so a repeated Dispose or a later
        // finalizer cannot delete the same native object twice.
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ContactForceReader(swigCPtr);
        }
      }
      // Because swigCMemOwn is the inherited field, it is already false by the time the base's
      // Dispose sees it whenever a release happened above.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each value reaches native code as a plain int via (int)type, e.g. RESTING is sent as 2.
  /// </summary>
  public enum ContactType {
    IMPACT = 1,
    RESTING = 2,
    /// <summary>
    /// IMPACT_AND_RESTING is 0, not IMPACT | RESTING (which would be 3), so the members must not be
    /// combined as bit flags.
    /// </summary>
    IMPACT_AND_RESTING = 0
  }

  /// <summary>
  /// Creates a new native reader for sim and takes ownership of it. A null sim is sent to native
  /// code as a zero handle.
  /// </summary>
  public ContactForceReader(ixdedorSDK.Simulation sim) : this(ixdedorSWIGPINVOKE.new_ContactForceReader(ixdedorSDK.Simulation.getCPtr(sim)), true) {
  }

  /// <summary>
  /// Passes both body handles and the contact type as its int value. The Vec3 is returned exactly
  /// as the interop call produces it.
  /// </summary>
  public Vec3 getContactForces(RigidBody body1, RigidBody body2, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), (int)type);
    return ret;
  }

  /// <summary>
  /// Omits the contact type and calls a separate native entry point rather than passing
  /// IMPACT_AND_RESTING from here, so the default type is decided on the native side.
  /// </summary>
  public Vec3 getContactForces(RigidBody body1, RigidBody body2) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_1(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2));
    return ret;
  }

  /// <summary>
  /// Single-body form: only body1 is sent, with no partner and no contact type.
  /// </summary>
  public Vec3 getContactForces(RigidBody body1) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_2(swigCPtr, RigidBody.getCPtr(body1));
    return ret;
  }

  /// <summary>
  /// Mixed form with one body and one geometry. Each argument is converted by its own class's
  /// getCPtr, so either may be null and arrive as a zero handle.
  /// </summary>
  public Vec3 getContactForces(RigidBody body, ixdedorCollide.Geometry geometry, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_3(swigCPtr, RigidBody.getCPtr(body), ixdedorCollide.Geometry.getCPtr(geometry), (int)type);
    return ret;
  }

  /// <summary>
  /// Same body-and-geometry pair with the contact type left to the native overload.
  /// </summary>
  public Vec3 getContactForces(RigidBody body, ixdedorCollide.Geometry geometry) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_4(swigCPtr, RigidBody.getCPtr(body), ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Geometry-pair form, the same shape as the body-pair form but routed to its own entry point.
  /// </summary>
  public Vec3 getContactForces(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_5(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), (int)type);
    return ret;
  }

  /// <summary>
  /// Geometry pair with no contact type passed.
  /// </summary>
  public Vec3 getContactForces(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_6(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2));
    return ret;
  }

  /// <summary>
  /// Single-geometry form, the last of the eight getContactForces overloads.
  /// </summary>
  public Vec3 getContactForces(ixdedorCollide.Geometry geometry1) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getContactForces__SWIG_7(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1));
    return ret;
  }

  /// <summary>
  /// The normal-force queries mirror the getContactForces overloads argument for argument. Only the
  /// interop entry points they call differ.
  /// </summary>
  public Vec3 getNormalContactForces(RigidBody body1, RigidBody body2, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), (int)type);
    return ret;
  }

  public Vec3 getNormalContactForces(RigidBody body1, RigidBody body2) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_1(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2));
    return ret;
  }

  /// <summary>
  /// Single-body normal query; no partner or type is sent.
  /// </summary>
  public Vec3 getNormalContactForces(RigidBody body1) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_2(swigCPtr, RigidBody.getCPtr(body1));
    return ret;
  }

  /// <summary>
  /// Body-and-geometry normal query, with the type sent as its int value.
  /// </summary>
  public Vec3 getNormalContactForces(RigidBody body, ixdedorCollide.Geometry geometry, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_3(swigCPtr, RigidBody.getCPtr(body), ixdedorCollide.Geometry.getCPtr(geometry), (int)type);
    return ret;
  }

  public Vec3 getNormalContactForces(RigidBody body, ixdedorCollide.Geometry geometry) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_4(swigCPtr, RigidBody.getCPtr(body), ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public Vec3 getNormalContactForces(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_5(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), (int)type);
    return ret;
  }

  public Vec3 getNormalContactForces(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_6(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2));
    return ret;
  }

  public Vec3 getNormalContactForces(ixdedorCollide.Geometry geometry1) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getNormalContactForces__SWIG_7(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1));
    return ret;
  }

  /// <summary>
  /// The tangential-force queries follow the same eight-overload pattern as the two families above.
  /// </summary>
  public Vec3 getTangentialContactForces(RigidBody body1, RigidBody body2, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), (int)type);
    return ret;
  }

  public Vec3 getTangentialContactForces(RigidBody body1, RigidBody body2) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_1(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2));
    return ret;
  }

  public Vec3 getTangentialContactForces(RigidBody body1) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_2(swigCPtr, RigidBody.getCPtr(body1));
    return ret;
  }

  /// <summary>
  /// Body-and-geometry tangential query with an explicit contact type.
  /// </summary>
  public Vec3 getTangentialContactForces(RigidBody body, ixdedorCollide.Geometry geometry, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_3(swigCPtr, RigidBody.getCPtr(body), ixdedorCollide.Geometry.getCPtr(geometry), (int)type);
    return ret;
  }

  public Vec3 getTangentialContactForces(RigidBody body, ixdedorCollide.Geometry geometry) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_4(swigCPtr, RigidBody.getCPtr(body), ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public Vec3 getTangentialContactForces(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_5(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), (int)type);
    return ret;
  }

  public Vec3 getTangentialContactForces(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_6(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2));
    return ret;
  }

  public Vec3 getTangentialContactForces(ixdedorCollide.Geometry geometry1) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getTangentialContactForces__SWIG_7(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1));
    return ret;
  }

  /// <summary>
  /// This wrapper only forwards arguments. Any summing or taking of absolute values happens in the
  /// native call, not here.
  /// </summary>
  public Vec3 getSumAbsoluteContactForces(RigidBody body1, RigidBody body2, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), (int)type);
    return ret;
  }

  public Vec3 getSumAbsoluteContactForces(RigidBody body1, RigidBody body2) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_1(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2));
    return ret;
  }

  public Vec3 getSumAbsoluteContactForces(RigidBody body1) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_2(swigCPtr, RigidBody.getCPtr(body1));
    return ret;
  }

  /// <summary>
  /// Body-and-geometry form of the summed query, with an explicit contact type.
  /// </summary>
  public Vec3 getSumAbsoluteContactForces(RigidBody body, ixdedorCollide.Geometry geometry, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_3(swigCPtr, RigidBody.getCPtr(body), ixdedorCollide.Geometry.getCPtr(geometry), (int)type);
    return ret;
  }

  public Vec3 getSumAbsoluteContactForces(RigidBody body, ixdedorCollide.Geometry geometry) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_4(swigCPtr, RigidBody.getCPtr(body), ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public Vec3 getSumAbsoluteContactForces(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_5(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), (int)type);
    return ret;
  }

  public Vec3 getSumAbsoluteContactForces(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_6(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2));
    return ret;
  }

  public Vec3 getSumAbsoluteContactForces(ixdedorCollide.Geometry geometry1) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteContactForces__SWIG_7(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1));
    return ret;
  }

  /// <summary>
  /// The normal counterpart of the summed queries, with the same overload layout and argument
  /// conversions.
  /// </summary>
  public Vec3 getSumAbsoluteNormalContactForces(RigidBody body1, RigidBody body2, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), (int)type);
    return ret;
  }

  public Vec3 getSumAbsoluteNormalContactForces(RigidBody body1, RigidBody body2) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_1(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2));
    return ret;
  }

  public Vec3 getSumAbsoluteNormalContactForces(RigidBody body1) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_2(swigCPtr, RigidBody.getCPtr(body1));
    return ret;
  }

  /// <summary>
  /// Body-and-geometry summed normal query with an explicit type.
  /// </summary>
  public Vec3 getSumAbsoluteNormalContactForces(RigidBody body, ixdedorCollide.Geometry geometry, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_3(swigCPtr, RigidBody.getCPtr(body), ixdedorCollide.Geometry.getCPtr(geometry), (int)type);
    return ret;
  }

  public Vec3 getSumAbsoluteNormalContactForces(RigidBody body, ixdedorCollide.Geometry geometry) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_4(swigCPtr, RigidBody.getCPtr(body), ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public Vec3 getSumAbsoluteNormalContactForces(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_5(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), (int)type);
    return ret;
  }

  public Vec3 getSumAbsoluteNormalContactForces(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_6(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2));
    return ret;
  }

  public Vec3 getSumAbsoluteNormalContactForces(ixdedorCollide.Geometry geometry1) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteNormalContactForces__SWIG_7(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1));
    return ret;
  }

  /// <summary>
  /// The tangential counterpart of the summed queries, completing the six query families.
  /// </summary>
  public Vec3 getSumAbsoluteTangentialContactForces(RigidBody body1, RigidBody body2, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_0(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2), (int)type);
    return ret;
  }

  public Vec3 getSumAbsoluteTangentialContactForces(RigidBody body1, RigidBody body2) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_1(swigCPtr, RigidBody.getCPtr(body1), RigidBody.getCPtr(body2));
    return ret;
  }

  public Vec3 getSumAbsoluteTangentialContactForces(RigidBody body1) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_2(swigCPtr, RigidBody.getCPtr(body1));
    return ret;
  }

  /// <summary>
  /// Body-and-geometry summed tangential query with an explicit type.
  /// </summary>
  public Vec3 getSumAbsoluteTangentialContactForces(RigidBody body, ixdedorCollide.Geometry geometry, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_3(swigCPtr, RigidBody.getCPtr(body), ixdedorCollide.Geometry.getCPtr(geometry), (int)type);
    return ret;
  }

  public Vec3 getSumAbsoluteTangentialContactForces(RigidBody body, ixdedorCollide.Geometry geometry) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_4(swigCPtr, RigidBody.getCPtr(body), ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public Vec3 getSumAbsoluteTangentialContactForces(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, ContactForceReader.ContactType type) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_5(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), (int)type);
    return ret;
  }

  public Vec3 getSumAbsoluteTangentialContactForces(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_6(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2));
    return ret;
  }

  /// <summary>
  /// Single-geometry summed tangential query, the last forwarding overload.
  /// </summary>
  public Vec3 getSumAbsoluteTangentialContactForces(ixdedorCollide.Geometry geometry1) {
    Vec3 ret = ixdedorSWIGPINVOKE.ContactForceReader_getSumAbsoluteTangentialContactForces__SWIG_7(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1));
    return ret;
  }

  /// <summary>
  /// Hands another simulation's handle to the native reader after construction. Null is sent as a
  /// zero handle, and nothing is checked or thrown on the managed side.
  /// </summary>
  public void setSimulation(ixdedorSDK.Simulation simulation) {
    ixdedorSWIGPINVOKE.ContactForceReader_setSimulation(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

}

}
