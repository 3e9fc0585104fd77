/*
 * Wraps a native color object so managed code can create, read, change, convert and release it
 * through the ixdedorRenderSWIGPINVOKE entry points. Each Color holds a HandleRef to the native
 * object and a flag that says whether this wrapper must release it. Every constructor and factory
 * method sets that flag to true, so the caller must Dispose each result or leave it to the
 * finalizer. Release takes one of two routes: unreference() when isReferencedClass() is true,
 * otherwise delete_Color. Calls that can report a native-side error check the pending-exception
 * slot right after the call and rethrow it as a managed exception.
 */
namespace ixdedorRender {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Lifetime of the native object follows swigCMemOwn rather than this managed object. Several
/// managed wrappers may point at the same native memory, and only the owning one releases it.
/// </summary>
public class Color : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the GC keeps the wrapper alive for the length
  /// of any P/Invoke call that receives it, and the finalizer cannot release the native object
  /// mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object. Dispose clears it
  /// before releasing, so any later Dispose call or finalizer run finds it false and does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Every other constructor and every factory method ends up here. With cMemoryOwn false the
  /// wrapper never releases the pointer, which suits a pointer whose owner lives elsewhere. With
  /// true it becomes the single releaser.
  /// </summary>
  public Color(IntPtr cPtr, bool cMemoryOwn) :base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a possibly null Color into the handle form the native calls expect. Null becomes a zero
  /// handle, so the native side gets a null pointer instead of a managed NullReferenceException.
  /// Ownership is unchanged, so the argument keeps its duty to release its own object.
  /// </summary>
  public static HandleRef getCPtr(Color obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the pointer is replaced and swigCMemOwn is kept. The object it pointed to before is not
  /// released here, and the current ownership flag then applies to the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer goes through the same release path as Dispose. Dispose(bool) does not read its
  /// argument, so finalized and explicitly disposed wrappers release their native objects
  /// identically.
  /// </summary>
  ~Color() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressed only after the release has run. The cleared ownership flag would already turn a
    // later finalizer run into a no-op, and this also spares the finalizer queue.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Release is idempotent. The ownership flag and the zero-handle check together mean the native
  /// object is released at most once, whatever the number of Dispose calls.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper makes the check-and-clear of swigCMemOwn atomic when Dispose calls
    // overlap on different threads, so two callers cannot both pass the check and release twice.
    lock(this) {
      // The result of isReferencedClass() from the base type picks the release route:
      // unreference() in this branch, delete_Color in the other.
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before unreference() runs, so even if that call throws, no later Dispose or
          // finalizer attempt tries the release again.
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised here is caught and dropped. Disposal, including a
            // run on the finalizer thread, therefore completes without that exception reaching the
            // caller.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        // A wrapper whose handle is zero, or one that never owned its pointer, skips deletion
        // entirely.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Runs after the flag is cleared, so a second Dispose that enters the lock later finds
          // swigCMemOwn false and does not delete again.
          ixdedorRenderSWIGPINVOKE.delete_Color(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Component access by position, forwarded to get and set. The index goes to the native side
  /// unchanged, and no range check is made on the managed side.
  /// </summary>
  public float this[int index] {
    set {
      set(value,index);
    } 
    get {
      return get(index);
    } 
  }

  /// <summary>
  /// Each constructor calls a distinct native overload that allocates a new object and passes true,
  /// so the new wrapper owns that object and must be disposed.
  /// </summary>
  public Color() : this(ixdedorRenderSWIGPINVOKE.new_Color__SWIG_0(), true) {
  }

  /// <summary>
  /// Four explicit components are passed straight through to the native constructor without any
  /// managed range clamping.
  /// </summary>
  public Color(float r, float g, float b, float a) : this(ixdedorRenderSWIGPINVOKE.new_Color__SWIG_1(r, g, b, a), true) {
  }

  /// <summary>
  /// Only three components are given here, so the alpha value is whatever the native overload
  /// supplies.
  /// </summary>
  public Color(float r, float g, float b) : this(ixdedorRenderSWIGPINVOKE.new_Color__SWIG_2(r, g, b), true) {
  }

  /// <summary>
  /// The Vec3f is handed to the native constructor as given, together with the separate alpha
  /// value.
  /// </summary>
  public Color(ixdedor.Vec3f color, float a) : this(ixdedorRenderSWIGPINVOKE.new_Color__SWIG_3(color, a), true) {
  }

  public Color(ixdedor.Vec3f color) : this(ixdedorRenderSWIGPINVOKE.new_Color__SWIG_4(color), true) {
  }

  /// <summary>
  /// A single value c is passed to the native overload, and the native side decides how it fills
  /// the components.
  /// </summary>
  public Color(float c) : this(ixdedorRenderSWIGPINVOKE.new_Color__SWIG_5(c), true) {
  }

  /// <summary>
  /// Each accessor reads from the native object on every call, with nothing cached. Values written
  /// through set, the indexer or fromHSV show up straight away.
  /// </summary>
  public float r() {
    return ixdedorRenderSWIGPINVOKE.Color_r__SWIG_0(swigCPtr);
  }

  public float g() {
    return ixdedorRenderSWIGPINVOKE.Color_g__SWIG_0(swigCPtr);
  }

  public float b() {
    return ixdedorRenderSWIGPINVOKE.Color_b__SWIG_0(swigCPtr);
  }

  public float a() {
    return ixdedorRenderSWIGPINVOKE.Color_a__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Returns an ixdedor.Vec4, not a Color, so the result does not share this wrapper's handle or its
  /// ownership flag.
  /// </summary>
  public ixdedor.Vec4 asVec4() {
    return ixdedorRenderSWIGPINVOKE.Color_asVec4(swigCPtr);
  }

  /// <summary>
  /// Overwrites this object's own components from the three values. Unlike the Color overload, this
  /// one makes no pending-exception check afterward.
  /// </summary>
  public void fromHSV(float h, float s, float v) {
    ixdedorRenderSWIGPINVOKE.Color_fromHSV__SWIG_0(swigCPtr, h, s, v);
  }

  public void fromHSV(Color hsv) {
    // A null hsv argument reaches the native side as a zero handle through getCPtr.
    ixdedorRenderSWIGPINVOKE.Color_fromHSV__SWIG_1(swigCPtr, Color.getCPtr(hsv));
    // The native call can only record an error in the pending slot. Checking right after the call
    // turns that record into a thrown managed exception before the caller goes on.
    if (ixdedorRenderSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The converted color comes back as a new, separately owned wrapper, so disposing it does not
  /// affect this object, and the reverse holds too.
  /// </summary>
  public Color asHSV() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_asHSV(swigCPtr), true);
  }

  public static Color RGBToHSV(Color rgb) {
    // The result is wrapped before the pending-exception check. If the check throws, that wrapper
    // becomes unreachable, and its native object is released only when the finalizer runs.
    Color ret = new Color(ixdedorRenderSWIGPINVOKE.Color_RGBToHSV(Color.getCPtr(rgb)), true);
    if (ixdedorRenderSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is passed as a native handle, and a null one becomes a zero handle. The converted
  /// result is wrapped and owned in the same order as in RGBToHSV: wrap first, then check for a
  /// pending exception.
  /// </summary>
  public static Color HSVToRGB(Color rgb) {
    Color ret = new Color(ixdedorRenderSWIGPINVOKE.Color_HSVToRGB(Color.getCPtr(rgb)), true);
    if (ixdedorRenderSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorRenderSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg0 is passed to the native side unchecked. The returned pointer is wrapped with ownership,
  /// so each call's result must be disposed on its own.
  /// </summary>
  public static Color getColor(uint arg0) {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_getColor(arg0), true);
  }

  /// <summary>
  /// The count comes straight from the native side on each call, with nothing stored in the managed
  /// wrapper.
  /// </summary>
  public static uint getNumColors() {
    return ixdedorRenderSWIGPINVOKE.Color_getNumColors();
  }

  /// <summary>
  /// Each named-color factory builds a new wrapper that owns the pointer it gets back. Every call's
  /// result therefore needs its own Dispose, and changes made through set on one result happen
  /// through that result's own handle.
  /// </summary>
  public static Color Wheat() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Wheat(), true);
  }

  public static Color DarkKhaki() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkKhaki(), true);
  }

  public static Color DarkGoldenrod() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkGoldenrod(), true);
  }

  public static Color YellowGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_YellowGreen(), true);
  }

  public static Color PaleGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_PaleGreen(), true);
  }

  public static Color SpringGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_SpringGreen(), true);
  }

  public static Color AliceBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_AliceBlue(), true);
  }

  public static Color OrangeRed() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_OrangeRed(), true);
  }

  public static Color LightSalmon() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightSalmon(), true);
  }

  public static Color SlateBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_SlateBlue(), true);
  }

  public static Color Aquamarine() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Aquamarine(), true);
  }

  public static Color OliveDrab() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_OliveDrab(), true);
  }

  public static Color PapayaWhip() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_PapayaWhip(), true);
  }

  public static Color LemonChiffon() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LemonChiffon(), true);
  }

  public static Color OldLace() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_OldLace(), true);
  }

  public static Color FloralWhite() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_FloralWhite(), true);
  }

  public static Color Maroon() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Maroon(), true);
  }

  public static Color Linen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Linen(), true);
  }

  public static Color LightSlateBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightSlateBlue(), true);
  }

  public static Color DarkSlateGray() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkSlateGray(), true);
  }

  public static Color CadetBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_CadetBlue(), true);
  }

  public static Color NavajoWhite() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_NavajoWhite(), true);
  }

  public static Color Violet() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Violet(), true);
  }

  public static Color PaleVioletRed() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_PaleVioletRed(), true);
  }

  public static Color LightGoldenrod() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightGoldenrod(), true);
  }

  public static Color Cornsilk() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Cornsilk(), true);
  }

  public static Color Silver() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Silver(), true);
  }

  public static Color DarkCyan() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkCyan(), true);
  }

  public static Color DarkOrchid() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkOrchid(), true);
  }

  public static Color AntiqueWhite() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_AntiqueWhite(), true);
  }

  public static Color MediumSpringGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_MediumSpringGreen(), true);
  }

  public static Color IndianRed() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_IndianRed(), true);
  }

  public static Color DarkBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkBlue(), true);
  }

  public static Color Sienna() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Sienna(), true);
  }

  public static Color ForestGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_ForestGreen(), true);
  }

  public static Color LightSlateGray() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightSlateGray(), true);
  }

  public static Color BlanchedAlmond() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_BlanchedAlmond(), true);
  }

  public static Color Moccasin() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Moccasin(), true);
  }

  public static Color LimeGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LimeGreen(), true);
  }

  public static Color HotPink() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_HotPink(), true);
  }

  public static Color PeachPuff() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_PeachPuff(), true);
  }

  public static Color DimGray() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DimGray(), true);
  }

  public static Color Purple() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Purple(), true);
  }

  public static Color MediumSlateBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_MediumSlateBlue(), true);
  }

  public static Color Brown() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Brown(), true);
  }

  public static Color MediumBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_MediumBlue(), true);
  }

  public static Color Red() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Red(), true);
  }

  public static Color Teal() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Teal(), true);
  }

  public static Color Burlywood() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Burlywood(), true);
  }

  public static Color MintCream() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_MintCream(), true);
  }

  public static Color Khaki() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Khaki(), true);
  }

  public static Color DodgerBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DodgerBlue(), true);
  }

  public static Color DarkOrange() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkOrange(), true);
  }

  /// <summary>
  /// Like the other named factories, this returns a fresh owning wrapper rather than a shared
  /// instance, so disposing it leaves other White() results untouched.
  /// </summary>
  public static Color White() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_White(), true);
  }

  public static Color DeepSkyBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DeepSkyBlue(), true);
  }

  public static Color Orchid() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Orchid(), true);
  }

  public static Color Ivory() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Ivory(), true);
  }

  public static Color DarkMagenta() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkMagenta(), true);
  }

  public static Color LightCyan() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightCyan(), true);
  }

  public static Color LightSeaGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightSeaGreen(), true);
  }

  public static Color MediumPurple() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_MediumPurple(), true);
  }

  public static Color LightSteelBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightSteelBlue(), true);
  }

  public static Color Green() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Green(), true);
  }

  public static Color DarkSeaGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkSeaGreen(), true);
  }

  public static Color MediumOrchid() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_MediumOrchid(), true);
  }

  public static Color Bisque() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Bisque(), true);
  }

  public static Color Cyan() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Cyan(), true);
  }

  public static Color Thistle() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Thistle(), true);
  }

  public static Color LightPink() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightPink(), true);
  }

  public static Color CornflowerBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_CornflowerBlue(), true);
  }

  public static Color LightSkyBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightSkyBlue(), true);
  }

  public static Color Beige() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Beige(), true);
  }

  public static Color Aqua() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Aqua(), true);
  }

  public static Color DarkGray() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkGray(), true);
  }

  public static Color PowderBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_PowderBlue(), true);
  }

  public static Color GreenYellow() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_GreenYellow(), true);
  }

  public static Color Lime() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Lime(), true);
  }

  public static Color MediumVioletRed() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_MediumVioletRed(), true);
  }

  public static Color Salmon() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Salmon(), true);
  }

  public static Color Firebrick() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Firebrick(), true);
  }

  public static Color RosyBrown() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_RosyBrown(), true);
  }

  public static Color Lavender() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Lavender(), true);
  }

  public static Color Navy() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Navy(), true);
  }

  public static Color DarkSlateBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkSlateBlue(), true);
  }

  public static Color MediumAquamarine() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_MediumAquamarine(), true);
  }

  public static Color DarkViolet() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkViolet(), true);
  }

  public static Color Yellow() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Yellow(), true);
  }

  public static Color Chartreuse() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Chartreuse(), true);
  }

  public static Color Gold() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Gold(), true);
  }

  public static Color WhiteSmoke() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_WhiteSmoke(), true);
  }

  public static Color SkyBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_SkyBlue(), true);
  }

  public static Color VioletRed() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_VioletRed(), true);
  }

  public static Color LavenderBlush() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LavenderBlush(), true);
  }

  public static Color Turquoise() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Turquoise(), true);
  }

  public static Color Magenta() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Magenta(), true);
  }

  public static Color Blue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Blue(), true);
  }

  public static Color Tomato() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Tomato(), true);
  }

  public static Color Tan() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Tan(), true);
  }

  public static Color SeaGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_SeaGreen(), true);
  }

  public static Color SandyBrown() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_SandyBrown(), true);
  }

  public static Color Pink() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Pink(), true);
  }

  public static Color Goldenrod() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Goldenrod(), true);
  }

  public static Color MediumTurquoise() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_MediumTurquoise(), true);
  }

  public static Color DarkSalmon() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkSalmon(), true);
  }

  public static Color Gainsboro() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Gainsboro(), true);
  }

  public static Color Peru() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Peru(), true);
  }

  public static Color SlateGray() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_SlateGray(), true);
  }

  public static Color Olive() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Olive(), true);
  }

  public static Color LightBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightBlue(), true);
  }

  public static Color Seashell() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Seashell(), true);
  }

  public static Color SteelBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_SteelBlue(), true);
  }

  public static Color DeepPink() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DeepPink(), true);
  }

  public static Color SaddleBrown() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_SaddleBrown(), true);
  }

  public static Color RoyalBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_RoyalBlue(), true);
  }

  public static Color PaleTurquoise() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_PaleTurquoise(), true);
  }

  public static Color DarkOliveGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkOliveGreen(), true);
  }

  public static Color LightGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightGreen(), true);
  }

  public static Color Gray() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Gray(), true);
  }

  public static Color DarkRed() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkRed(), true);
  }

  public static Color DarkTurquoise() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkTurquoise(), true);
  }

  public static Color Plum() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Plum(), true);
  }

  public static Color MediumSeaGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_MediumSeaGreen(), true);
  }

  public static Color GhostWhite() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_GhostWhite(), true);
  }

  public static Color DarkGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_DarkGreen(), true);
  }

  public static Color Snow() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Snow(), true);
  }

  public static Color LawnGreen() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LawnGreen(), true);
  }

  public static Color LightYellow() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightYellow(), true);
  }

  public static Color Azure() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Azure(), true);
  }

  public static Color MidnightBlue() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_MidnightBlue(), true);
  }

  /// <summary>
  /// Each call builds a new owning wrapper, so two results are separate managed objects with
  /// separate disposal.
  /// </summary>
  public static Color Black() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Black(), true);
  }

  public static Color MistyRose() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_MistyRose(), true);
  }

  public static Color LightGray() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightGray(), true);
  }

  public static Color PaleGoldenrod() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_PaleGoldenrod(), true);
  }

  public static Color LightCoral() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightCoral(), true);
  }

  public static Color Orange() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Orange(), true);
  }

  public static Color Honeydew() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Honeydew(), true);
  }

  public static Color BlueViolet() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_BlueViolet(), true);
  }

  public static Color LightGoldenrodYellow() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_LightGoldenrodYellow(), true);
  }

  public static Color Chocolate() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Chocolate(), true);
  }

  public static Color Fuschia() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Fuschia(), true);
  }

  public static Color Coral() {
    return new Color(ixdedorRenderSWIGPINVOKE.Color_Coral(), true);
  }

  /// <summary>
  /// This is the indexer's getter path. i goes to the native side with no managed range check, so
  /// the native call alone decides what an out-of-range index yields.
  /// </summary>
  public float get(int i) {
    return ixdedorRenderSWIGPINVOKE.Color_get(swigCPtr, i);
  }

  /// <summary>
  /// The value comes before the index, which matches the indexer's setter call. The write changes
  /// this object's native component in place, with no managed range check on i.
  /// </summary>
  public void set(float v, int i) {
    ixdedorRenderSWIGPINVOKE.Color_set(swigCPtr, v, i);
  }
}
}
