/*
 * Wraps a native event listener and lets managed subclasses override its virtual methods so that
 * native code calls back into them. The protected constructors create an owned native object and
 * then call SwigDirectorConnect, which uses reflection to find the methods a subclass overrides,
 * builds a delegate for each, and registers them with the native object; methods that are not
 * overridden are passed as null. The setMask, addNotification and removeNotification wrappers use
 * the same reflection test to choose between the explicit native variant and the ordinary entry
 * point. The protected m_ properties read and write the native fields directly on every access.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSDK {
  public class EventListener : ixdedor.Component {
    /// <summary>
    /// The pointer typed as EventListener; the base Component receives the upcast pointer from the
    /// constructor.
    /// </summary>
    private HandleRef swigCPtr;

    public EventListener(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.EventListener_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(EventListener obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.EventListener_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// When isReferencedClass() is true, an owned instance is released through unreference() and
    /// then passed on to base.Dispose. Otherwise an owned instance has its ownership cleared and
    /// MethodAccessException is thrown, so base.Dispose is skipped.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) { }
          }
        }
        else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Values cross to native code as plain ints, so the declaration order, 0 to 3, fixes each
    /// value.
    /// </summary>
    public enum EventType {
      UNDEFINED_TYPE = 0,
      STEP_EVENT_LISTENER,
      CONTACT_EVENT_LISTENER,
      GUI_EVENT_LISTENER
    }


    /// <summary>
    /// When a subclass overrides setMask, the explicit native variant is called so that the
    /// EventListener behaviour runs directly. Without an override, the ordinary native entry point
    /// is used.
    /// </summary>
    public virtual void setMask(int f) {
      if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
        ixdedorSDKSWIGPINVOKE.EventListener_setMaskSwigExplicitEventListener(swigCPtr, f);
      else
        ixdedorSDKSWIGPINVOKE.EventListener_setMask(swigCPtr, f);
    }

    public int getMask() {
      int ret = ixdedorSDKSWIGPINVOKE.EventListener_getMask(swigCPtr);
      return ret;
    }

    public void setEnable(bool enable) {
      ixdedorSDKSWIGPINVOKE.EventListener_setEnable(swigCPtr, enable);
    }

    public bool isEnabled() {
      bool ret = ixdedorSDKSWIGPINVOKE.EventListener_isEnabled(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Returns a new non-owning wrapper on each call, or null when the native side has no
    /// simulation.
    /// </summary>
    public Simulation getSimulation() {
      IntPtr cPtr = ixdedorSDKSWIGPINVOKE.EventListener_getSimulation__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    }

    /// <summary>
    /// Uses the same override test as setMask to choose the native entry point.
    /// </summary>
    public virtual void addNotification() {
      if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
        ixdedorSDKSWIGPINVOKE.EventListener_addNotificationSwigExplicitEventListener(swigCPtr);
      else
        ixdedorSDKSWIGPINVOKE.EventListener_addNotification(swigCPtr);
    }

    public virtual void removeNotification() {
      if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
        ixdedorSDKSWIGPINVOKE.EventListener_removeNotificationSwigExplicitEventListener(swigCPtr);
      else
        ixdedorSDKSWIGPINVOKE.EventListener_removeNotification(swigCPtr);
    }

    public EventListener.EventType getType() {
      EventListener.EventType ret = (EventListener.EventType)ixdedorSDKSWIGPINVOKE.EventListener_getType(swigCPtr);
      return ret;
    }

    public int getPriority() {
      int ret = ixdedorSDKSWIGPINVOKE.EventListener_getPriority(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The callbacks are connected only after the native object exists, because registration uses
    /// swigCPtr. Only subclasses can call these protected constructors.
    /// </summary>
    protected EventListener(EventListener.EventType type) : this(ixdedorSDKSWIGPINVOKE.new_EventListener__SWIG_0((int)type), true) {
      SwigDirectorConnect();
    }

    protected EventListener() : this(ixdedorSDKSWIGPINVOKE.new_EventListener__SWIG_1(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// A null simulation is passed to native code as a zero pointer.
    /// </summary>
    protected void setSimulation(Simulation simulation) {
      ixdedorSDKSWIGPINVOKE.EventListener_setSimulation(swigCPtr, Simulation.getCPtr(simulation));
    }

    /// <summary>
    /// Each get and set goes straight to the native field, so no value is cached in managed memory.
    /// </summary>
    protected EventListener.EventType m_type {
      set {
        ixdedorSDKSWIGPINVOKE.EventListener_m_type_set(swigCPtr, (int)value);
      } 
      get {
        EventListener.EventType ret = (EventListener.EventType)ixdedorSDKSWIGPINVOKE.EventListener_m_type_get(swigCPtr);
        return ret;
      } 
    }

    protected int m_mask {
      set {
        ixdedorSDKSWIGPINVOKE.EventListener_m_mask_set(swigCPtr, value);
      } 
      get {
        int ret = ixdedorSDKSWIGPINVOKE.EventListener_m_mask_get(swigCPtr);
        return ret;
      } 
    }

    protected bool m_enabled {
      set {
        ixdedorSDKSWIGPINVOKE.EventListener_m_enabled_set(swigCPtr, value);
      } 
      get {
        bool ret = ixdedorSDKSWIGPINVOKE.EventListener_m_enabled_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Stored as unsigned, while getPriority returns it as int.
    /// </summary>
    protected uint m_priority {
      set {
        ixdedorSDKSWIGPINVOKE.EventListener_m_priority_set(swigCPtr, value);
      } 
      get {
        uint ret = ixdedorSDKSWIGPINVOKE.EventListener_m_priority_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Callback shapes for the nine overridable methods. Native object pointers arrive as IntPtr
    /// and are wrapped before the managed method is called.
    /// </summary>
    public delegate void SwigDelegateEventListener_0();
    public delegate void SwigDelegateEventListener_1(IntPtr context);
    public delegate void SwigDelegateEventListener_2();
    public delegate void SwigDelegateEventListener_3(IntPtr object_, bool assignContext);
    public delegate void SwigDelegateEventListener_4(IntPtr object_);
    public delegate void SwigDelegateEventListener_5(IntPtr object_);
    public delegate void SwigDelegateEventListener_6(int f);
    public delegate void SwigDelegateEventListener_7();
    public delegate void SwigDelegateEventListener_8();

    /// <summary>
    /// Kept in fields so the delegates handed to native code stay reachable as long as this
    /// listener is; slots for methods that are not overridden stay null.
    /// </summary>
    private SwigDelegateEventListener_0 swigDelegate0;
    private SwigDelegateEventListener_1 swigDelegate1;
    private SwigDelegateEventListener_2 swigDelegate2;
    private SwigDelegateEventListener_3 swigDelegate3;
    private SwigDelegateEventListener_4 swigDelegate4;
    private SwigDelegateEventListener_5 swigDelegate5;
    private SwigDelegateEventListener_6 swigDelegate6;
    private SwigDelegateEventListener_7 swigDelegate7;
    private SwigDelegateEventListener_8 swigDelegate8;

    /// <summary>
    /// Parameter signatures used to look up overrides. Entry n matches delegate n and its director
    /// method, and the two addObject entries differ only in these types.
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

    /// <summary>
    /// Runs once per constructor call. Example: a subclass that overrides only setMask(int) gets
    /// swigDelegate6 set, and the other eight delegates are passed as null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateEventListener_0(SwigDirectorMethodprintSubtree);
      if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateEventListener_1(SwigDirectorMethodsetContext);
      if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateEventListener_2(SwigDirectorMethodrebind);
      if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateEventListener_3(SwigDirectorMethodaddObject__SWIG_0);
      if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateEventListener_4(SwigDirectorMethodaddObject__SWIG_1);
      if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateEventListener_5(SwigDirectorMethodremoveObject__SWIG_0);
      if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateEventListener_6(SwigDirectorMethodsetMask);
      if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateEventListener_7(SwigDirectorMethodaddNotification);
      if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateEventListener_8(SwigDirectorMethodremoveNotification);
      ixdedorSDKSWIGPINVOKE.EventListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
    }

    /// <summary>
    /// GetType() returns the runtime subclass, and GetMethod with the exact parameter types finds
    /// the most derived declaration. IsSubclassOf is false for EventListener itself, so only a
    /// declaration in a derived class counts. Example: a subclass overriding setMask yields its own
    /// type and true; without an override, the declaring type is EventListener or one of its bases
    /// and the result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(EventListener));
      return hasDerivedMethod;
    }

    private void SwigDirectorMethodprintSubtree() {
      printSubtree();
    }

    /// <summary>
    /// Native pointers become non-owning wrappers, so the managed callee never frees them, and a
    /// zero pointer becomes null.
    /// </summary>
    private void SwigDirectorMethodsetContext(IntPtr context) {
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
  }

}
