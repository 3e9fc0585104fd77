/*
 * Wraps a native reference handle to a ScriptIDE so managed code can create, copy, compare and
 * release it, and can forward editor operations to the native object: source updates, autocomplete
 * queries, and caret and name lookups. Every call passes swigCPtr through
 * ixdedorPythonSWIGPINVOKE. swigCMemOwn decides whether Dispose releases the native side. Methods
 * that return other objects wrap the returned pointer without ownership, so only wrappers created
 * with cMemoryOwn true ever release anything.
 */
namespace ixdedorPython {
using System;
using System.Runtime.InteropServices;

public class ScriptIDERef : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this object, so the wrapper is not collected while a
  /// native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object; it is cleared before
  /// the release so a later Dispose or the finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without calling native code; pass cMemoryOwn true only when
  /// this wrapper should release that pointer on Dispose.
  /// </summary>
  public ScriptIDERef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer and no
  /// managed NullReferenceException is raised here.
  /// </summary>
  public static HandleRef getCPtr(ScriptIDERef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the pointer and leaves swigCMemOwn unchanged, so ownership of the new pointer
  /// follows whatever the flag already says.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr  = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Finalizer path: releases the native object only if Dispose was never called, because Dispose
  /// suppresses finalization.
  /// </summary>
  ~ScriptIDERef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on this makes Dispose calls on one object run one at a time; together with the
  /// ownership check and the flag reset, the native object is released at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects are released by dropping this wrapper's reference with
      // unreference, and any AccessViolationException raised during that call is caught and
      // ignored; other objects are deleted outright through delete_ScriptIDERef.
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException ) {}
        }
      }
      else
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorPythonSWIGPINVOKE.delete_ScriptIDERef(swigCPtr);
        }
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it.
  /// </summary>
  public ScriptIDERef() : this(ixdedorPythonSWIGPINVOKE.new_ScriptIDERef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null ptr reaches the native constructor as a zero pointer through ScriptIDE.getCPtr.
  /// </summary>
  public ScriptIDERef(ScriptIDE ptr) : this(ixdedorPythonSWIGPINVOKE.new_ScriptIDERef__SWIG_1(ScriptIDE.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Builds a new owning native copy of rp; if the native side recorded an exception, it is
  /// rethrown here after the wrapper already exists.
  /// </summary>
  public ScriptIDERef(ScriptIDERef rp) : this(ixdedorPythonSWIGPINVOKE.new_ScriptIDERef__SWIG_2(ScriptIDERef.getCPtr(rp)), true) {
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp into this native object and returns a non-owning wrapper around the pointer the
  /// native call hands back, so disposing the result releases nothing.
  /// </summary>
  public ScriptIDERef Assign(ScriptIDERef rp) {
    ScriptIDERef ret = new ScriptIDERef(ixdedorPythonSWIGPINVOKE.ScriptIDERef_Assign__SWIG_0(swigCPtr, ScriptIDERef.getCPtr(rp)), false);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptIDERef Assign(ScriptIDE ptr) {
    return new ScriptIDERef(ixdedorPythonSWIGPINVOKE.ScriptIDERef_Assign__SWIG_1(swigCPtr, ScriptIDE.getCPtr(ptr)), false);
  }

  public bool LessThan(ScriptIDERef rp) {
    bool ret = ixdedorPythonSWIGPINVOKE.ScriptIDERef_LessThan(swigCPtr, ScriptIDERef.getCPtr(rp));
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this returns a wrapper even when the native pointer is zero.
  /// </summary>
  public ScriptIDE __ref__() {
    return new ScriptIDE(ixdedorPythonSWIGPINVOKE.ScriptIDERef___ref__(swigCPtr), false);
  }

  public ScriptIDE __deref__() {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptIDERef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScriptIDE(cPtr, false);
  }

  public ScriptIDE get() {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptIDERef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScriptIDE(cPtr, false);
  }

  public bool Not() {
    return ixdedorPythonSWIGPINVOKE.ScriptIDERef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorPythonSWIGPINVOKE.ScriptIDERef_isValid(swigCPtr);
  }

  /// <summary>
  /// The returned ScriptIDE wrapper does not own the pointer; a zero pointer gives null.
  /// </summary>
  public ScriptIDE release() {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptIDERef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScriptIDE(cPtr, false);
  }

  public void forceClear() {
    ixdedorPythonSWIGPINVOKE.ScriptIDERef_forceClear(swigCPtr);
  }

  public void swap(ScriptIDERef rp) {
    ixdedorPythonSWIGPINVOKE.ScriptIDERef_swap(swigCPtr, ScriptIDERef.getCPtr(rp));
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The source text reaches native code as UTF-8 bytes from StringToUtf8Bytes.
  /// </summary>
  public void updateSourceCode(string sourceCode) {
    ixdedorPythonSWIGPINVOKE.ScriptIDERef_updateSourceCode(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(sourceCode));
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void queryAutoComplete(string sourceCode, int caretLine, int caretColumn, bool readOnly, bool scopeChange) {
    ixdedorPythonSWIGPINVOKE.ScriptIDERef_queryAutoComplete(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(sourceCode), caretLine, caretColumn, readOnly, scopeChange);
    if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAutocomplete(ScriptIDEAutocomplete autocomplete) {
    ixdedorPythonSWIGPINVOKE.ScriptIDERef_setAutocomplete(swigCPtr, ScriptIDEAutocomplete.getCPtr(autocomplete));
  }

  public ScriptIDEAutocomplete getAutocomplete() {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptIDERef_getAutocomplete(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScriptIDEAutocomplete(cPtr, false);
  }

  public void setInterpreter(ScriptIDEInterpreter interpreter) {
    ixdedorPythonSWIGPINVOKE.ScriptIDERef_setInterpreter(swigCPtr, ScriptIDEInterpreter.getCPtr(interpreter));
  }

  public ScriptIDEInterpreter getInterpreter() {
    IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptIDERef_getInterpreter(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScriptIDEInterpreter(cPtr, false);
  }

  /// <summary>
  /// The native UTF-8 result is turned back into a managed string with Utf8BytesToString.
  /// </summary>
  public String getIdentifyingName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPythonSWIGPINVOKE.ScriptIDERef_getIdentifyingName(swigCPtr));
  }

  public String getSourceCode() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPythonSWIGPINVOKE.ScriptIDERef_getSourceCode(swigCPtr));
  }

  public int getCaretX() {
    return ixdedorPythonSWIGPINVOKE.ScriptIDERef_getCaretX(swigCPtr);
  }

  public int getCaretY() {
    return ixdedorPythonSWIGPINVOKE.ScriptIDERef_getCaretY(swigCPtr);
  }

  /// <summary>
  /// The overloads with and without ptr call separate native functions; Dispose uses the
  /// parameterless unreference.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorPythonSWIGPINVOKE.ScriptIDERef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorPythonSWIGPINVOKE.ScriptIDERef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorPythonSWIGPINVOKE.ScriptIDERef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorPythonSWIGPINVOKE.ScriptIDERef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return ixdedorPythonSWIGPINVOKE.ScriptIDERef_getReferenceCount(swigCPtr);
  }

}

}
