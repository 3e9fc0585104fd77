/*
 * Wraps a native statistics registry and its tree of provider handles and data entries, passing
 * each call to ixdedorSWIGPINVOKE with the native pointer held in a HandleRef. Callers reach
 * Statistics through the static instance(). From it they register providers, report timings and
 * read timing strings or info. They also walk ProviderHandle nodes from getRootProviderHandle or
 * getProviderHandle, going down through getChild. A node exposes a data table, and reportTiming
 * returns AbstractData entries. Wrappers handed back by lookups do not own their native object,
 * but a ProviderHandle built with its public constructor does.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class Statistics : Singleton {
  /// <summary>
  /// Holds the unconverted native pointer, separate from the upcast one the base class keeps.
  /// HandleRef keeps this wrapper from being collected while a native call that uses it is still
  /// running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by Statistics_SWIGUpcast, while this class keeps
  /// the original. cMemoryOwn decides whether Dispose releases the native object.
  /// </summary>
  public Statistics(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Statistics_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Statistics obj) {
    // A null wrapper becomes a zero handle, so passing null to a native call sends a null pointer
    // instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both levels must be repointed together: this class's handle, and the upcast pointer stored by
  /// the base; updating only one would leave them out of step.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Statistics_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the wrapper, and ownership is cleared before the release, so a second or
  /// concurrent Dispose finds nothing to release. A wrapper that never owned its object, such as
  /// one from instance(), goes straight to base.Dispose.
  /// </summary>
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
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Tree node with a name, an owner pointer, a parent and children reachable by name or index. Its
/// pointer and disposal handling mirror Statistics but upcast through
/// Statistics_ProviderHandle_SWIGUpcast.
/// </summary>
public class ProviderHandle : Referenced {
  private HandleRef swigCPtr;

  public ProviderHandle(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Statistics_ProviderHandle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ProviderHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Statistics_ProviderHandle_SWIGUpcast(cPtr));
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
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native handle for owner under statistics and owns it, so Dispose releases it. A null
  /// statistics reaches native as a zero pointer.
  /// </summary>
  public ProviderHandle(System.IntPtr owner, ixdedor.Statistics statistics) : this(ixdedorSWIGPINVOKE.new_Statistics_ProviderHandle(owner, Statistics.getCPtr(statistics)), true) {
  }

  public string getName() {
    return ixdedorSWIGPINVOKE.Statistics_ProviderHandle_getName(swigCPtr);
  }

  public void setName(string name) {
    ixdedorSWIGPINVOKE.Statistics_ProviderHandle_setName(swigCPtr, name);
  }

  public IntPtr getOwner() {
    IntPtr ret = ixdedorSWIGPINVOKE.Statistics_ProviderHandle_getOwner__SWIG_0(swigCPtr);
    return ret;
  }

  public ixdedor.Statistics.ProviderHandle getParent() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Statistics_ProviderHandle_getParent(swigCPtr);
    // A zero pointer yields null; otherwise a new non-owning wrapper is built, so two calls give
    // distinct C# objects and disposing either leaves the native node alone.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Statistics.ProviderHandle(cPtr, false);
  }

  public void addChild(ixdedor.Statistics.ProviderHandle child) {
    ixdedorSWIGPINVOKE.Statistics_ProviderHandle_addChild(swigCPtr, ixdedor.Statistics.ProviderHandle.getCPtr(child));
  }

  /// <summary>
  /// Null when native returns a zero pointer; the wrapper does not own the child.
  /// </summary>
  public ixdedor.Statistics.ProviderHandle getChild(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Statistics_ProviderHandle_getChild__SWIG_0(swigCPtr, name);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Statistics.ProviderHandle(cPtr, false);
  }

  /// <summary>
  /// Together with getNumChildren this walks the children from C#; the index is passed unchanged.
  /// </summary>
  public ixdedor.Statistics.ProviderHandle getChild(uint index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Statistics_ProviderHandle_getChild__SWIG_1(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Statistics.ProviderHandle(cPtr, false);
  }

  public uint getNumChildren() {
    uint ret = ixdedorSWIGPINVOKE.Statistics_ProviderHandle_getNumChildren(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The opaque wrapper is created with ownership false over the native child container.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Statistics__ProviderHandle_t_t getChildren() {
    SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Statistics__ProviderHandle_t_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Statistics__ProviderHandle_t_t(ixdedorSWIGPINVOKE.Statistics_ProviderHandle_getChildren(swigCPtr), false);
    return ret;
  }

  public bool isTaskNode() {
    bool ret = ixdedorSWIGPINVOKE.Statistics_ProviderHandle_isTaskNode(swigCPtr);
    return ret;
  }

  public bool isImplicit() {
    bool ret = ixdedorSWIGPINVOKE.Statistics_ProviderHandle_isImplicit(swigCPtr);
    return ret;
  }

  public bool isRoot() {
    bool ret = ixdedorSWIGPINVOKE.Statistics_ProviderHandle_isRoot(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each clear overload has its own native entry point; the shorter ones leave the omitted flags
  /// to the native side.
  /// </summary>
  public void clear(bool recursive, bool clearAccumulated) {
    ixdedorSWIGPINVOKE.Statistics_ProviderHandle_clear__SWIG_0(swigCPtr, recursive, clearAccumulated);
  }

  public void clear(bool recursive) {
    ixdedorSWIGPINVOKE.Statistics_ProviderHandle_clear__SWIG_1(swigCPtr, recursive);
  }

  public void clear() {
    ixdedorSWIGPINVOKE.Statistics_ProviderHandle_clear__SWIG_2(swigCPtr);
  }

  public SWIGTYPE_p_HashTableT_char_const_p_ixdedor__ref_ptrT_ixdedor__Statistics__AbstractData_t_t getDataTable() {
    SWIGTYPE_p_HashTableT_char_const_p_ixdedor__ref_ptrT_ixdedor__Statistics__AbstractData_t_t ret = new SWIGTYPE_p_HashTableT_char_const_p_ixdedor__ref_ptrT_ixdedor__Statistics__AbstractData_t_t(ixdedorSWIGPINVOKE.Statistics_ProviderHandle_getDataTable(swigCPtr), false);
    return ret;
  }
}

  /// <summary>
  /// A named statistic with a timing flag and both current and accumulated text forms. It handles
  /// pointers and disposal the same way ProviderHandle does.
  /// </summary>
  public class AbstractData : Referenced {
    private HandleRef swigCPtr;

    public AbstractData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Statistics_AbstractData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(AbstractData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Statistics_AbstractData_SWIGUpcast(cPtr));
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
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    public string getName() {
      return ixdedorSWIGPINVOKE.Statistics_AbstractData_getName(swigCPtr);
    }

    public bool isTiming() {
      bool ret = ixdedorSWIGPINVOKE.Statistics_AbstractData_isTiming(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Fills a caller-supplied native string, then rethrows any exception the native call left in
    /// SWIGPendingException. The parameterless overload instead returns a managed string decoded
    /// from UTF-8.
    /// </summary>
    public void toString(SWIGTYPE_p_ixdedor__String result) {
      ixdedorSWIGPINVOKE.Statistics_AbstractData_toString__SWIG_0(swigCPtr, SWIGTYPE_p_ixdedor__String.getCPtr(result));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string toString() {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Statistics_AbstractData_toString__SWIG_1(swigCPtr));
      return ret;
    }

    /// <summary>
    /// Returns null for a zero pointer, otherwise a Value wrapper that does not own its object.
    /// </summary>
    public virtual global::ixdedorData.Value toValue() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.Statistics_AbstractData_toValue(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new global::ixdedorData.Value(cPtr, false);
    }

    public void accumulatedToString(SWIGTYPE_p_ixdedor__String result) {
      ixdedorSWIGPINVOKE.Statistics_AbstractData_accumulatedToString__SWIG_0(swigCPtr, SWIGTYPE_p_ixdedor__String.getCPtr(result));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string accumulatedToString() {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Statistics_AbstractData_accumulatedToString__SWIG_1(swigCPtr));
      return ret;
    }

    public virtual void clear(bool clearAccumulated) {
      ixdedorSWIGPINVOKE.Statistics_AbstractData_clear__SWIG_0(swigCPtr, clearAccumulated);
    }

    public virtual void clear() {
      ixdedorSWIGPINVOKE.Statistics_AbstractData_clear__SWIG_1(swigCPtr);
    }

    public void setIsTiming(bool isTiming) {
      ixdedorSWIGPINVOKE.Statistics_AbstractData_setIsTiming__SWIG_0(swigCPtr, isTiming);
    }

    /// <summary>
    /// With no argument, the flag value is left to the native default.
    /// </summary>
    public void setIsTiming() {
      ixdedorSWIGPINVOKE.Statistics_AbstractData_setIsTiming__SWIG_1(swigCPtr);
    }
  }

  /// <summary>
  /// setEnable, getEnable and isEnabled each call a separate native function, and nothing here ties
  /// their results together.
  /// </summary>
  public void setEnable(bool arg0) {
    ixdedorSWIGPINVOKE.Statistics_setEnable(swigCPtr, arg0);
  }

  public bool getEnable() {
    bool ret = ixdedorSWIGPINVOKE.Statistics_getEnable(swigCPtr);
    return ret;
  }

  public bool isEnabled() {
    bool ret = ixdedorSWIGPINVOKE.Statistics_isEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Pointers are passed unchanged. name goes through default string marshalling rather than the
  /// UTF-8 helpers that getTimingString uses.
  /// </summary>
  public bool registerDataProvider(System.IntPtr provider, string name, System.IntPtr context) {
    bool ret = ixdedorSWIGPINVOKE.Statistics_registerDataProvider__SWIG_0(swigCPtr, provider, name, context);
    return ret;
  }

  public bool registerDataProvider(System.IntPtr provider, string name) {
    bool ret = ixdedorSWIGPINVOKE.Statistics_registerDataProvider__SWIG_1(swigCPtr, provider, name);
    return ret;
  }

  /// <summary>
  /// Null for a zero pointer; otherwise a non-owning handle wrapper.
  /// </summary>
  public SWIGTYPE_p_ixdedor__TaskTimingReportHandle registerTaskTimerProvider(System.IntPtr provider, string name, System.IntPtr context) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Statistics_registerTaskTimerProvider(swigCPtr, provider, name, context);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__TaskTimingReportHandle(cPtr, false);
  }

  public bool unregisterDataProvider(System.IntPtr provider) {
    bool ret = ixdedorSWIGPINVOKE.Statistics_unregisterDataProvider(swigCPtr, provider);
    return ret;
  }

  public void setContext(System.IntPtr instance, System.IntPtr context) {
    ixdedorSWIGPINVOKE.Statistics_setContext(swigCPtr, instance, context);
  }

  /// <summary>
  /// The result wrapper is built before the pending-exception check, so when native recorded an
  /// error the wrapper is dropped and the exception is thrown. A null timer is sent as a zero
  /// pointer.
  /// </summary>
  public ixdedor.Statistics.AbstractData reportTiming(System.IntPtr instance, string name, ixdedor.Timer timer) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Statistics_reportTiming(swigCPtr, instance, name, ixdedor.Timer.getCPtr(timer));
    ixdedor.Statistics.AbstractData ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Statistics.AbstractData(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Statistics.AbstractData reportAdditionalTiming(System.IntPtr instance, string name, ixdedor.Timer timer) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Statistics_reportAdditionalTiming(swigCPtr, instance, name, ixdedor.Timer.getCPtr(timer));
    ixdedor.Statistics.AbstractData ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Statistics.AbstractData(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both names are encoded to UTF-8 bytes and the result is decoded back. The overload without
  /// providerIndex leaves the index to native.
  /// </summary>
  public string getTimingString(string providerName, string dataName, uint providerIndex) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Statistics_getTimingString__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(providerName), ixdedorSWIG.StringToUtf8Bytes(dataName), providerIndex));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getTimingString(string providerName, string dataName) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Statistics_getTimingString__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(providerName), ixdedorSWIG.StringToUtf8Bytes(dataName)));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The P/Invoke call returns TimingInfo directly, so there is no pointer-to-wrapper step or null
  /// check.
  /// </summary>
  public TimingInfo getTimingInfo(string providerName, string dataName, uint providerIndex) {
    TimingInfo ret = ixdedorSWIGPINVOKE.Statistics_getTimingInfo__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(providerName), ixdedorSWIG.StringToUtf8Bytes(dataName), providerIndex);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimingInfo getTimingInfo(string providerName, string dataName) {
    TimingInfo ret = ixdedorSWIGPINVOKE.Statistics_getTimingInfo__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(providerName), ixdedorSWIG.StringToUtf8Bytes(dataName));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null when native has no handle for instance; otherwise a non-owning wrapper.
  /// </summary>
  public ixdedor.Statistics.ProviderHandle getProviderHandle(System.IntPtr instance) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Statistics_getProviderHandle(swigCPtr, instance);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Statistics.ProviderHandle(cPtr, false);
  }

  public ixdedor.Statistics.ProviderHandle getRootProviderHandle() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Statistics_getRootProviderHandle(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Statistics.ProviderHandle(cPtr, false);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Statistics__ProviderHandle_t_t getProviderHandles(string name) {
    SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Statistics__ProviderHandle_t_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Statistics__ProviderHandle_t_t(ixdedorSWIGPINVOKE.Statistics_getProviderHandles(swigCPtr, name), false);
    return ret;
  }

  public void clear() {
    ixdedorSWIGPINVOKE.Statistics_clear(swigCPtr);
  }

  public void clearCurrent() {
    ixdedorSWIGPINVOKE.Statistics_clearCurrent(swigCPtr);
  }

  /// <summary>
  /// The text is decoded from UTF-8; the parameterless overload leaves includeTaskTimers to native.
  /// </summary>
  public string printed(bool includeTaskTimers) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Statistics_printed__SWIG_0(swigCPtr, includeTaskTimers));
    return ret;
  }

  public string printed() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Statistics_printed__SWIG_1(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Each call wraps the native singleton in a new non-owning wrapper, so disposing it never
  /// releases the registry. It returns null when native returns zero.
  /// </summary>
  public static Statistics instance() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Statistics_instance();
    return (cPtr == IntPtr.Zero) ? null : new Statistics(cPtr, false);
  }

  public static bool hasInstance() {
    bool ret = ixdedorSWIGPINVOKE.Statistics_hasInstance();
    return ret;
  }

}

}
