/*
 * Wraps a native array of ParticlePtr elements. It can be built empty, from a Buffer, from a
 * vector, or over a raw buffer, and it hands out element wrappers that do not own their native
 * memory. Pointer and disposal handling follow the same two-level pattern as ParticlePtr, with
 * delete_ParticlePtrArray for the non-referenced case.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class ParticlePtrArray : ixdedorData.AbstractArray {
  private HandleRef swigCPtr;
  /// <summary>
  /// Read once from the native side when the type is initialised. new hides the base class's
  /// IsScalar of the same name.
  /// </summary>
  public new static readonly bool IsScalar = ixdedorSWIGPINVOKE.ParticlePtrArray_IsScalar_get();

  public ParticlePtrArray(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ParticlePtrArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticlePtrArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ParticlePtrArray_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (System.AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ParticlePtrArray(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Wraps size elements starting at buffer's native pointer and marks the resulting array as
  /// owning. A null buffer passes a zero pointer.
  /// </summary>
  public static ParticlePtrArray raw(ParticlePtr buffer, uint size) {
    return new ParticlePtrArray(ixdedorSWIGPINVOKE.ParticlePtrArray_raw__SWIG_0(ParticlePtr.getCPtr(buffer), size), true);
  }

  public ParticlePtrArray() : this(ixdedorSWIGPINVOKE.new_ParticlePtrArray__SWIG_0(), true) {
  }

  public ParticlePtrArray(ixdedorData.Buffer buffer) : this(ixdedorSWIGPINVOKE.new_ParticlePtrArray__SWIG_1(ixdedorData.Buffer.getCPtr(buffer)), true) {
  }

  /// <summary>
  /// The vector-based constructors rethrow any exception the native side recorded. The empty and
  /// Buffer constructors do not check.
  /// </summary>
  public ParticlePtrArray(SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__ParticlePtr_t vec) : this(ixdedorSWIGPINVOKE.new_ParticlePtrArray__SWIG_2(SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__ParticlePtr_t.getCPtr(vec)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticlePtrArray(ParticlePtrVector vec) : this(ixdedorSWIGPINVOKE.new_ParticlePtrArray__SWIG_3(ParticlePtrVector.getCPtr(vec)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// back, front and at wrap element pointers with ownership false, so disposing an element wrapper
  /// frees nothing.
  /// </summary>
  public ParticlePtr back() {
    return new ParticlePtr(ixdedorSWIGPINVOKE.ParticlePtrArray_back__SWIG_0(swigCPtr), false);
  }

  public ParticlePtr front() {
    return new ParticlePtr(ixdedorSWIGPINVOKE.ParticlePtrArray_front__SWIG_0(swigCPtr), false);
  }

  public ParticlePtr at(uint index) {
    return new ParticlePtr(ixdedorSWIGPINVOKE.ParticlePtrArray_at__SWIG_0(swigCPtr, index), false);
  }

  /// <summary>
  /// begin and end return null when the native side gives a zero pointer. back, front and at make
  /// no such check.
  /// </summary>
  public ParticlePtr begin() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticlePtrArray_begin(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ParticlePtr(cPtr, false);
  }

  public ParticlePtr end() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticlePtrArray_end(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ParticlePtr(cPtr, false);
  }

  /// <summary>
  /// Both overloads pass numElements and the unmanaged localResult pointer through and return the
  /// native uint result. The shorter overload omits sortIndex.
  /// </summary>
  public uint commitResult(uint numElements, IntPtr localResult, uint sortIndex) {
    return ixdedorSWIGPINVOKE.ParticlePtrArray_commitResult__SWIG_0(swigCPtr, numElements, localResult, sortIndex);
  }

  public uint commitResult(uint numElements, IntPtr localResult) {
    return ixdedorSWIGPINVOKE.ParticlePtrArray_commitResult__SWIG_1(swigCPtr, numElements, localResult);
  }

}

}
