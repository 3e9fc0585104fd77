/*
 * Lets C# subclasses receive native step callbacks. Each public constructor first creates a native
 * listener, then SwigDirectorConnect uses reflection to find which virtual methods the subclass
 * overrides and registers a delegate for each of them with the native object. Native code then
 * calls the SwigDirectorMethod bridges, which convert raw pointers to wrappers and call the C#
 * methods. Disposal calls unreference when the class is reference-counted.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// swigCPtr addresses the native object as a StepEventListener, while the base holds the same
/// object upcast to EventListener; the two must stay in step.
/// </summary>
public class StepEventListener : EventListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer so that base-class calls use the right address.
  /// cMemoryOwn decides whether disposing this wrapper may release the native object.
  /// </summary>
  public StepEventListener(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.StepEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StepEventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both views of the pointer; setting only one would send base-class calls and these
  /// calls to different addresses.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.StepEventListener_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Locks on this so concurrent Dispose calls cannot both release the object. swigCMemOwn is
  /// cleared before releasing, so a repeated Dispose skips the release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // For a reference-counted class, an owning wrapper drops its reference instead of
        // deleting. An AccessViolationException from that call is swallowed so that base.Dispose
        // still runs.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            this.unreference();
          }
          catch (AccessViolationException)
          {
          }
        }
      } else {
        // Without reference counting there is no public destructor to call, so an owning wrapper
        // throws. The flag is cleared first, and base.Dispose is not reached on this path.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Bit flags that combine with OR: DEFAULT is PRE_STEP | POST_STEP (2 + 4 = 6), and ALL is every
  /// flag (1 + 2 + 4 + 8 = 15).
  /// </summary>
  public enum ActivationMask
  {
    STEP_NONE = 0,
    PRE_COLLIDE = 1,
    PRE_STEP = 2,
    POST_STEP = 4,
    LAST_STEP = 8,
    DEFAULT = 6,
    ALL = 15,
  }

  /// <summary>
  /// The mask is an int, so ActivationMask values are cast and may be combined, for example
  /// (int)(PRE_COLLIDE | LAST_STEP) = 9. The wrapper owns the new native object, and the director
  /// is connected only after that object exists.
  /// </summary>
  public StepEventListener(int mask) : this(ixdedorSDKSWIGPINVOKE.new_StepEventListener__SWIG_0(mask), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Leaves the mask to the native default constructor.
  /// </summary>
  public StepEventListener() : this(ixdedorSDKSWIGPINVOKE.new_StepEventListener__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides setMask, this version calls the explicit native entry point, which
  /// runs the native implementation directly. The plain entry point would dispatch through the
  /// director back into the override and recurse.
  /// </summary>
  public override void setMask(int mask) {
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6)) ixdedorSDKSWIGPINVOKE.StepEventListener_setMaskSwigExplicitStepEventListener(swigCPtr, mask); else ixdedorSDKSWIGPINVOKE.StepEventListener_setMask(swigCPtr, mask);
  }

  /// <summary>
  /// time is passed through unchanged, and the explicit-or-plain choice works as in setMask.
  /// </summary>
  public virtual void preCollide(double time) {
    if (SwigDerivedClassHasMethod("preCollide", swigMethodTypes9)) ixdedorSDKSWIGPINVOKE.StepEventListener_preCollideSwigExplicitStepEventListener(swigCPtr, time); else ixdedorSDKSWIGPINVOKE.StepEventListener_preCollide(swigCPtr, time);
  }

  public virtual void pre(double time) {
    if (SwigDerivedClassHasMethod("pre", swigMethodTypes10)) ixdedorSDKSWIGPINVOKE.StepEventListener_preSwigExplicitStepEventListener(swigCPtr, time); else ixdedorSDKSWIGPINVOKE.StepEventListener_pre(swigCPtr, time);
  }

  public virtual void post(double time) {
    if (SwigDerivedClassHasMethod("post", swigMethodTypes11)) ixdedorSDKSWIGPINVOKE.StepEventListener_postSwigExplicitStepEventListener(swigCPtr, time); else ixdedorSDKSWIGPINVOKE.StepEventListener_post(swigCPtr, time);
  }

  public virtual void last(double time) {
    if (SwigDerivedClassHasMethod("last", swigMethodTypes12)) ixdedorSDKSWIGPINVOKE.StepEventListener_lastSwigExplicitStepEventListener(swigCPtr, time); else ixdedorSDKSWIGPINVOKE.StepEventListener_last(swigCPtr, time);
  }

  /// <summary>
  /// Creates a delegate only for methods that a subclass overrides; the others stay null in the
  /// director_connect call. The delegates live in fields because native code holds function
  /// pointers to them, and a collected delegate would leave those pointers dangling. Index N pairs
  /// delegate type N, swigMethodTypesN and argument position N.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateStepEventListener_0(SwigDirectorMethodprintSubtree);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateStepEventListener_1(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateStepEventListener_2(SwigDirectorMethodrebind);
    // The two addObject overloads are told apart only by their parameter arrays: swigMethodTypes3
    // takes an object and a bool, swigMethodTypes4 takes only an object.
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateStepEventListener_3(SwigDirectorMethodaddObject__SWIG_0);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateStepEventListener_4(SwigDirectorMethodaddObject__SWIG_1);
    if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateStepEventListener_5(SwigDirectorMethodremoveObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateStepEventListener_6(SwigDirectorMethodsetMask);
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateStepEventListener_7(SwigDirectorMethodaddNotification);
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateStepEventListener_8(SwigDirectorMethodremoveNotification);
    if (SwigDerivedClassHasMethod("preCollide", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateStepEventListener_9(SwigDirectorMethodpreCollide);
    if (SwigDerivedClassHasMethod("pre", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateStepEventListener_10(SwigDirectorMethodpre);
    if (SwigDerivedClassHasMethod("post", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateStepEventListener_11(SwigDirectorMethodpost);
    if (SwigDerivedClassHasMethod("last", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateStepEventListener_12(SwigDirectorMethodlast);
    ixdedorSDKSWIGPINVOKE.StepEventListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types on the runtime type and
  /// reports whether its declaring type is a strict subclass. For example, a class MyListener that
  /// overrides post(double) gives DeclaringType MyListener, so the result is true; a plain
  /// StepEventListener gives itself, and IsSubclassOf is false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(StepEventListener));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodprintSubtree() {
    printSubtree();
  }

  /// <summary>
  /// Native callers pass raw pointers. Zero becomes null; any other value becomes a new wrapper
  /// created with ownership false, so disposing it does not release the native object.
  /// </summary>
  private void SwigDirectorMethodsetContext(IntPtr context) {
    setContext((context == (IntPtr) 0) ? null : new ixdedor.ixdedorObject(context, false));
  }

  private void SwigDirectorMethodrebind() {
    rebind();
  }

  private void SwigDirectorMethodaddObject__SWIG_0(IntPtr object_, bool assignContext) {
    addObject((object_ == (IntPtr) 0) ? null : new ixdedor.ixdedorObject(object_, false), assignContext);
  }

  private void SwigDirectorMethodaddObject__SWIG_1(IntPtr object_) {
    addObject((object_ == (IntPtr) 0) ? null : new ixdedor.ixdedorObject(object_, false));
  }

  private void SwigDirectorMethodremoveObject__SWIG_0(IntPtr object_) {
    removeObject((object_ == (IntPtr) 0) ? null : new ixdedor.ixdedorObject(object_, false));
  }

  private void SwigDirectorMethodsetMask(int mask) {
    setMask(mask);
  }

  private void SwigDirectorMethodaddNotification() {
    addNotification();
  }

  private void SwigDirectorMethodremoveNotification() {
    removeNotification();
  }

  /// <summary>
  /// Bridges a native callback to the virtual C# method, so the subclass override runs.
  /// </summary>
  private void SwigDirectorMethodpreCollide(double time) {
    preCollide(time);
  }

  private void SwigDirectorMethodpre(double time) {
    pre(time);
  }

  private void SwigDirectorMethodpost(double time) {
    post(time);
  }

  private void SwigDirectorMethodlast(double time) {
    last(time);
  }

  /// <summary>
  /// Signatures mirror the native callbacks, with pointers as IntPtr; their order must match the
  /// director_connect parameters.
  /// </summary>
  public delegate void SwigDelegateStepEventListener_0();
  public delegate void SwigDelegateStepEventListener_1(IntPtr context);
  public delegate void SwigDelegateStepEventListener_2();
  public delegate void SwigDelegateStepEventListener_3(IntPtr object_, bool assignContext);
  public delegate void SwigDelegateStepEventListener_4(IntPtr object_);
  public delegate void SwigDelegateStepEventListener_5(IntPtr object_);
  public delegate void SwigDelegateStepEventListener_6(int mask);
  public delegate void SwigDelegateStepEventListener_7();
  public delegate void SwigDelegateStepEventListener_8();
  public delegate void SwigDelegateStepEventListener_9(double time);
  public delegate void SwigDelegateStepEventListener_10(double time);
  public delegate void SwigDelegateStepEventListener_11(double time);
  public delegate void SwigDelegateStepEventListener_12(double time);

  private SwigDelegateStepEventListener_0 swigDelegate0;
  private SwigDelegateStepEventListener_1 swigDelegate1;
  private SwigDelegateStepEventListener_2 swigDelegate2;
  private SwigDelegateStepEventListener_3 swigDelegate3;
  private SwigDelegateStepEventListener_4 swigDelegate4;
  private SwigDelegateStepEventListener_5 swigDelegate5;
  private SwigDelegateStepEventListener_6 swigDelegate6;
  private SwigDelegateStepEventListener_7 swigDelegate7;
  private SwigDelegateStepEventListener_8 swigDelegate8;
  private SwigDelegateStepEventListener_9 swigDelegate9;
  private SwigDelegateStepEventListener_10 swigDelegate10;
  private SwigDelegateStepEventListener_11 swigDelegate11;
  private SwigDelegateStepEventListener_12 swigDelegate12;

  /// <summary>
  /// Parameter lists for the reflection lookup. Each must match the C# signature exactly, with
  /// ixdedorObject in place of native object pointers, or GetMethod resolves a different overload.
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
  private static Type[] swigMethodTypes9 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(double) };
}

}
