/*
 * Wraps a native listener for mouse, keyboard and update events, along with enums for keys,
 * modifier keys, mouse states, scrolling and the activation mask. A listener is created with an
 * ActivationMask or the native default, and it owns its native object; setMask can change the mask
 * later. Each event method forwards its arguments to the native object and returns its bool. The
 * enums reach native calls as plain integers, so their numeric values must stay as they are.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class GuiEventListener : EventListener {
  private HandleRef swigCPtr;

  public GuiEventListener(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.GuiEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GuiEventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.GuiEventListener_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Same release pattern as the other wrappers: ownership is cleared before unreference, under
    // the lock, so the native object is unreferenced once.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException ) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Several names share one value, such as KEY_Prior and KEY_Page_Up (both 0xFF55) or
  /// KEY_Mode_switch and KEY_Script_switch (both 0xFF7E). Converting a value back to a name can
  /// therefore give either alias.
  /// </summary>
  public enum KeySymbol {
    KEY_Space = 32,
    KEY_BackSpace = 0xFF08,
    KEY_Tab = 0xFF09,
    KEY_Linefeed = 0xFF0A,
    KEY_Clear = 0xFF0B,
    KEY_Return = 0xFF0D,
    KEY_Pause = 0xFF13,
    KEY_Scroll_Lock = 0xFF14,
    KEY_Sys_Req = 0xFF15,
    KEY_Escape = 0xFF1B,
    /// <summary>
    /// Values are not listed in ascending order; KEY_Delete holds the highest value in the enum.
    /// </summary>
    KEY_Delete = 0xFFFF,
    KEY_Home = 0xFF50,
    KEY_Left = 0xFF51,
    KEY_Up = 0xFF52,
    KEY_Right = 0xFF53,
    KEY_Down = 0xFF54,
    KEY_Prior = 0xFF55,
    KEY_Page_Up = 0xFF55,
    KEY_Next = 0xFF56,
    KEY_Page_Down = 0xFF56,
    KEY_End = 0xFF57,
    KEY_Begin = 0xFF58,
    KEY_Select = 0xFF60,
    KEY_Print = 0xFF61,
    KEY_Execute = 0xFF62,
    KEY_Insert = 0xFF63,
    KEY_Undo = 0xFF65,
    KEY_Redo = 0xFF66,
    KEY_Menu = 0xFF67,
    KEY_Find = 0xFF68,
    KEY_Cancel = 0xFF69,
    KEY_Help = 0xFF6A,
    KEY_Break = 0xFF6B,
    KEY_Mode_switch = 0xFF7E,
    KEY_Script_switch = 0xFF7E,
    KEY_Num_Lock = 0xFF7F,
    KEY_KP_Space = 0xFF80,
    KEY_KP_Tab = 0xFF89,
    KEY_KP_Enter = 0xFF8D,
    KEY_KP_F1 = 0xFF91,
    KEY_KP_F2 = 0xFF92,
    KEY_KP_F3 = 0xFF93,
    KEY_KP_F4 = 0xFF94,
    KEY_KP_Home = 0xFF95,
    KEY_KP_Left = 0xFF96,
    KEY_KP_Up = 0xFF97,
    KEY_KP_Right = 0xFF98,
    KEY_KP_Down = 0xFF99,
    KEY_KP_Prior = 0xFF9A,
    KEY_KP_Page_Up = 0xFF9A,
    KEY_KP_Next = 0xFF9B,
    KEY_KP_Page_Down = 0xFF9B,
    KEY_KP_End = 0xFF9C,
    KEY_KP_Begin = 0xFF9D,
    KEY_KP_Insert = 0xFF9E,
    KEY_KP_Delete = 0xFF9F,
    KEY_KP_Equal = 0xFFBD,
    KEY_KP_Multiply = 0xFFAA,
    KEY_KP_Add = 0xFFAB,
    KEY_KP_Separator = 0xFFAC,
    KEY_KP_Subtract = 0xFFAD,
    KEY_KP_Decimal = 0xFFAE,
    KEY_KP_Divide = 0xFFAF,
    KEY_KP_0 = 0xFFB0,
    KEY_KP_1 = 0xFFB1,
    KEY_KP_2 = 0xFFB2,
    KEY_KP_3 = 0xFFB3,
    KEY_KP_4 = 0xFFB4,
    KEY_KP_5 = 0xFFB5,
    KEY_KP_6 = 0xFFB6,
    KEY_KP_7 = 0xFFB7,
    KEY_KP_8 = 0xFFB8,
    KEY_KP_9 = 0xFFB9,
    KEY_F1 = 0xFFBE,
    KEY_F2 = 0xFFBF,
    KEY_F3 = 0xFFC0,
    KEY_F4 = 0xFFC1,
    KEY_F5 = 0xFFC2,
    KEY_F6 = 0xFFC3,
    KEY_F7 = 0xFFC4,
    KEY_F8 = 0xFFC5,
    KEY_F9 = 0xFFC6,
    KEY_F10 = 0xFFC7,
    KEY_F11 = 0xFFC8,
    KEY_F12 = 0xFFC9,
    KEY_F13 = 0xFFCA,
    KEY_F14 = 0xFFCB,
    KEY_F15 = 0xFFCC,
    KEY_F16 = 0xFFCD,
    KEY_F17 = 0xFFCE,
    KEY_F18 = 0xFFCF,
    KEY_F19 = 0xFFD0,
    KEY_F20 = 0xFFD1,
    KEY_F21 = 0xFFD2,
    KEY_F22 = 0xFFD3,
    KEY_F23 = 0xFFD4,
    KEY_F24 = 0xFFD5,
    KEY_F25 = 0xFFD6,
    KEY_F26 = 0xFFD7,
    KEY_F27 = 0xFFD8,
    KEY_F28 = 0xFFD9,
    KEY_F29 = 0xFFDA,
    KEY_F30 = 0xFFDB,
    KEY_F31 = 0xFFDC,
    KEY_F32 = 0xFFDD,
    KEY_F33 = 0xFFDE,
    KEY_F34 = 0xFFDF,
    KEY_F35 = 0xFFE0,
    KEY_Shift_L = 0xFFE1,
    KEY_Shift_R = 0xFFE2,
    KEY_Control_L = 0xFFE3,
    KEY_Control_R = 0xFFE4,
    KEY_Caps_Lock = 0xFFE5,
    KEY_Shift_Lock = 0xFFE6,
    KEY_Meta_L = 0xFFE7,
    KEY_Meta_R = 0xFFE8,
    KEY_Alt_L = 0xFFE9,
    KEY_Alt_R = 0xFFEA,
    KEY_Super_L = 0xFFEB,
    KEY_Super_R = 0xFFEC,
    KEY_Hyper_L = 0xFFED,
    KEY_Hyper_R = 0xFFEE
  }

  /// <summary>
  /// Values are distinct bits 1, 2 and 4 rather than a sequence, with 0 meaning no state.
  /// </summary>
  public enum MouseState {
    NO_MOUSE_STATE = 0,
    MOUSE_DOWN = 1,
    MOUSE_UP = 2,
    DOUBLECLICK = 4
  }

  /// <summary>
  /// Each key is one bit, and the combined names cover both sides. For example, MODKEY_CTRL = 0x04
  /// | 0x08 = 0x0C, so (mask &amp; MODKEY_CTRL) != 0 accepts either Control key.
  /// </summary>
  public enum ModKeyMask {
    MODKEY_LEFT_SHIFT = 0x000001,
    MODKEY_RIGHT_SHIFT = 0x000002,
    MODKEY_LEFT_CTRL = 0x000004,
    MODKEY_RIGHT_CTRL = 0x000008,
    MODKEY_LEFT_ALT = 0x000010,
    MODKEY_RIGHT_ALT = 0x000020,
    MODKEY_LEFT_META = 0x000040,
    MODKEY_RIGHT_META = 0x000080,
    MODKEY_LEFT_SUPER = 0x000100,
    MODKEY_RIGHT_SUPER = 0x000200,
    MODKEY_LEFT_HYPER = 0x000400,
    MODKEY_RIGHT_HYPER = 0x000800,
    MODKEY_NUM_LOCK = 0x001000,
    MODKEY_CAPS_LOCK = 0x002000,
    MODKEY_CTRL = MODKEY_LEFT_CTRL | MODKEY_RIGHT_CTRL,
    MODKEY_SHIFT = MODKEY_LEFT_SHIFT | MODKEY_RIGHT_SHIFT,
    MODKEY_ALT = MODKEY_LEFT_ALT | MODKEY_RIGHT_ALT,
    MODKEY_META = MODKEY_LEFT_META | MODKEY_RIGHT_META,
    MODKEY_SUPER = MODKEY_LEFT_SUPER | MODKEY_RIGHT_SUPER,
    MODKEY_HYPER = MODKEY_LEFT_HYPER | MODKEY_RIGHT_HYPER
  }

  /// <summary>
  /// Bit flags: DEFAULT = 1 | 8 | 16 = 25, which leaves out both motion bits, and ALL = 31 sets all
  /// five.
  /// </summary>
  public enum ActivationMask {
    NONE = 0,
    MOUSE_BUTTON = 1 << 0,
    MOUSE_MOTION = 1 << 1,
    MOUSE_PASSIVE_MOTION = 1 << 2,
    KEYBOARD = 1 << 3,
    UPDATE = 1 << 4,
    DEFAULT = MOUSE_BUTTON | KEYBOARD | UPDATE,
    ALL = MOUSE_BUTTON | MOUSE_MOTION | MOUSE_PASSIVE_MOTION | KEYBOARD | UPDATE
  }

  /// <summary>
  /// Implicit values run from 0 (SCROLL_NONE) to 5 (SCROLL_2D).
  /// </summary>
  public enum ScrollingMotion {
    SCROLL_NONE,
    SCROLL_LEFT,
    SCROLL_RIGHT,
    SCROLL_UP,
    SCROLL_DOWN,
    SCROLL_2D
  }

  public enum MouseYOrientation {
    Y_INCREASING_UPWARDS,
    Y_INCREASING_DOWNWARDS
  }

  /// <summary>
  /// The mask is cast to int for the native constructor, so combined flags such as DEFAULT or
  /// MOUSE_BUTTON | KEYBOARD pass through unchanged.
  /// </summary>
  public GuiEventListener(GuiEventListener.ActivationMask mask) : this(ixdedorSDKSWIGPINVOKE.new_GuiEventListener__SWIG_0((int)mask), true) {
  }

  public GuiEventListener() : this(ixdedorSDKSWIGPINVOKE.new_GuiEventListener__SWIG_1(), true) {
  }

  /// <summary>
  /// Takes a raw int, so pass ActivationMask values cast to int.
  /// </summary>
  public override void setMask(int f) {
    ixdedorSDKSWIGPINVOKE.GuiEventListener_setMask(swigCPtr, f);
  }

  public virtual bool mouseDragged(SWIGTYPE_ixdedorSDK__GuiEventListener__MouseButtonMask buttonMask, float x, float y) {
    return ixdedorSDKSWIGPINVOKE.GuiEventListener_mouseDragged(swigCPtr, (int)buttonMask, x, y);
  }

  public virtual bool mouseMoved(float x, float y) {
    return ixdedorSDKSWIGPINVOKE.GuiEventListener_mouseMoved(swigCPtr, x, y);
  }

  /// <summary>
  /// button and state are cast to int before the native call.
  /// </summary>
  public virtual bool mouse(SWIGTYPE_ixdedorSDK__GuiEventListener__MouseButtonMask button, GuiEventListener.MouseState state, float x, float y) {
    return ixdedorSDKSWIGPINVOKE.GuiEventListener_mouse(swigCPtr, (int)button, (int)state, x, y);
  }

  /// <summary>
  /// modKeyMask is a uint, so ModKeyMask flags are combined and cast; for example, MODKEY_SHIFT |
  /// MODKEY_LEFT_CTRL gives 0x07.
  /// </summary>
  public virtual bool keyboard(int key, uint modKeyMask, float x, float y, bool keydown) {
    return ixdedorSDKSWIGPINVOKE.GuiEventListener_keyboard(swigCPtr, key, modKeyMask, x, y, keydown);
  }

  /// <summary>
  /// Returns nothing; the position is forwarded as is.
  /// </summary>
  public virtual void update(float x, float y) {
    ixdedorSDKSWIGPINVOKE.GuiEventListener_update(swigCPtr, x, y);
  }

}

}
