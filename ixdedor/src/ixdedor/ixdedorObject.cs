/*
 * Wraps a native named object derived from Referenced and exposes naming, ids, path building and
 * navigation to a context, a root context and the next sibling. It also offers a rebind switch and
 * a name generator as static native calls. Strings cross the boundary as UTF-8 bytes through the
 * ixdedorSWIG helpers in both directions. Navigation results are wrapped without ownership, so
 * disposing them never releases the native objects they point to. The nested Event class follows
 * the same pattern of own pointer, upcast and dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {
public class ixdedorObject : Referenced {
  /// <summary>
  /// Holds the original pointer for this class's own calls; the base holds an upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  public ixdedorObject(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ixdedorObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ixdedorObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are replaced together so that this class and the Referenced base keep pointing at
  /// the same native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ixdedorObject_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Inside the lock, swigCMemOwn is cleared before unreference runs so the reference is dropped at
  /// most once. An owned instance that is not a referenced class throws because the native
  /// destructor is not public. Otherwise the base then runs its own release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
                      // Attempt to access invalid memory.  Failure related to memory garbage collection.
                      // Should not be triggered if programmer follows pattern in swig documentation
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
  /// The flag is static and not tied to any instance; getEnableRebind reads it back.
  /// </summary>
  public static void setEnableRebind(bool flag) {
    ixdedorSWIGPINVOKE.ixdedorObject_setEnableRebind(flag);
  }

  public static bool getEnableRebind() {
    bool ret = ixdedorSWIGPINVOKE.ixdedorObject_getEnableRebind();
    return ret;
  }

  public static string generateName(string bindPath) {
    // bindPath is sent as UTF-8 bytes and the result is decoded the same way. A pending native
    // exception is rethrown before the string is returned.
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ixdedorObject_generateName(ixdedorSWIG.StringToUtf8Bytes(bindPath)));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is encoded to UTF-8 before the native constructor runs, and the new wrapper owns the
  /// object it creates.
  /// </summary>
  public ixdedorObject(string name) : this(ixdedorSWIGPINVOKE.new_ixdedorObject__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedorObject() : this(ixdedorSWIGPINVOKE.new_ixdedorObject__SWIG_1(), true) {
  }

  public string getName() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ixdedorObject_getName(swigCPtr));
    return ret;
  }

  public void setName(string name) {
    ixdedorSWIGPINVOKE.ixdedorObject_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ixdedorObject_getImplementationName(swigCPtr));
    return ret;
  }

  public string fullName() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ixdedorObject_fullName(swigCPtr));
    return ret;
  }

  public string fullPath() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ixdedorObject_fullPath__SWIG_0(swigCPtr));
    return ret;
  }

  public string fullPath(ixdedorObject root) {
    // A null root is sent as a zero pointer.
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ixdedorObject_fullPath__SWIG_1(swigCPtr, ixdedorObject.getCPtr(root)));
    return ret;
  }

  public uint getId() {
    uint ret = ixdedorSWIGPINVOKE.ixdedorObject_getId(swigCPtr);
    return ret;
  }

  public ixdedorObject getContext() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ixdedorObject_getContext__SWIG_0(swigCPtr);
    // The false argument marks the wrapper as non-owning, so its Dispose leaves the context alive.
    // A zero pointer returns null. Each call builds a fresh wrapper, so two calls give distinct
    // managed objects.
    ixdedorObject ret = (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
    return ret;
  }

  public ixdedorObject getRootContext() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ixdedorObject_getRootContext__SWIG_0(swigCPtr);
    // Non-owning in the same way as getContext, and null when no root pointer comes back.
    ixdedorObject ret = (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
    return ret;
  }

  public bool hasParent(ixdedorObject node) {
    // A null node is sent as a zero pointer.
    bool ret = ixdedorSWIGPINVOKE.ixdedorObject_hasParent(swigCPtr, ixdedorObject.getCPtr(node));
    return ret;
  }

  public ixdedorObject getNextSibling() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ixdedorObject_getNextSibling__SWIG_0(swigCPtr);
    // Non-owning; returns null when the native side returns no sibling.
    ixdedorObject ret = (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
    return ret;
  }

  public bool isUnique() {
    bool ret = ixdedorSWIGPINVOKE.ixdedorObject_isUnique(swigCPtr);
    return ret;
  }

  public virtual void printSubtree() {
    ixdedorSWIGPINVOKE.ixdedorObject_printSubtree(swigCPtr);
  }

  public virtual void setContext(ixdedorObject context) {
    // A null context is sent as a zero pointer, and no pending-exception check follows this call.
    ixdedorSWIGPINVOKE.ixdedorObject_setContext(swigCPtr, ixdedorObject.getCPtr(context));
  }

  public virtual void rebind() {
    ixdedorSWIGPINVOKE.ixdedorObject_rebind(swigCPtr);
  }

  public void setId(uint id) {
    ixdedorSWIGPINVOKE.ixdedorObject_setId(swigCPtr, id);
  }

  /// <summary>
  /// Nested wrapper with the same ownership rules as ixdedorObject. It keeps its own pointer, upcast
  /// for the Referenced base.
  /// </summary>
  public class Event : Referenced {
    /// <summary>
    /// Keeps Event's own pointer separate from the upcast pointer given to Referenced.
    /// </summary>
    private HandleRef swigCPtr;

    public Event(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ixdedorObject_Event_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Event obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Replaces both handles together, as the outer class does.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ixdedorObject_Event_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Follows the same release rules as the outer class: a referenced instance is unreferenced
    /// once, and an owned instance without a public destructor throws. The base release comes last.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
                      // Attempt to access invalid memory.  Failure related to memory garbage collection.
                      // Should not be triggered if programmer follows pattern in swig documentation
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
    /// The wrapper owns the newly created native Event.
    /// </summary>
    public Event() : this(ixdedorSWIGPINVOKE.new_ixdedorObject_Event(), true) {
    }

  }

}

}
