/*
 * Forwards each setting of a native object to ixdedorOSGSWIGPINVOKE, keyed on swigCPtr: shadows,
 * lights, logo, HUD text, fonts, background colors, a rendered cursor and window size. The two
 * public constructors create the native object and take ownership of it, while the IntPtr
 * constructor wraps an existing pointer with the ownership it is given. Enum arguments cross the
 * boundary as int and results are cast back. Calls that take strings or Color objects check
 * SWIGPendingException afterwards and rethrow whatever the native side left pending.
 * getLightSource ties this class to LightSource by wrapping each pointer it returns.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class SceneDecorator : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; when cMemoryOwn is true, Dispose or the finalizer will act
  /// on it.
  /// </summary>
  public SceneDecorator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle for native calls; a null wrapper yields a zero handle instead of
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(SceneDecorator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SceneDecorator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this instance. A referenced class is released with unreference(), and an
  /// AccessViolationException from that call is ignored. Otherwise an owning wrapper throws
  /// MethodAccessException instead of deleting. Because ownership is cleared first, a repeated call
  /// returns quietly.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // The SWIG wrapped C++ class is already destructed. Just
            // ignore this exception when trying to unreference it.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
    }
  }

  /// <summary>
  /// Members are sent as int, so their numbers must stay in step with the native side.
  /// getShadowMethod casts back without checking, so an unlisted number stays a bare enum value.
  /// </summary>
  public enum ShadowMethod {
    SOFT_SHADOWMAP = 0,
    SHADOWMAP = 1,
    SHADOWVOLUME = 2,
    PARALLELLSPLIT_SHADOWMAP = 3,
    LIGHTSPACEPERSPECTIVE_SHADOWMAP = 4,
    SHADOWTEXTURE = 5,
    NO_SHADOWS = 6
  }

  /// <summary>
  /// Numbering starts at 1, so default(LogoLocation), which is 0, names no member.
  /// </summary>
  public enum LogoLocation {
    UPPER_LEFT = 1,
    LOWER_LEFT = 2,
    UPPER_RIGHT = 3,
    LOWER_RIGHT = 4,
    FREE = 5
  }

  /// <summary>
  /// Each light is its own bit (1, 2, 4), so lights combine with |: LIGHT0 | LIGHT2 is 5, and ALL
  /// is 7.
  /// </summary>
  public enum Lights {
    LIGHT0 = 1 << 0,
    LIGHT1 = 1 << 1,
    LIGHT2 = 1 << 2,
    ALL = (LIGHT0 | LIGHT1 | LIGHT2)
  }

  /// <summary>
  /// enabledLights is a plain int, and a Lights combination can be cast into it, for example
  /// (int)Lights.ALL gives 7. Both constructors pass the new native pointer to the IntPtr
  /// constructor with ownership set.
  /// </summary>
  public SceneDecorator(int windowSizeX, int windowSizeY, int enabledLights) : this(ixdedorOSGSWIGPINVOKE.new_SceneDecorator__SWIG_0(windowSizeX, windowSizeY, enabledLights), true) {
  }

  public SceneDecorator(int windowSizeX, int windowSizeY) : this(ixdedorOSGSWIGPINVOKE.new_SceneDecorator__SWIG_1(windowSizeX, windowSizeY), true) {
  }

  public void setEnableShadows(bool flag) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setEnableShadows(swigCPtr, flag);
  }

  public bool getEnableShadows() {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_getEnableShadows(swigCPtr);
  }

  public void setEnable(bool flag) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setEnable(swigCPtr, flag);
  }

  public bool getEnable() {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_getEnable(swigCPtr);
  }

  /// <summary>
  /// isEnabled and getEnable call separate native entry points; nothing here ties their results
  /// together.
  /// </summary>
  public bool isEnabled() {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_isEnabled(swigCPtr);
  }

  public void setLogoLocation(SceneDecorator.LogoLocation l) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setLogoLocation(swigCPtr, (int)l);
  }

  public SceneDecorator.LogoLocation getLogoLocation() {
    return (SceneDecorator.LogoLocation)ixdedorOSGSWIGPINVOKE.SceneDecorator_getLogoLocation(swigCPtr);
  }

  public void setLogoPosition(float x, float y) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setLogoPosition(swigCPtr, x, y);
  }

  public void setEnableLogo(bool flag) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setEnableLogo(swigCPtr, flag);
  }

  public bool getEnableLogo() {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_getEnableLogo(swigCPtr);
  }

  /// <summary>
  /// The pending-exception check runs after ret is stored, so a native failure surfaces as an
  /// exception and the bool is not returned.
  /// </summary>
  public bool setLogoFile(string filename) {
    bool ret = ixdedorOSGSWIGPINVOKE.SceneDecorator_setLogoFile(swigCPtr, filename);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The text goes through ixdedor.ixdedorSWIG.StringToUtf8Bytes before the call, unlike
  /// setLogoFile and setFontName, which pass the string directly. Any pending native exception is
  /// rethrown right after the call.
  /// </summary>
  public void setText(int row, string text) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setText__SWIG_0(swigCPtr, row, ixdedor.ixdedorSWIG.StringToUtf8Bytes(text));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the two-argument form, with an added Vec4f color sent to a separate native entry
  /// point.
  /// </summary>
  public void setText(int row, string text, ixdedor.Vec4f color) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setText__SWIG_1(swigCPtr, row, ixdedor.ixdedorSWIG.StringToUtf8Bytes(text), color);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// lock_ ends in an underscore because lock is a C# keyword; the one-argument overload omits it
  /// and calls its own native entry point.
  /// </summary>
  public void setEnableShaderState(bool flag, bool lock_) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setEnableShaderState__SWIG_0(swigCPtr, flag, lock_);
  }

  public void setEnableShaderState(bool flag) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setEnableShaderState__SWIG_1(swigCPtr, flag);
  }

  public bool getEnableShaderState() {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_getEnableShaderState(swigCPtr);
  }

  public void clearText() {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_clearText(swigCPtr);
  }

  public bool setBaseTexture(string imagePath) {
    bool ret = ixdedorOSGSWIGPINVOKE.SceneDecorator_setBaseTexture(swigCPtr, imagePath);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaximumLogoDimension(float x, float y) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setMaximumLogoDimension(swigCPtr, x, y);
  }

  public bool removeChild(uint pos, uint numChildrenToRemove) {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_removeChild__SWIG_0(swigCPtr, pos, numChildrenToRemove);
  }

  public bool removeChild(uint pos) {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_removeChild__SWIG_1(swigCPtr, pos);
  }

  /// <summary>
  /// Unlike the removeChild overloads, this method is virtual, so a subclass can replace it while
  /// removeChild keeps forwarding directly.
  /// </summary>
  public virtual bool removeChildren(uint pos, uint numChildrenToRemove) {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_removeChildren(swigCPtr, pos, numChildrenToRemove);
  }

  public void calculateLightPositions() {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_calculateLightPositions(swigCPtr);
  }

//! getter
  public string getFontName() {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_getFontName(swigCPtr);
  }

//! setter
  public void setFontName(string fontName) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setFontName(swigCPtr, fontName);
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateWindowSize(int sizeX, int sizeY) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_updateWindowSize(swigCPtr, sizeX, sizeY);
  }

//! getter
  public float getFontSize() {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_getFontSize(swigCPtr);
  }

//! setter
  public void setFontSize(float fontSize) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setFontSize(swigCPtr, fontSize);
  }

  /// <summary>
  /// Static, so it needs no instance; the flag goes out as its int value, for example LIGHT2 as 4,
  /// and the index comes back from the native side.
  /// </summary>
  public static uint lightToIndex(SceneDecorator.Lights l) {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_lightToIndex((int)l);
  }

  /// <summary>
  /// l is sent as its int value, so a combined value such as ALL (7) reaches the native side
  /// unchanged.
  /// </summary>
  public void setEnableCalculateLightPositions(SceneDecorator.Lights l, bool f) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setEnableCalculateLightPositions(swigCPtr, (int)l, f);
  }

  public bool getEnableCalculateLightPositions(SceneDecorator.Lights l) {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_getEnableCalculateLightPositions(swigCPtr, (int)l);
  }

  public bool setShadowLightSource(SceneDecorator.Lights l) {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_setShadowLightSource(swigCPtr, (int)l);
  }

  /// <summary>
  /// Each call returns a new LightSource wrapper that is marked as owning the returned native
  /// pointer.
  /// </summary>
  public LightSource getLightSource(SceneDecorator.Lights l) {
    return new LightSource(ixdedorOSGSWIGPINVOKE.SceneDecorator_getLightSource(swigCPtr, (int)l), true);
  }

  public void setShadowMethod(SceneDecorator.ShadowMethod m) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setShadowMethod(swigCPtr, (int)m);
  }

  public SceneDecorator.ShadowMethod getShadowMethod() {
    return (SceneDecorator.ShadowMethod)ixdedorOSGSWIGPINVOKE.SceneDecorator_getShadowMethod(swigCPtr);
  }

  /// <summary>
  /// Color arguments are passed as handles from ixdedorRender.Color.getCPtr and are followed by a
  /// pending-exception check. The Vec3 overloads below pass their values directly and make no such
  /// check.
  /// </summary>
  public void setBackgroundColor(ixdedorRender.Color color) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setBackgroundColor__SWIG_0(swigCPtr, ixdedorRender.Color.getCPtr(color));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBackgroundColor(ixdedorRender.Color color1, ixdedorRender.Color color2) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setBackgroundColor__SWIG_1(swigCPtr, ixdedorRender.Color.getCPtr(color1), ixdedorRender.Color.getCPtr(color2));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four colors, taken in the order upper-left, upper-right, lower-left, lower-right, as the
  /// parameter names give them.
  /// </summary>
  public void setBackgroundColor(ixdedorRender.Color colorUL, ixdedorRender.Color colorUR, ixdedorRender.Color colorLL, ixdedorRender.Color colorLR) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setBackgroundColor__SWIG_2(swigCPtr, ixdedorRender.Color.getCPtr(colorUL), ixdedorRender.Color.getCPtr(colorUR), ixdedorRender.Color.getCPtr(colorLL), ixdedorRender.Color.getCPtr(colorLR));
    if (ixdedorOSGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBackgroundColor(ixdedor.Vec3 color) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setBackgroundColor__SWIG_3(swigCPtr, color);
  }

  public void setBackgroundColor(ixdedor.Vec3 upper, ixdedor.Vec3 lower) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setBackgroundColor__SWIG_4(swigCPtr, upper, lower);
  }

  public void setBackgroundColor(ixdedor.Vec3 colorUL, ixdedor.Vec3 colorUR, ixdedor.Vec3 colorLL, ixdedor.Vec3 colorLR) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setBackgroundColor__SWIG_5(swigCPtr, colorUL, colorUR, colorLL, colorLR);
  }

  /// <summary>
  /// n is forwarded without a range check; the parameterless overload calls a separate native entry
  /// point.
  /// </summary>
  public void createLights(int n) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_createLights__SWIG_0(swigCPtr, n);
  }

  public void createLights() {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_createLights__SWIG_1(swigCPtr);
  }

  public void setEnableRenderedCursor(bool enable) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_setEnableRenderedCursor(swigCPtr, enable);
  }

  public bool getEnableRenderedCursor() {
    return ixdedorOSGSWIGPINVOKE.SceneDecorator_getEnableRenderedCursor(swigCPtr);
  }

  public void updateCursorPosition(float x, float y) {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_updateCursorPosition(swigCPtr, x, y);
  }

  public void resetHUD() {
    ixdedorOSGSWIGPINVOKE.SceneDecorator_resetHUD(swigCPtr);
  }

}

}
