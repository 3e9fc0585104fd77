/*
 * Wraps a native configuration-script object for managed callers. Each public method passes the
 * stored native handle and its arguments to a matching entry point in ixdedorCFGSWIGPINVOKE, and
 * most then rethrow any exception the native side left pending before returning the result. The
 * handle stored at construction is the state every call reads. Dispose releases it either by
 * dropping a reference or through the base class. Plain values and the small vector structs cross
 * by value or by ref, while wrapper types cross as raw handles obtained from their static getCPtr.
 * The nested Scope and ScopeStackContent wrappers carry the scope snapshots that getScope hands
 * out and restoreScope takes back.
 */
namespace ixdedorCFG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Inherits from ixdedor.Referenced, which keeps its own upcast copy of the native pointer. This
/// class keeps the unconverted pointer, which its own entry points expect.
/// </summary>
public class ConfigScript : ixdedor.Referenced {
  /// <summary>
  /// The `new` modifier hides the base field of the same name, so each class keeps the pointer form
  /// its own calls need. Wrapping it in a HandleRef tied to this object keeps the wrapper reachable
  /// until each native call returns.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the native upcast together with the ownership flag. This
  /// field keeps cPtr unchanged, so there are two views of one native object.
  /// </summary>
  public ConfigScript(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCFGSWIGPINVOKE.ConfigScript_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConfigScript obj) {
    // A null wrapper becomes a zero handle, so passing null reaches native code as a null pointer
    // instead of failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both copies of the pointer must change together. Updating only one would leave base-class
  /// members and the methods below addressing different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base again gets the upcast form, matching how the constructor initialises it.
    base.ReconfigureSwigPointer( ixdedorCFGSWIGPINVOKE.ConfigScript_SWIGUpcast(cPtr) );
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps an explicit Dispose and finalization, or two threads, from
    // both seeing the ownership flag set and releasing the native object twice.
    lock(this) {
      // isReferencedClass comes from the base class and selects between releasing by dropping a
      // reference and the non-reference-counted branch below.
      if (isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          // Ownership is cleared before the release is attempted, so any later Dispose call skips
          // this block even if unreference fails.
          swigCMemOwn = false;
          try{
            // Dropping the reference is wrapped so that an AccessViolationException raised by
            // native code is swallowed and disposal continues to base.Dispose.
            unreference();
          }
          catch(AccessViolationException)
          {}
        }
      }
      else
      {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned object that is not reference-counted cannot be destroyed from here because the
        // native destructor is not public. The exception is thrown after ownership is cleared, so
        // base.Dispose below is skipped on this path.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }

      }
      // Reached after the reference-counted branch, and whenever the wrapper did not own its
      // handle or had already released it.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The chained constructor stores the new native pointer with ownership before this body runs. A
  /// native construction failure therefore surfaces as the rethrown pending exception after the
  /// wrapper is already set up.
  /// </summary>
  public ConfigScript(string filename, string header) : this(ixdedorCFGSWIGPINVOKE.new_ConfigScript__SWIG_0(filename, header), true) {
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the two-argument form without a header. The native entry point supplies whatever it
  /// does in its place.
  /// </summary>
  public ConfigScript(string filename) : this(ixdedorCFGSWIGPINVOKE.new_ConfigScript__SWIG_1(filename), true) {
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parses script text held in data instead of reading a file, with title and header passed
  /// through unchanged. The native result is captured first, but a pending exception takes
  /// precedence over it.
  /// </summary>
  public bool readString(string title, string data, string header) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_readString__SWIG_0(swigCPtr, title, data, header);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Header-less form of readString. It follows the same capture-then-check order.
  /// </summary>
  public bool readString(string title, string data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_readString__SWIG_1(swigCPtr, title, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native script with no arguments. Unlike the other constructors, it does not
  /// check for a pending exception afterwards.
  /// </summary>
  public ConfigScript() : this(ixdedorCFGSWIGPINVOKE.new_ConfigScript__SWIG_2(), true) {
  }

  public void open() {
    // This parameterless form returns nothing and has no pending-exception check. Its outcome can
    // only be observed through later calls such as isOpen or getStatus.
    ixdedorCFGSWIGPINVOKE.ConfigScript_open__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Unlike the parameterless form, returns the native success flag and rethrows a pending
  /// exception, for example one raised while handling filename.
  /// </summary>
  public bool open(string filename, string header) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_open__SWIG_1(swigCPtr, filename, header);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool open(string filename) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_open__SWIG_2(swigCPtr, filename);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag directly, with no exception check.
  /// </summary>
  public bool hasChanged() {
    return ixdedorCFGSWIGPINVOKE.ConfigScript_hasChanged(swigCPtr);
  }

  /// <summary>
  /// Result and exception handling match open. A false return and a thrown exception are separate
  /// outcomes that callers must handle separately.
  /// </summary>
  public bool read(string filename, string header) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_read__SWIG_0(swigCPtr, filename, header);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool read(string filename) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_read__SWIG_1(swigCPtr, filename);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the script to fileName. Returns false on a native failure that did not raise an
  /// exception.
  /// </summary>
  public bool write(string fileName, string header) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_write__SWIG_0(swigCPtr, fileName, header);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Header-less form of write. It forwards only fileName.
  /// </summary>
  public bool write(string fileName) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_write__SWIG_1(swigCPtr, fileName);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// deallocateItemMap is forwarded unchanged. The parameterless overload below leaves the choice
  /// to a native default.
  /// </summary>
  public bool close(bool deallocateItemMap) {
    return ixdedorCFGSWIGPINVOKE.ConfigScript_close__SWIG_0(swigCPtr, deallocateItemMap);
  }

  public bool close() {
    return ixdedorCFGSWIGPINVOKE.ConfigScript_close__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Queried natively on each call. No state is cached on the managed side.
  /// </summary>
  public bool isOpen() {
    return ixdedorCFGSWIGPINVOKE.ConfigScript_isOpen(swigCPtr);
  }

  /// <summary>
  /// Returns native text as a managed string. No exception check follows this call.
  /// </summary>
  public string getLastError() {
    return ixdedorCFGSWIGPINVOKE.ConfigScript_getLastError(swigCPtr);
  }

  /// <summary>
  /// validate takes a schema file path, and validateString below takes the schema text itself. Both
  /// return the native verdict after the exception check.
  /// </summary>
  public bool validate(string schemaFile) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_validate(swigCPtr, schemaFile);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool validateString(string schemaString) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_validateString(swigCPtr, schemaString);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool pop(StructSelection selection) {
    // The enum is cast to int, so StructSelection values must stay equal to their native
    // counterparts (ONE is 0, ALL is 1).
    return ixdedorCFGSWIGPINVOKE.ConfigScript_pop__SWIG_0(swigCPtr, (int)selection);
  }

  /// <summary>
  /// Selection-free pop. Neither pop overload checks for a pending exception.
  /// </summary>
  public bool pop() {
    return ixdedorCFGSWIGPINVOKE.ConfigScript_pop__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// push and pop work on the same native object. The scope they change is what currentScope,
  /// getScope and the key-based lookups below see.
  /// </summary>
  public bool push(string key, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_push__SWIG_0(swigCPtr, key, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool push(string key) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_push__SWIG_1(swigCPtr, key);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// type crosses as a raw handle from its getCPtr, so a null type arrives natively as a null
  /// pointer. The overloads without index or type call separate native entry points with their own
  /// defaults.
  /// </summary>
  public bool exist(string key, SWIGTYPE_p_ConfigValue__ValueType type, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_exist__SWIG_0(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type), index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool exist(string key, SWIGTYPE_p_ConfigValue__ValueType type) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_exist__SWIG_1(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool exist(string key) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_exist__SWIG_2(swigCPtr, key);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref int data, int index) {
    // data is the output: native code writes into the caller's variable through the ref, and the
    // returned bool is passed back unchanged. On false, data keeps whatever native code left in
    // it.
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_0(swigCPtr, key, ref data, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref int data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_1(swigCPtr, key, ref data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float and double forms follow the same ref-out pattern as the int form, each with its own
  /// native entry point.
  /// </summary>
  public bool get(string key, ref float data, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_2(swigCPtr, key, ref data, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref float data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_3(swigCPtr, key, ref data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref double data, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_4(swigCPtr, key, ref data, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref double data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_5(swigCPtr, key, ref data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The destination is a native string object reached through arg1's handle. The value is stored
  /// in native memory owned by that wrapper, not in a managed string.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_std__string arg1, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_6(swigCPtr, key, SWIGTYPE_p_std__string.getCPtr(arg1), index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_std__string arg1) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_7(swigCPtr, key, SWIGTYPE_p_std__string.getCPtr(arg1));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the std::string form, but the destination is an ixdedor String object behind
  /// arg1.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_ixdedor__String arg1, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_8(swigCPtr, key, SWIGTYPE_p_ixdedor__String.getCPtr(arg1), index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_ixdedor__String arg1) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_9(swigCPtr, key, SWIGTYPE_p_ixdedor__String.getCPtr(arg1));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper is filled in place through its handle, so the caller must create data
  /// beforehand and keep it alive.
  /// </summary>
  public bool get(string key, ixdedor.RealVector data, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_10(swigCPtr, key, ixdedor.RealVector.getCPtr(data), index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ixdedor.RealVector data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_11(swigCPtr, key, ixdedor.RealVector.getCPtr(data));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3, Vec2, Vec4 and Vec4f are passed by ref directly, so native code writes straight into the
  /// caller's struct.
  /// </summary>
  public bool get(string key, ref ixdedor.Vec3 data, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_12(swigCPtr, key, ref data, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref ixdedor.Vec3 data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_13(swigCPtr, key, ref data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref ixdedor.Vec2 data, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_14(swigCPtr, key, ref data, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref ixdedor.Vec2 data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_15(swigCPtr, key, ref data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref ixdedor.Vec4 data, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_16(swigCPtr, key, ref data, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref ixdedor.Vec4 data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_17(swigCPtr, key, ref data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref ixdedor.Vec4f data, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_18(swigCPtr, key, ref data, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref ixdedor.Vec4f data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_19(swigCPtr, key, ref data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native vector of strings is filled through its handle, the same way as the RealVector form.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_ixdedor__VectorT_std__string_t data, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_20(swigCPtr, key, SWIGTYPE_p_ixdedor__VectorT_std__string_t.getCPtr(data), index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_ixdedor__VectorT_std__string_t data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_21(swigCPtr, key, SWIGTYPE_p_ixdedor__VectorT_std__string_t.getCPtr(data));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same in-place fill through the Expression wrapper's handle.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_Expression data, int index) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_22(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(data), index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_Expression data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_get__SWIG_23(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(data));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// def is sent with key, and native code decides which of the two to return. The managed side
  /// does not compare anything.
  /// </summary>
  public string returns(string key, string def, int index) {
    string ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_0(swigCPtr, key, def, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string returns(string key, string def) {
    string ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_1(swigCPtr, key, def);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int, double and float forms repeat this pattern. Each is chosen at compile time by the
  /// static type of def, so passing 1 selects int and 1.0 selects double.
  /// </summary>
  public int returns(string key, int def, int index) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_2(swigCPtr, key, def, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int returns(string key, int def) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_3(swigCPtr, key, def);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double returns(string key, double def, int index) {
    double ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_4(swigCPtr, key, def, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double returns(string key, double def) {
    double ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_5(swigCPtr, key, def);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float returns(string key, float def, int index) {
    float ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_6(swigCPtr, key, def, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float returns(string key, float def) {
    float ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_7(swigCPtr, key, def);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.RealVector returns(string key, ixdedor.RealVector def, int index) {
    // The native call yields a new vector, and the wrapper is created with ownership set.
    // Disposing the returned RealVector releases that native copy independently of def.
    ixdedor.RealVector ret = new ixdedor.RealVector(ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_8(swigCPtr, key, ixdedor.RealVector.getCPtr(def), index), true);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.RealVector returns(string key, ixdedor.RealVector def) {
    ixdedor.RealVector ret = new ixdedor.RealVector(ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_9(swigCPtr, key, ixdedor.RealVector.getCPtr(def)), true);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec2 returns(string key, ixdedor.Vec2 def, int index) {
    // Vec2, Vec3, Vec4 and Vec4f come back by value, so the caller receives a copy and there is no
    // native object to release.
    ixdedor.Vec2 ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_10(swigCPtr, key, def, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec2 returns(string key, ixdedor.Vec2 def) {
    ixdedor.Vec2 ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_11(swigCPtr, key, def);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec3 returns(string key, ixdedor.Vec3 def, int index) {
    ixdedor.Vec3 ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_12(swigCPtr, key, def, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec3 returns(string key, ixdedor.Vec3 def) {
    ixdedor.Vec3 ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_13(swigCPtr, key, def);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec4 returns(string key, ixdedor.Vec4 def, int index) {
    ixdedor.Vec4 ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_14(swigCPtr, key, def, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec4 returns(string key, ixdedor.Vec4 def) {
    ixdedor.Vec4 ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_15(swigCPtr, key, def);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec4f returns(string key, ixdedor.Vec4f def, int index) {
    ixdedor.Vec4f ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_16(swigCPtr, key, def, index);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec4f returns(string key, ixdedor.Vec4f def) {
    ixdedor.Vec4f ret = ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_17(swigCPtr, key, def);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedor__VectorT_std__string_t returns(string key, SWIGTYPE_p_ixdedor__VectorT_std__string_t def, int index) {
    // As with RealVector, the result is wrapped with ownership set, so the caller is responsible
    // for the returned native vector.
    SWIGTYPE_p_ixdedor__VectorT_std__string_t ret = new SWIGTYPE_p_ixdedor__VectorT_std__string_t(ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_18(swigCPtr, key, SWIGTYPE_p_ixdedor__VectorT_std__string_t.getCPtr(def), index), true);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedor__VectorT_std__string_t returns(string key, SWIGTYPE_p_ixdedor__VectorT_std__string_t def) {
    SWIGTYPE_p_ixdedor__VectorT_std__string_t ret = new SWIGTYPE_p_ixdedor__VectorT_std__string_t(ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_19(swigCPtr, key, SWIGTYPE_p_ixdedor__VectorT_std__string_t.getCPtr(def)), true);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_Expression returns(string key, SWIGTYPE_p_Expression def, int index) {
    // Owning wrapper for the returned Expression, kept separate from the def handle that was
    // passed in.
    SWIGTYPE_p_Expression ret = new SWIGTYPE_p_Expression(ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_20(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(def), index), true);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_Expression returns(string key, SWIGTYPE_p_Expression def) {
    SWIGTYPE_p_Expression ret = new SWIGTYPE_p_Expression(ixdedorCFGSWIGPINVOKE.ConfigScript_returns__SWIG_21(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(def)), true);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ConfigValue__ValueType getType(string key, int index) {
    // The returned type value is wrapped with ownership. It can be passed as the type argument of
    // exist, remove, getNumberOfItems and getTypeString.
    SWIGTYPE_p_ConfigValue__ValueType ret = new SWIGTYPE_p_ConfigValue__ValueType(ixdedorCFGSWIGPINVOKE.ConfigScript_getType__SWIG_0(swigCPtr, key, index), true);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ConfigValue__ValueType getType(string key) {
    SWIGTYPE_p_ConfigValue__ValueType ret = new SWIGTYPE_p_ConfigValue__ValueType(ixdedorCFGSWIGPINVOKE.ConfigScript_getType__SWIG_1(swigCPtr, key), true);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. A native failure shows up only as the rethrown pending exception.
  /// </summary>
  public void addMacro(string macro, string value) {
    ixdedorCFGSWIGPINVOKE.ConfigScript_addMacro(swigCPtr, macro, value);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool set(string key, int data, uint nth) {
    // The position here is an unsigned nth, while get and returns take a signed int index, so the
    // same element may need a cast between the two.
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_0(swigCPtr, key, data, nth);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, int data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_1(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, float data, uint nth) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_2(swigCPtr, key, data, nth);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, float data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_3(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, double data, uint nth) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_4(swigCPtr, key, data, nth);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, double data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_5(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string data is marshalled into native text for the call. The wrapper keeps no reference to
  /// it afterwards.
  /// </summary>
  public bool set(string key, string data, uint nth) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_6(swigCPtr, key, data, nth);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, string data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_7(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RealVector and the string-vector type travel as handles, so they must stay alive until the
  /// call returns.
  /// </summary>
  public bool set(string key, ixdedor.RealVector data, uint nth) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_8(swigCPtr, key, ixdedor.RealVector.getCPtr(data), nth);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, ixdedor.RealVector data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_9(swigCPtr, key, ixdedor.RealVector.getCPtr(data));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_ixdedor__VectorT_std__string_t data, uint nth) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_10(swigCPtr, key, SWIGTYPE_p_ixdedor__VectorT_std__string_t.getCPtr(data), nth);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_ixdedor__VectorT_std__string_t data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_11(swigCPtr, key, SWIGTYPE_p_ixdedor__VectorT_std__string_t.getCPtr(data));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector structs are passed by value. Changing the caller's struct afterwards does not
  /// affect the stored value.
  /// </summary>
  public bool set(string key, ixdedor.Vec2 data, uint nth) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_12(swigCPtr, key, data, nth);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, ixdedor.Vec2 data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_13(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, ixdedor.Vec3 data, uint nth) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_14(swigCPtr, key, data, nth);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, ixdedor.Vec3 data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_15(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, ixdedor.Vec4 data, uint nth) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_16(swigCPtr, key, data, nth);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, ixdedor.Vec4 data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_17(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, ixdedor.Vec4f data, uint nth) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_18(swigCPtr, key, data, nth);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, ixdedor.Vec4f data) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_set__SWIG_19(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, int data) {
    // Unlike set, add takes no position argument. It returns the int produced natively instead of
    // a bool.
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_add__SWIG_0(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, float data) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_add__SWIG_1(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, double data) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_add__SWIG_2(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, string data) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_add__SWIG_3(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, ixdedor.RealVector data) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_add__SWIG_4(swigCPtr, key, ixdedor.RealVector.getCPtr(data));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, ixdedor.Vec2 data) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_add__SWIG_5(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, ixdedor.Vec3 data) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_add__SWIG_6(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, ixdedor.Vec4 data) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_add__SWIG_7(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, ixdedor.Vec4f data) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_add__SWIG_8(swigCPtr, key, data);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, SWIGTYPE_p_ixdedor__VectorT_std__string_t data) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_add__SWIG_9(swigCPtr, key, SWIGTYPE_p_ixdedor__VectorT_std__string_t.getCPtr(data));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Expression travels by handle, like the other wrapper-typed add overloads.
  /// </summary>
  public int add(string key, SWIGTYPE_p_Expression data) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_add__SWIG_10(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(data));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the key and no data, using a separate native entry point.
  /// </summary>
  public int add(string key) {
    int ret = ixdedorCFGSWIGPINVOKE.ConfigScript_add__SWIG_11(swigCPtr, key);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal can be narrowed by type and position. The shorter overloads drop these criteria and
  /// call their own native entry points.
  /// </summary>
  public bool remove(string key, SWIGTYPE_p_ConfigValue__ValueType type, uint nth) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_remove__SWIG_0(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type), nth);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(string key, SWIGTYPE_p_ConfigValue__ValueType type) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_remove__SWIG_1(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(string key) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_remove__SWIG_2(swigCPtr, key);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Narrows by position only, with no type argument.
  /// </summary>
  public bool remove(string key, uint nth) {
    bool ret = ixdedorCFGSWIGPINVOKE.ConfigScript_remove__SWIG_3(swigCPtr, key, nth);
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native scope text. No exception check follows this call.
  /// </summary>
  public string currentScope() {
    return ixdedorCFGSWIGPINVOKE.ConfigScript_currentScope(swigCPtr);
  }

  /// <summary>
  /// Returns the unsigned number reported natively for key and type.
  /// </summary>
  public uint getNumberOfItems(string key, SWIGTYPE_p_ConfigValue__ValueType type) {
    uint ret = ixdedorCFGSWIGPINVOKE.ConfigScript_getNumberOfItems(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ItemMap getItemMap() {
    // A zero pointer becomes null. Otherwise the wrapper does not own the map, so it must not be
    // used after this ConfigScript has released its native object.
    IntPtr cPtr = ixdedorCFGSWIGPINVOKE.ConfigScript_getItemMap__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ItemMap(cPtr, false);
  }

  /// <summary>
  /// Returns the native text for a type value as a managed string.
  /// </summary>
  public string getTypeString(SWIGTYPE_p_ConfigValue__ValueType type) {
    string ret = ixdedorCFGSWIGPINVOKE.ConfigScript_getTypeString(swigCPtr, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Scope getScope() {
    // Returns an owning Scope wrapper. Each call produces a snapshot the caller must dispose, and
    // it can later be handed back to restoreScope.
    return new Scope(ixdedorCFGSWIGPINVOKE.ConfigScript_getScope(swigCPtr), true);
  }

  public void restoreScope(Scope scope) {
    // The scope crosses by handle, so a null scope arrives as a null pointer. Native code then
    // reports any problem as a pending exception.
    ixdedorCFGSWIGPINVOKE.ConfigScript_restoreScope(swigCPtr, Scope.getCPtr(scope));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and independent of any script instance. It fills vec natively from str and returns the
  /// uint the native side produces.
  /// </summary>
  public static uint createKeyVector(string str, SWIGTYPE_p_ixdedor__VectorT_std__string_t vec) {
    uint ret = ixdedorCFGSWIGPINVOKE.ConfigScript_createKeyVector(str, SWIGTYPE_p_ixdedor__VectorT_std__string_t.getCPtr(vec));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. Works in the opposite direction to createKeyVector, writing from vec into the native
  /// string behind str.
  /// </summary>
  public static void createString(SWIGTYPE_p_ixdedor__VectorT_std__string_t vec, SWIGTYPE_p_std__string str) {
    ixdedorCFGSWIGPINVOKE.ConfigScript_createString(SWIGTYPE_p_ixdedor__VectorT_std__string_t.getCPtr(vec), SWIGTYPE_p_std__string.getCPtr(str));
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Status getStatus() {
    // The native int is cast directly. A value outside 0 to 8 yields an unnamed Status rather than
    // an exception.
    return (Status)ixdedorCFGSWIGPINVOKE.ConfigScript_getStatus(swigCPtr);
  }

  /// <summary>
  /// Wraps one native scope-stack entry. It follows the standard disposable pattern, with its own
  /// ownership flag and a finalizer.
  /// </summary>
  public class ScopeStackContent : ixdedor.CSBase, IDisposable {
    private new HandleRef swigCPtr;
    /// <summary>
    /// Declared in this class itself, and set only by the constructor. Cleared only in
    /// Dispose(bool).
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// The base is constructed with false, and this class tracks ownership itself through
    /// swigCMemOwn.
    /// </summary>
    public ScopeStackContent(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ScopeStackContent obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer( IntPtr cPtr ) {
      // Only this class's pointer is replaced here, because this type has no upcast pointer kept
      // in a base class.
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~ScopeStackContent() {
      // If Dispose was never called, the finalizer still releases an owned native entry.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Suppressing finalization after an explicit release keeps the finalizer from running
      // Dispose(false) a second time.
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Unlike ConfigScript, an owned entry that is not reference-counted is deleted natively here
    /// rather than causing a throw. Ownership is cleared before either release path runs.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass())
        {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
          {
            swigCMemOwn = false;
            try{
              unreference();
              // Returns right after dropping the reference, whether or not an access violation was
              // caught.
              return;
            }
            catch(AccessViolationException)
            {return;}
          }
        }
        else
        {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Runs only when the wrapper owns the entry and its handle is non-zero. Together with
          // the cleared flag, this limits deletion to one call.
          ixdedorCFGSWIGPINVOKE.delete_ConfigScript_ScopeStackContent(swigCPtr);
        }
        }
      }
    }

    /// <summary>
    /// Creates an owned, empty native entry.
    /// </summary>
    public ScopeStackContent() : this(ixdedorCFGSWIGPINVOKE.new_ConfigScript_ScopeStackContent(), true) {
    }

    public SWIGTYPE_p_StructMapItem get() {
      // A zero pointer becomes null. Otherwise the returned wrapper does not own the item, which
      // stays with the native entry.
      IntPtr cPtr = ixdedorCFGSWIGPINVOKE.ConfigScript_ScopeStackContent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_StructMapItem(cPtr, false);
    }

    /// <summary>
    /// Returns the entry's path as a managed string.
    /// </summary>
    public string getPath() {
      return ixdedorCFGSWIGPINVOKE.ConfigScript_ScopeStackContent_getPath(swigCPtr);
    }

  }

  /// <summary>
  /// Scope uses the same ownership and disposal scheme as ScopeStackContent, but with its own
  /// native delete entry.
  /// </summary>
  public class Scope : ixdedor.CSBase, IDisposable {
    private new HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Scope(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Scope obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer( IntPtr cPtr ) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~Scope() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass())
        {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
          {
            swigCMemOwn = false;
            try{
              unreference();
              return;
            }
            catch(AccessViolationException)
            {return;}
          }
        }
        else
        {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCFGSWIGPINVOKE.delete_ConfigScript_Scope(swigCPtr);
        }
        }
      }
    }

    /// <summary>
    /// Creates an owned, empty scope.
    /// </summary>
    public Scope() : this(ixdedorCFGSWIGPINVOKE.new_ConfigScript_Scope__SWIG_0(), true) {
    }

    /// <summary>
    /// Copies s natively into a new owned scope. A null s becomes a null handle, and any resulting
    /// native error is rethrown.
    /// </summary>
    public Scope(Scope s) : this(ixdedorCFGSWIGPINVOKE.new_ConfigScript_Scope__SWIG_1(getCPtr(s)), true) {
      if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Scope Assign(Scope s) {
      // The result is wrapped without ownership, so disposing it never frees the native object it
      // refers to. Only the Scope that owns the handle does.
      Scope ret = new Scope(ixdedorCFGSWIGPINVOKE.ConfigScript_Scope_Assign(swigCPtr, getCPtr(s)), false);
      if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ScopeStackContent top() {
      // Each call wraps a new owned native entry, so every ScopeStackContent returned must be
      // disposed or left to its finalizer.
      return new ScopeStackContent(ixdedorCFGSWIGPINVOKE.ConfigScript_Scope_top__SWIG_0(swigCPtr), true);
    }

    /// <summary>
    /// Queried natively on each call.
    /// </summary>
    public bool empty() {
      return ixdedorCFGSWIGPINVOKE.ConfigScript_Scope_empty(swigCPtr);
    }

  }

  /// <summary>
  /// The numeric values cross to native code through pop's int cast and must stay 0 and 1.
  /// </summary>
  public enum StructSelection {
    ONE = 0,
    ALL = 1
  }


  /// <summary>
  /// The members take the implicit values 0 through 8 in declaration order, which getStatus relies
  /// on when casting. Inserting or reordering members would change how native codes are read.
  /// </summary>
  public enum Status {
    OK,
    INVALID_MAP_ID,
    INVALID_KEY,
    INVALID_TYPE,
    INVALID_MEMBER,
    MISSING_KEY,
    INTERNAL_ERROR,
    STACK_EMPTY,
    INVALID_LENGTH
  }

}

}
