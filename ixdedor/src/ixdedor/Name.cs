/*
 * Wraps a native Name string object. Most calls pass text in and out as UTF-8 bytes, while the
 * string constructor and c_str use plain string marshalling. Instances made by the constructors
 * own their native object and release it in Dispose, through unreference or delete_Name. Assign,
 * the comparisons, Plus and swap check for a pending native exception and rethrow it.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class Name : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Name(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Name obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~Name() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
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
          ixdedorSWIGPINVOKE.delete_Name(swigCPtr);
        }
      }
    }
  }

  public Name() : this(ixdedorSWIGPINVOKE.new_Name__SWIG_0(), true) {
  }

  /// <summary>
  /// The string is handed over directly, without StringToUtf8Bytes, unlike Assign and the
  /// comparisons.
  /// </summary>
  public Name(string name) : this(ixdedorSWIGPINVOKE.new_Name__SWIG_1(name), true) {
  }

  /// <summary>
  /// Decodes the returned bytes as UTF-8; c_str below takes the marshalled string directly, without
  /// that decoding.
  /// </summary>
  public string str() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Name_str(swigCPtr));
    return ret;
  }

  public string c_str() {
    string ret = ixdedorSWIGPINVOKE.Name_c_str(swigCPtr);
    return ret;
  }

  public uint length() {
    return ixdedorSWIGPINVOKE.Name_length(swigCPtr);
  }

  public uint size() {
    return ixdedorSWIGPINVOKE.Name_size(swigCPtr);
  }

  public bool empty() {
    return ixdedorSWIGPINVOKE.Name_empty(swigCPtr);
  }

  /// <summary>
  /// The returned Name does not own its pointer, so disposing it leaves the native object alone.
  /// </summary>
  public Name Assign(string other) {
    Name ret = new Name(ixdedorSWIGPINVOKE.Name_Assign__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(other)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(string other) {
    bool ret = ixdedorSWIGPINVOKE.Name_EqualWith__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(string other) {
    bool ret = ixdedorSWIGPINVOKE.Name_NotEqualWith__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Concatenation returns a plain C# string decoded from UTF-8, not a Name.
  /// </summary>
  public string Plus(string other) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Name_Plus__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(other)));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint hash() {
    return ixdedorSWIGPINVOKE.Name_hash(swigCPtr);
  }

  /// <summary>
  /// A null rhs is passed as a zero pointer, and any pending native exception is rethrown.
  /// </summary>
  public void swap(Name rhs) {
    ixdedorSWIGPINVOKE.Name_swap(swigCPtr, Name.getCPtr(rhs));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
