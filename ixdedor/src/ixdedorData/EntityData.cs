/*
 * Wraps native per-entity data. It covers the element count, mapping between ids and indices,
 * global order lookup, single and bulk instance creation, presizing and batched creation. Every
 * method forwards this wrapper's handle to native code with no checks on the managed side. The
 * instance property exposes the native instance array as a non-owning wrapper.
 */
namespace ixdedorData {

using System;
using System.Runtime.InteropServices;

public class EntityData : ixdedor.ixdedorObject {
  private HandleRef swigCPtr;

  public EntityData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDataSWIGPINVOKE.EntityData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EntityData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorDataSWIGPINVOKE.EntityData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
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
          // Entity data that is not reference-counted cannot be deleted from here. An owning
          // wrapper clears its flag and throws, which skips base.Dispose.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The element count is 64-bit, while the id, index and creation methods use 32-bit values.
  /// </summary>
  public ulong numElements() {
    return ixdedorDataSWIGPINVOKE.EntityData_numElements(swigCPtr);
  }

  public uint getGlobalOrder(uint index) {
    return ixdedorDataSWIGPINVOKE.EntityData_getGlobalOrder(swigCPtr, index);
  }

  /// <summary>
  /// idToIndex and indexToId each translate one way. The managed side neither caches nor validates
  /// the mapping.
  /// </summary>
  public uint idToIndex(uint id) {
    return ixdedorDataSWIGPINVOKE.EntityData_idToIndex(swigCPtr, id);
  }

  public uint indexToId(uint index) {
    return ixdedorDataSWIGPINVOKE.EntityData_indexToId(swigCPtr, index);
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedorData__EntityPtr_t instance {
    set {
      ixdedorDataSWIGPINVOKE.EntityData_instance_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedorData__EntityPtr_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorDataSWIGPINVOKE.EntityData_instance_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedorData__EntityPtr_t(cPtr, false);
    } 
  }

  /// <summary>
  /// createInstance and createInstances return a 32-bit value from native code that the wrapper
  /// does not interpret.
  /// </summary>
  public uint createInstance() {
    return ixdedorDataSWIGPINVOKE.EntityData_createInstance(swigCPtr);
  }

  public uint createInstances(uint numInstances) {
    return ixdedorDataSWIGPINVOKE.EntityData_createInstances(swigCPtr, numInstances);
  }

  public void presize(uint size) {
    ixdedorDataSWIGPINVOKE.EntityData_presize(swigCPtr, size);
  }

  /// <summary>
  /// The wrapper keeps no batch state of its own, so both batch calls go straight to native code.
  /// </summary>
  public void setInstanceBatchSize(uint size) {
    ixdedorDataSWIGPINVOKE.EntityData_setInstanceBatchSize(swigCPtr, size);
  }

  public void commitInstanceBatch() {
    ixdedorDataSWIGPINVOKE.EntityData_commitInstanceBatch(swigCPtr);
  }

}

}
