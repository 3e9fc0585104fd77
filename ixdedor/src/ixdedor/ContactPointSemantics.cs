/*
 * Gives managed access to a native contact-point record through the same get and set names as
 * ContactPointPtr, each forwarding one call to ixdedorSWIGPINVOKE with swigCPtr. Whether Dispose
 * releases anything depends only on the ownership flag set at construction. Wrappers handed out by
 * ContactPointPtr.__deref__ are created non-owning, so they never release the record. Release runs
 * through Dispose or the finalizer, and the lock plus the flag reset limit it to one time.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Unlike ContactPointPtr it has no entity base: it passes false to the CSBase constructor and
/// keeps its own handle and ownership flag.
/// </summary>
public class ContactPointSemantics : CSBase, IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that must release the native object; it is cleared at the first release
  /// so later calls skip it.
  /// </summary>
  protected bool swigCMemOwn;

  public ContactPointSemantics(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactPointSemantics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the address without touching swigCMemOwn, so the current ownership flag then applies
  /// to the new address.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer passes false, but the release logic below does not read disposing, so both paths
  /// behave the same.
  /// </summary>
  ~ContactPointSemantics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose keeps the finalizer from running Dispose
    // a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass() == true) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
            // After a successful unreference the method returns at once. If an
            // AccessViolationException is thrown, it is swallowed and the method ends after the
            // lock; the flag is already cleared in both cases.
            return;
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Owned objects that are not reference counted are deleted through
          // delete_ContactPointSemantics.
          ixdedorSWIGPINVOKE.delete_ContactPointSemantics(swigCPtr);
        }
      }
    }
  }

  public Vec3 getPoint() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getPoint(swigCPtr);
  }

  public Vec3f getNormal() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getNormal(swigCPtr);
  }

  public Vec3f getTangentU() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getTangentU(swigCPtr);
  }

  public Vec3f getTangentV() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getTangentV(swigCPtr);
  }

  public double getDepth() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getDepth(swigCPtr);
  }

  /// <summary>
  /// Returns the raw byte; nothing on this side maps it to named states.
  /// </summary>
  public byte getState() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getState(swigCPtr);
  }

  public Vec3f getVelocity() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getVelocity(swigCPtr);
  }

  public Vec3 getLocalForce() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getLocalForce(swigCPtr);
  }

  /// <summary>
  /// The index-set wrapper is non-owning, so disposing this object does not free what it refers to.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t getIndexSet() {
    return new SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t(ixdedorSWIGPINVOKE.ContactPointSemantics_getIndexSet(swigCPtr), false);
  }

  public double getMaxNormalForce() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getMaxNormalForce(swigCPtr);
  }

  public bool getEnabled() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getEnabled(swigCPtr);
  }

  public uint getFaceIndex1() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getFaceIndex1(swigCPtr);
  }

  public uint getFaceIndex2() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getFaceIndex2(swigCPtr);
  }

  public byte getFaceFeature1() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getFaceFeature1(swigCPtr);
  }

  public byte getFaceFeature2() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getFaceFeature2(swigCPtr);
  }

  public double getArea() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getArea(swigCPtr);
  }

  public double getElasticRestLengthShape1() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getElasticRestLengthShape1(swigCPtr);
  }

  public double getElasticRestLengthShape2() {
    return ixdedorSWIGPINVOKE.ContactPointSemantics_getElasticRestLengthShape2(swigCPtr);
  }

  /// <summary>
  /// Set methods forward values without checks; only setIndexSet, which passes a wrapped pointer,
  /// rethrows a pending native exception.
  /// </summary>
  public void setPoint(Vec3 value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setPoint(swigCPtr, value);
  }

  public void setNormal(Vec3f value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setNormal(swigCPtr, value);
  }

  public void setTangentU(Vec3f value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setTangentU(swigCPtr, value);
  }

  public void setTangentV(Vec3f value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setTangentV(swigCPtr, value);
  }

  public void setDepth(double value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setDepth(swigCPtr, value);
  }

  public void setState(byte value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setState(swigCPtr, value);
  }

  public void setVelocity(Vec3f value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setVelocity(swigCPtr, value);
  }

  public void setLocalForce(Vec3 value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setLocalForce(swigCPtr, value);
  }

  public void setIndexSet(SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setIndexSet(swigCPtr, SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t.getCPtr(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxNormalForce(double value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setMaxNormalForce(swigCPtr, value);
  }

  public void setEnabled(bool value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setEnabled(swigCPtr, value);
  }

  public void setFaceIndex1(uint value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setFaceIndex1(swigCPtr, value);
  }

  public void setFaceIndex2(uint value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setFaceIndex2(swigCPtr, value);
  }

  public void setFaceFeature1(byte value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setFaceFeature1(swigCPtr, value);
  }

  public void setFaceFeature2(byte value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setFaceFeature2(swigCPtr, value);
  }

  public void setArea(double value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setArea(swigCPtr, value);
  }

  public void setElasticRestLengthShape1(double value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setElasticRestLengthShape1(swigCPtr, value);
  }

  public void setElasticRestLengthShape2(double value) {
    ixdedorSWIGPINVOKE.ContactPointSemantics_setElasticRestLengthShape2(swigCPtr, value);
  }

}

}
