/*
 * Wraps a native curve that pairs an x and a y DataSeries and carries a name, color, line type,
 * symbol and line width. Each call goes through ixdedorPlotSWIGPINVOKE with the stored pointer.
 * The wrapper keeps its own pointer to the curve, and the base class holds the upcast Referenced
 * pointer, so the two must always be replaced together. Disposal releases the native curve only
 * when this wrapper owns it: it drops one reference for reference counted objects and deletes the
 * curve otherwise. Calls that take strings or JSON values then check for a stored native exception
 * and rethrow it here.
 */
namespace ixdedorPlot {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Pairs two DataSeries as x and y values under a name and line style. The native object is
/// reference counted through ixdedor.Referenced.
/// </summary>
public class Curve : ixdedor.Referenced {
  /// <summary>
  /// Pointer to the Curve itself, unlike the upcast pointer given to the base constructor;
  /// HandleRef keeps this wrapper reachable during each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native curve; wrappers around borrowed
  /// pointers are built with false.
  /// </summary>
  public Curve(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPlotSWIGPINVOKE.Curve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(Curve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers are swapped, this one and the upcast one in the base, so base-class calls keep
  /// addressing the same object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPlotSWIGPINVOKE.Curve_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the wrapper; clearing swigCMemOwn before releasing makes a second call
  /// leave the native side alone. Reference counted objects drop one reference and an
  /// AccessViolationException from that is swallowed; otherwise delete_Curve frees the object, and
  /// base.Dispose runs on both paths.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorPlotSWIGPINVOKE.delete_Curve(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name is passed as UTF-8 bytes; a stored native exception is rethrown after the owning
  /// wrapper has been built.
  /// </summary>
  public Curve(DataSeries xValues, DataSeries yValues, string name) : this(ixdedorPlotSWIGPINVOKE.new_Curve__SWIG_0(DataSeries.getCPtr(xValues), DataSeries.getCPtr(yValues), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the named overload but with no name and no pending-exception check.
  /// </summary>
  public Curve(DataSeries xValues, DataSeries yValues) : this(ixdedorPlotSWIGPINVOKE.new_Curve__SWIG_1(DataSeries.getCPtr(xValues), DataSeries.getCPtr(yValues)), true) {
  }

  /// <summary>
  /// The returned vector wrapper is marked as owning its native vector, so disposing it releases
  /// that vector; getNewValues and getOldValues follow the same pattern.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t getAllValues() {
    SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t(ixdedorPlotSWIGPINVOKE.Curve_getAllValues(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t getNewValues() {
    SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t(ixdedorPlotSWIGPINVOKE.Curve_getNewValues(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t getOldValues() {
    SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t(ixdedorPlotSWIGPINVOKE.Curve_getOldValues(swigCPtr), true);
    return ret;
  }

  public void setName(string name) {
    ixdedorPlotSWIGPINVOKE.Curve_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPlotSWIGPINVOKE.Curve_getName(swigCPtr));
    return ret;
  }

  public void setColor(ixdedor.Vec4 color) {
    ixdedorPlotSWIGPINVOKE.Curve_setColor(swigCPtr, color);
  }

  public ixdedor.Vec4 getColor() {
    ixdedor.Vec4 ret = ixdedorPlotSWIGPINVOKE.Curve_getColor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Members cross to native code as their int position, so their order must match the native enum:
  /// LINE_SOLID is 0, LINE_DASHED 1, LINE_NONE 2.
  /// </summary>
  public enum Line {
    LINE_SOLID,
    LINE_DASHED,
    LINE_NONE
  }

  public void setLineType(Curve.Line line) {
    ixdedorPlotSWIGPINVOKE.Curve_setLineType(swigCPtr, (int)line);
  }

  /// <summary>
  /// The native int is cast back without a range check, so an unexpected value gives an unnamed
  /// Curve.Line value.
  /// </summary>
  public Curve.Line getLineType() {
    Curve.Line ret = (Curve.Line)ixdedorPlotSWIGPINVOKE.Curve_getLineType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Order matters the same way here: SYMBOL_CROSS is 0 through SYMBOl_NONE at 3.
  /// </summary>
  public enum Symbol {
    SYMBOL_CROSS,
    SYMBOL_CIRCLE,
    SYMBOl_DOT,
    SYMBOl_NONE
  }

  public void setSymbol(Curve.Symbol symbol) {
    ixdedorPlotSWIGPINVOKE.Curve_setSymbol(swigCPtr, (int)symbol);
  }

  public Curve.Symbol getSymbol() {
    Curve.Symbol ret = (Curve.Symbol)ixdedorPlotSWIGPINVOKE.Curve_getSymbol(swigCPtr);
    return ret;
  }

  public void setLineWidth(double lineWidth) {
    ixdedorPlotSWIGPINVOKE.Curve_setLineWidth(swigCPtr, lineWidth);
  }

  public double getLineWidth() {
    double ret = ixdedorPlotSWIGPINVOKE.Curve_getLineWidth(swigCPtr);
    return ret;
  }

  public ulong getCurveID() {
    ulong ret = ixdedorPlotSWIGPINVOKE.Curve_getCurveID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes into the caller's JSON value, and a native error raised while doing so is rethrown
  /// here.
  /// </summary>
  public void getDescription(SWIGTYPE_p_ixdedorJson__Value root) {
    ixdedorPlotSWIGPINVOKE.Curve_getDescription(swigCPtr, SWIGTYPE_p_ixdedorJson__Value.getCPtr(root));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null system becomes a zero pointer through System.getCPtr instead of throwing on the managed
  /// side.
  /// </summary>
  public void setFromDescription(SWIGTYPE_p_ixdedorJson__Value root, ixdedorPlot.System system) {
    ixdedorPlotSWIGPINVOKE.Curve_setFromDescription(swigCPtr, SWIGTYPE_p_ixdedorJson__Value.getCPtr(root), ixdedorPlot.System.getCPtr(system));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DataSeries is built with ownership false, so disposing it leaves the series used by this
  /// curve intact; a zero pointer yields null.
  /// </summary>
  public DataSeries getDataSeriesX() {
    IntPtr cPtr = ixdedorPlotSWIGPINVOKE.Curve_getDataSeriesX(swigCPtr);
    DataSeries ret = (cPtr == IntPtr.Zero) ? null : new DataSeries(cPtr, false);
    return ret;
  }

  public DataSeries getDataSeriesY() {
    IntPtr cPtr = ixdedorPlotSWIGPINVOKE.Curve_getDataSeriesY(swigCPtr);
    DataSeries ret = (cPtr == IntPtr.Zero) ? null : new DataSeries(cPtr, false);
    return ret;
  }
}

}
