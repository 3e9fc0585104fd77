/*
 * Lets C# code take part in a native event listener that has impact, contact and separation
 * callbacks, either by using the native behaviour as is or by subclassing and overriding the
 * virtual methods. On construction SwigDirectorConnect uses reflection to find which of twelve
 * methods the runtime type overrides, and hands the native object a delegate for each of them.
 * Native calls then arrive in the SwigDirectorMethod helpers, which wrap raw pointers and invoke
 * the C# methods. Each public virtual method picks one of two native entries depending on whether
 * it is overridden. The constructors pass an activation mask and an optional ExecuteFilter to the
 * native object.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class ContactEventListener : EventListener {
  /// <summary>
  /// Handle to the native listener seen as this type, kept alive by HandleRef for the length of
  /// each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields hold every delegate given to native code, so the garbage collector cannot
  /// reclaim one while native code may still call its function pointer; a field stays null when its
  /// method is not overridden.
  /// </summary>
  private SwigDelegateContactEventListener_0 swigDelegate0;
  private SwigDelegateContactEventListener_1 swigDelegate1;
  private SwigDelegateContactEventListener_2 swigDelegate2;
  private SwigDelegateContactEventListener_3 swigDelegate3;
  private SwigDelegateContactEventListener_4 swigDelegate4;
  private SwigDelegateContactEventListener_5 swigDelegate5;
  private SwigDelegateContactEventListener_6 swigDelegate6;
  private SwigDelegateContactEventListener_7 swigDelegate7;
  private SwigDelegateContactEventListener_8 swigDelegate8;
  private SwigDelegateContactEventListener_9 swigDelegate9;
  private SwigDelegateContactEventListener_10 swigDelegate10;
  private SwigDelegateContactEventListener_11 swigDelegate11;

  /// <summary>
  /// The base EventListener gets the upcast pointer, while this class keeps the original for its
  /// own entries.
  /// </summary>
  public ContactEventListener(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.ContactEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactEventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.ContactEventListener_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before unreferencing or throwing, so a second Dispose, for example from
    // the finalizer, skips these branches.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException e) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// When a subclass overrides setMask, native calls are routed to that override, so a base.setMask
  /// call from it must use the explicit entry, which runs the native implementation without
  /// dispatching back into C#. Without an override, the ordinary virtual entry is used.
  /// </summary>
  public override void setMask(int f) {
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6)) ixdedorSDKSWIGPINVOKE.ContactEventListener_setMaskSwigExplicitContactEventListener(swigCPtr, f); else ixdedorSDKSWIGPINVOKE.ContactEventListener_setMask(swigCPtr, f);
  }
    
  /// <summary>
  /// SwigDirectorConnect runs in the body, after this(...) has stored the native pointer it needs;
  /// each constructor repeats the call.
  /// </summary>
  public ContactEventListener(int m, ExecuteFilter filter) : this(ixdedorSDKSWIGPINVOKE.new_ContactEventListener__SWIG_0(m, ExecuteFilter.getCPtr(filter)), true) {
    SwigDirectorConnect();
  }

  public ContactEventListener(int m) : this(ixdedorSDKSWIGPINVOKE.new_ContactEventListener__SWIG_1(m), true) {
    SwigDirectorConnect();
  }

  public ContactEventListener() : this(ixdedorSDKSWIGPINVOKE.new_ContactEventListener__SWIG_2(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Uses the same routing rule as setMask. The int returned by native code is cast to
  /// KeepContactPolicy, whose members are 0, 1 and 2 in declaration order.
  /// </summary>
  public virtual ContactEventListener.KeepContactPolicy impact(double time, ixdedorCollide.GeometryContact geometryContact) {
    if (SwigDerivedClassHasMethod("impact", swigMethodTypes9)) return (ContactEventListener.KeepContactPolicy)ixdedorSDKSWIGPINVOKE.ContactEventListener_impactSwigExplicitContactEventListener(swigCPtr, time, ixdedorCollide.GeometryContact.getCPtr(geometryContact)); else return (ContactEventListener.KeepContactPolicy)ixdedorSDKSWIGPINVOKE.ContactEventListener_impact(swigCPtr, time, ixdedorCollide.GeometryContact.getCPtr(geometryContact));
  }

  public virtual ContactEventListener.KeepContactPolicy contact(double time, ixdedorCollide.GeometryContact geometryContact) {
    if (SwigDerivedClassHasMethod("contact", swigMethodTypes10)) return (ContactEventListener.KeepContactPolicy)ixdedorSDKSWIGPINVOKE.ContactEventListener_contactSwigExplicitContactEventListener(swigCPtr, time, ixdedorCollide.GeometryContact.getCPtr(geometryContact)); else return (ContactEventListener.KeepContactPolicy)ixdedorSDKSWIGPINVOKE.ContactEventListener_contact(swigCPtr, time, ixdedorCollide.GeometryContact.getCPtr(geometryContact));
  }

  public virtual void separation(double time, ixdedorCollide.GeometryPair geometryPair) {
    if (SwigDerivedClassHasMethod("separation", swigMethodTypes11)) ixdedorSDKSWIGPINVOKE.ContactEventListener_separationSwigExplicitContactEventListener(swigCPtr, time, ixdedorCollide.GeometryPair.getCPtr(geometryPair)); else ixdedorSDKSWIGPINVOKE.ContactEventListener_separation(swigCPtr, time, ixdedorCollide.GeometryPair.getCPtr(geometryPair));
    // Of the three callbacks, only separation checks for a pending native exception after the
    // call.
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFilter(ExecuteFilter filter) {
    // A null filter is passed as a zero handle through getCPtr.
    ixdedorSDKSWIGPINVOKE.ContactEventListener_setFilter(swigCPtr, ExecuteFilter.getCPtr(filter));
  }

  public ExecuteFilter getFilter() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.ContactEventListener_getFilter__SWIG_0(swigCPtr);
    // Returns a non-owning wrapper, so disposing it does not release the native filter; a zero
    // pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new ExecuteFilter(cPtr, false);
  }

  /// <summary>
  /// Exposes the native field directly. The getter wraps its pointer without ownership and returns
  /// null for a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_ixdedor__ref_ptrT_ixdedorSDK__ExecuteFilter_t m_executeFilter {
    set {
      ixdedorSDKSWIGPINVOKE.ContactEventListener_m_executeFilter_set(swigCPtr, SWIGTYPE_p_ixdedor__ref_ptrT_ixdedorSDK__ExecuteFilter_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSDKSWIGPINVOKE.ContactEventListener_m_executeFilter_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__ref_ptrT_ixdedorSDK__ExecuteFilter_t(cPtr, false);
    } 
  }

  /// <summary>
  /// A delegate is created only for methods the runtime type overrides, so native code keeps its
  /// own behaviour for every slot left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateContactEventListener_0(SwigDirectorMethodprintSubtree);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateContactEventListener_1(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateContactEventListener_2(SwigDirectorMethodrebind);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateContactEventListener_3(SwigDirectorMethodaddObject__SWIG_0);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateContactEventListener_4(SwigDirectorMethodaddObject__SWIG_1);
    if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateContactEventListener_5(SwigDirectorMethodremoveObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateContactEventListener_6(SwigDirectorMethodsetMask);
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateContactEventListener_7(SwigDirectorMethodaddNotification);
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateContactEventListener_8(SwigDirectorMethodremoveNotification);
    if (SwigDerivedClassHasMethod("impact", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateContactEventListener_9(SwigDirectorMethodimpact);
    if (SwigDerivedClassHasMethod("contact", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateContactEventListener_10(SwigDirectorMethodcontact);
    if (SwigDerivedClassHasMethod("separation", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateContactEventListener_11(SwigDirectorMethodseparation);
    // The argument order must match the delegate numbering 0 to 11, which is also the numbering of
    // the swigMethodTypes arrays.
    ixdedorSDKSWIGPINVOKE.ContactEventListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods, and reports whether the type that declares it is a subclass of
  /// ContactEventListener. Example: on a plain ContactEventListener, impact is declared by
  /// ContactEventListener itself, so the result is false. In a subclass that overrides impact, the
  /// declaring type is the subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ContactEventListener));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodprintSubtree() {
    printSubtree();
  }

  private void SwigDirectorMethodsetContext(IntPtr context) {
    // Native object pointers arrive raw: zero becomes null, and anything else becomes a non-owning
    // wrapper, so the native object is not released when the wrapper goes away.
    setContext((context == IntPtr.Zero) ? null : new ixdedor.ixdedorObject(context, false));
  }

  private void SwigDirectorMethodrebind() {
    rebind();
  }

  private void SwigDirectorMethodaddObject__SWIG_0(IntPtr object_, bool assignContext) {
    addObject((object_ == IntPtr.Zero) ? null : new ixdedor.ixdedorObject(object_, false), assignContext);
  }

  private void SwigDirectorMethodaddObject__SWIG_1(IntPtr object_) {
    addObject((object_ == IntPtr.Zero) ? null : new ixdedor.ixdedorObject(object_, false));
  }

  private void SwigDirectorMethodremoveObject__SWIG_0(IntPtr object_) {
    removeObject((object_ == IntPtr.Zero) ? null : new ixdedor.ixdedorObject(object_, false));
  }

  private void SwigDirectorMethodsetMask(int f) {
    setMask(f);
  }

  private void SwigDirectorMethodaddNotification() {
    addNotification();
  }

  private void SwigDirectorMethodremoveNotification() {
    removeNotification();
  }

  private int SwigDirectorMethodimpact(double time, IntPtr geometryContact) {
    // Takes a wrapper from GeometryContact's pool and points it at the native contact without
    // ownership, instead of allocating a new wrapper on every callback.
    ixdedorCollide.GeometryContact local_geometryContact = ixdedorCollide.GeometryContact.GetObjectPool().GetItem();
    local_geometryContact.ReconfigurePooledObject(geometryContact, false);
    // The chosen policy goes back to native code as its enum value, for example REMOVE_CONTACT
    // gives 1.
    int c_result = (int)impact(time, local_geometryContact);
    return c_result;
  }

  private int SwigDirectorMethodcontact(double time, IntPtr geometryContact) {
    // Uses the same pooled, non-owning wrapping as impact.
    ixdedorCollide.GeometryContact local_geometryContact = ixdedorCollide.GeometryContact.GetObjectPool().GetItem();
    local_geometryContact.ReconfigurePooledObject(geometryContact, false);
    int c_result = (int)contact(time, local_geometryContact);
    return c_result;
  }

  private void SwigDirectorMethodseparation(double time, IntPtr geometryPair) {
    // The pair is wrapped from GeometryPair's own pool, also without ownership.
    ixdedorCollide.GeometryPair local_geometryPair = ixdedorCollide.GeometryPair.GetObjectPool().GetItem();
    local_geometryPair.ReconfigurePooledObject(geometryPair, false);
    separation(time, local_geometryPair);
  }

  /// <summary>
  /// Each signature mirrors one native callback slot; object arguments cross as IntPtr and are
  /// wrapped by the helper methods above.
  /// </summary>
  public delegate void SwigDelegateContactEventListener_0();
  public delegate void SwigDelegateContactEventListener_1(IntPtr context);
  public delegate void SwigDelegateContactEventListener_2();
  public delegate void SwigDelegateContactEventListener_3(IntPtr object_, bool assignContext);
  public delegate void SwigDelegateContactEventListener_4(IntPtr object_);
  public delegate void SwigDelegateContactEventListener_5(IntPtr object_);
  public delegate void SwigDelegateContactEventListener_6(int f);
  public delegate void SwigDelegateContactEventListener_7();
  public delegate void SwigDelegateContactEventListener_8();
  public delegate int SwigDelegateContactEventListener_9(double time, IntPtr geometryContact);
  public delegate int SwigDelegateContactEventListener_10(double time, IntPtr geometryContact);
  public delegate void SwigDelegateContactEventListener_11(double time, IntPtr geometryPair);

  public enum KeepContactPolicy {
    KEEP_CONTACT,
    REMOVE_CONTACT,
    REMOVE_CONTACT_IMMEDIATELY
  }

  /// <summary>
  /// Bit flags: IMPACT is 1, CONTACT is 2 and SEPARATION is 4, so DEFAULT is 1|4 = 5 and ALL is
  /// 1|2|4 = 7. A combined value is passed as an int, for example to setMask or as the
  /// constructor's m.
  /// </summary>
  public enum ActivationMask {
    IMPACT = (1 << 0),
    CONTACT = (1 << 1),
    SEPARATION = (1 << 2),
    DEFAULT = IMPACT | SEPARATION,
    ALL = IMPACT | CONTACT | SEPARATION
  }

  /// <summary>
  /// Each array lists the exact parameter types of the method with the same number, for
  /// SwigDerivedClassHasMethod. It must stay in step with that method's signature for the lookup to
  /// find it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ixdedor.ixdedorObject) };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(ixdedor.ixdedorObject), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(ixdedor.ixdedorObject) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(ixdedor.ixdedorObject) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(double), typeof(ixdedorCollide.GeometryContact) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(double), typeof(ixdedorCollide.GeometryContact) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(double), typeof(ixdedorCollide.GeometryPair) };
}

}
