/*
 * Exposes a native argument parser that is built empty or from a StringVector. It is queried by
 * key through find and read, and walked through getNumArguments and getArgument. Each call passes
 * the stored handle to the native library. Calls that take strings or vectors then rethrow any
 * pending native exception, so errors surface at the call site. The nested Argument wraps one
 * entry, with a name, a handled flag and an option test.
 */
namespace ixdedorIO {

using System;
using System.Runtime.InteropServices;

public class ArgumentParser : ixdedor.Referenced {
  /// <summary>
  /// Handle to the parser itself; the base class holds the pointer converted to ixdedor.Referenced
  /// by ArgumentParser_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  public ArgumentParser(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorIOSWIGPINVOKE.ArgumentParser_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ArgumentParser obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorIOSWIGPINVOKE.ArgumentParser_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // For a reference-counted parser, ownership is dropped first so repeated calls skip this
      // block. An access violation from unreference is swallowed, so base.Dispose still runs.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public ArgumentParser()
    : this(ixdedorIOSWIGPINVOKE.new_ArgumentParser__SWIG_0(), true) {
  }

  public ArgumentParser(ixdedor.StringVector arguments) : this(ixdedorIOSWIGPINVOKE.new_ArgumentParser__SWIG_1(ixdedor.StringVector.getCPtr(arguments)), true) {
    // Any error the native constructor recorded is thrown here, so a failed construction does not
    // return an object silently.
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three find overloads call separate native entry points and return the native int. The
  /// shorter ones omit findAlsoHandled, or both findAlsoHandled and startPosition.
  /// </summary>
  public int find(string key, uint startPosition, bool findAlsoHandled) {
    int ret = ixdedorIOSWIGPINVOKE.ArgumentParser_find__SWIG_0(swigCPtr, key, startPosition, findAlsoHandled);
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int find(string key, uint startPosition) {
    int ret = ixdedorIOSWIGPINVOKE.ArgumentParser_find__SWIG_1(swigCPtr, key, startPosition);
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int find(string key) {
    int ret = ixdedorIOSWIGPINVOKE.ArgumentParser_find__SWIG_2(swigCPtr, key);
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// read takes the same three parameter sets as find but returns the native bool.
  /// </summary>
  public bool read(string key, uint startPosition, bool findAlsoHandled) {
    bool ret = ixdedorIOSWIGPINVOKE.ArgumentParser_read__SWIG_0(swigCPtr, key, startPosition, findAlsoHandled);
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool read(string key, uint startPosition) {
    bool ret = ixdedorIOSWIGPINVOKE.ArgumentParser_read__SWIG_1(swigCPtr, key, startPosition);
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool read(string key) {
    bool ret = ixdedorIOSWIGPINVOKE.ArgumentParser_read__SWIG_2(swigCPtr, key);
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addArgument(string argumentName) {
    ixdedorIOSWIGPINVOKE.ArgumentParser_addArgument(swigCPtr, argumentName);
  }

  /// <summary>
  /// Returns the native result without checking for a pending exception, unlike find and read.
  /// </summary>
  public bool reportUnreadArguments() {
    bool ret = ixdedorIOSWIGPINVOKE.ArgumentParser_reportUnreadArguments(swigCPtr);
    return ret;
  }

  public uint getNumArguments() {
    uint ret = ixdedorIOSWIGPINVOKE.ArgumentParser_getNumArguments(swigCPtr);
    return ret;
  }

  public Argument getArgument(uint index) {
    IntPtr cPtr = ixdedorIOSWIGPINVOKE.ArgumentParser_getArgument(swigCPtr, index);
    // A zero pointer yields null. Otherwise the Argument is created with ownership false, so
    // disposing it never frees the native entry.
    Argument ret = (cPtr == IntPtr.Zero) ? null : new Argument(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_p_char getArgv() {
    IntPtr cPtr = ixdedorIOSWIGPINVOKE.ArgumentParser_getArgv(swigCPtr);
    // Returns an opaque handle rather than managed strings; ownership is false, so dropping it
    // frees nothing.
    SWIGTYPE_p_p_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_char(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the parser, this class derives from CSBase and carries its own disposal logic. That
  /// includes a finalizer, which releases an owned native entry if Dispose is never called.
  /// </summary>
  public class Argument : ixdedor.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Argument(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~Argument() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Suppressing finalization after an explicit Dispose keeps the finalizer from running
      // Dispose(false) again.
      System.GC.SuppressFinalize(this);
    }
    public static HandleRef getCPtr(Argument obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Ownership is cleared first on both paths. A reference-counted entry returns right after
        // unreference, or after a swallowed access violation, so the delete path is skipped. Any
        // other owned handle is freed with delete_ArgumentParser_Argument.
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
              return;
            } catch (System.AccessViolationException) { return; }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorIOSWIGPINVOKE.delete_ArgumentParser_Argument(swigCPtr);
          }
        }
      }
    }

    public Argument()
      : this(ixdedorIOSWIGPINVOKE.new_ArgumentParser_Argument__SWIG_0(), true) {
    }

    /// <summary>
    /// Construction from a name rethrows any pending native exception before the object is used.
    /// </summary>
    public Argument(string argumentName) : this(ixdedorIOSWIGPINVOKE.new_ArgumentParser_Argument__SWIG_1(argumentName), true) {
      if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getName() {
      string ret = ixdedorIOSWIGPINVOKE.ArgumentParser_Argument_getName(swigCPtr);
      return ret;
    }

    public bool getHandled() {
      bool ret = ixdedorIOSWIGPINVOKE.ArgumentParser_Argument_getHandled(swigCPtr);
      return ret;
    }

    public void setHandled(bool handled) {
      ixdedorIOSWIGPINVOKE.ArgumentParser_Argument_setHandled(swigCPtr, handled);
    }

    public bool isOption() {
      bool ret = ixdedorIOSWIGPINVOKE.ArgumentParser_Argument_isOption(swigCPtr);
      return ret;
    }

  }

}

}
