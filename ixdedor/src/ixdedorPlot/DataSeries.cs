/*
 * Wraps a native series of double values, whose source is chosen by the constructor: an entity id
 * and data path in a simulation, a data path alone, a function, a listener, a generator, one or
 * two other series, a name only, or nothing. Values go in through push or generateCurrentValue and
 * come back through getAllValues. Unit, logarithmic flag, settings and an attached Statistic are
 * stored with the series, and getDescription and setFromDescription move its state to and from
 * JSON. Each call goes through ixdedorPlotSWIGPINVOKE with the stored pointer, and the base class
 * holds the upcast Referenced pointer.
 */
namespace ixdedorPlot {

using global::System;
using global::System.Runtime.InteropServices;

public class DataSeries : ixdedor.Referenced {
  /// <summary>
  /// Pointer to the DataSeries itself; it must change together with the base pointer in
  /// ReconfigureSwigPointer.
  /// </summary>
  private HandleRef swigCPtr;

  public DataSeries(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPlotSWIGPINVOKE.DataSeries_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataSeries obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPlotSWIGPINVOKE.DataSeries_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Uses the same locking and flag clearing as Curve. When the class is not reference counted, an
  /// owning wrapper clears swigCMemOwn and then throws MethodAccessException instead of deleting,
  /// so base.Dispose is not reached on that path.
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
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// DATASERIES_SETTINGS_NONE is 0 and DATASERIES_SETTINGS_ISTIME is 1; setSettings takes a ushort,
  /// so callers cast these values themselves.
  /// </summary>
  public enum Settings {
    DATASERIES_SETTINGS_NONE,
    DATASERIES_SETTINGS_ISTIME
  }

  /// <summary>
  /// Strings go across as UTF-8, and a null Uuid or Simulation becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public DataSeries(ixdedor.Uuid entityId, string dataPath, ixdedorSDK.Simulation simulation, string name) : this(ixdedorPlotSWIGPINVOKE.new_DataSeries__SWIG_0(ixdedor.Uuid.getCPtr(entityId), ixdedor.ixdedorSWIG.StringToUtf8Bytes(dataPath), ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The function is passed by the pointer of its native wrapper, not as a managed delegate.
  /// </summary>
  public DataSeries(SWIGTYPE_p_std__functionT_double_fF_t lambdaFunction, string name) : this(ixdedorPlotSWIGPINVOKE.new_DataSeries__SWIG_1(SWIGTYPE_p_std__functionT_double_fF_t.getCPtr(lambdaFunction), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSeries(SWIGTYPE_p_ixdedorPlot__DataListener listener, string name) : this(ixdedorPlotSWIGPINVOKE.new_DataSeries__SWIG_2(SWIGTYPE_p_ixdedorPlot__DataListener.getCPtr(listener), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSeries(SWIGTYPE_p_ixdedorPlot__DataGenerator dataGenerator, string name) : this(ixdedorPlotSWIGPINVOKE.new_DataSeries__SWIG_3(SWIGTYPE_p_ixdedorPlot__DataGenerator.getCPtr(dataGenerator), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSeries(string dataPath, ixdedorSDK.Simulation simulation, string name) : this(ixdedorPlotSWIGPINVOKE.new_DataSeries__SWIG_4(ixdedor.ixdedorSWIG.StringToUtf8Bytes(dataPath), ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the constructors that take strings, this one has no pending-exception check.
  /// </summary>
  public DataSeries(DataSeries source) : this(ixdedorPlotSWIGPINVOKE.new_DataSeries__SWIG_5(DataSeries.getCPtr(source)), true) {
  }

  /// <summary>
  /// Both source pointers are passed in the given order, sourceA first.
  /// </summary>
  public DataSeries(DataSeries sourceA, DataSeries sourceB) : this(ixdedorPlotSWIGPINVOKE.new_DataSeries__SWIG_6(DataSeries.getCPtr(sourceA), DataSeries.getCPtr(sourceB)), true) {
  }

  public DataSeries(string name) : this(ixdedorPlotSWIGPINVOKE.new_DataSeries__SWIG_7(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSeries() : this(ixdedorPlotSWIGPINVOKE.new_DataSeries__SWIG_8(), true) {
  }

  public void push(double value) {
    ixdedorPlotSWIGPINVOKE.DataSeries_push(swigCPtr, value);
  }

  public void generateCurrentValue() {
    ixdedorPlotSWIGPINVOKE.DataSeries_generateCurrentValue(swigCPtr);
  }

  public uint getNewValueMarker() {
    uint ret = ixdedorPlotSWIGPINVOKE.DataSeries_getNewValueMarker(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The RealVector is built with ownership false, so disposing it releases nothing, unlike the
  /// vectors returned by Curve.getAllValues.
  /// </summary>
  public ixdedor.RealVector getAllValues() {
    ixdedor.RealVector ret = new ixdedor.RealVector(ixdedorPlotSWIGPINVOKE.DataSeries_getAllValues(swigCPtr), false);
    return ret;
  }

  public void clearData() {
    ixdedorPlotSWIGPINVOKE.DataSeries_clearData(swigCPtr);
  }

  public void resetDirty() {
    ixdedorPlotSWIGPINVOKE.DataSeries_resetDirty(swigCPtr);
  }

  public void setName(string name) {
    ixdedorPlotSWIGPINVOKE.DataSeries_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPlotSWIGPINVOKE.DataSeries_getName(swigCPtr));
    return ret;
  }

  public void setUnit(string unit) {
    ixdedorPlotSWIGPINVOKE.DataSeries_setUnit(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(unit));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getUnit() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPlotSWIGPINVOKE.DataSeries_getUnit(swigCPtr));
    return ret;
  }

  public void setLogarithmic(bool isLogarithmic) {
    ixdedorPlotSWIGPINVOKE.DataSeries_setLogarithmic(swigCPtr, isLogarithmic);
  }

  public bool getLogarithmic() {
    bool ret = ixdedorPlotSWIGPINVOKE.DataSeries_getLogarithmic(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes raw flags; for example (ushort)DataSeries.Settings.DATASERIES_SETTINGS_ISTIME passes 1.
  /// </summary>
  public void setSettings(ushort settings) {
    ixdedorPlotSWIGPINVOKE.DataSeries_setSettings(swigCPtr, settings);
  }

  public void getDescription(SWIGTYPE_p_ixdedorJson__Value root) {
    ixdedorPlotSWIGPINVOKE.DataSeries_getDescription(swigCPtr, SWIGTYPE_p_ixdedorJson__Value.getCPtr(root));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFromDescription(SWIGTYPE_p_ixdedorJson__Value root) {
    ixdedorPlotSWIGPINVOKE.DataSeries_setFromDescription(swigCPtr, SWIGTYPE_p_ixdedorJson__Value.getCPtr(root));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The plain Statistic overload has no pending-exception check, while the StatisticHandleRef
  /// overload below has one.
  /// </summary>
  public void setStatistic(ixdedorUtil.Statistic statistic) {
    ixdedorPlotSWIGPINVOKE.DataSeries_setStatistic__SWIG_0(swigCPtr, ixdedorUtil.Statistic.getCPtr(statistic));
  }

  public void setStatistic(ixdedorUtil.StatisticHandleRef statistic) {
    ixdedorPlotSWIGPINVOKE.DataSeries_setStatistic__SWIG_1(swigCPtr, ixdedorUtil.StatisticHandleRef.getCPtr(statistic));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a borrowed wrapper, built with false, or null when the native pointer is zero.
  /// </summary>
  public ixdedorUtil.Statistic getStatistic() {
    IntPtr cPtr = ixdedorPlotSWIGPINVOKE.DataSeries_getStatistic(swigCPtr);
    ixdedorUtil.Statistic ret = (cPtr == IntPtr.Zero) ? null : new ixdedorUtil.Statistic(cPtr, false);
    return ret;
  }

  public bool isTime() {
    bool ret = ixdedorPlotSWIGPINVOKE.DataSeries_isTime(swigCPtr);
    return ret;
  }

  public bool hasImportedJournalData() {
    bool ret = ixdedorPlotSWIGPINVOKE.DataSeries_hasImportedJournalData(swigCPtr);
    return ret;
  }

  public bool hasDataPath() {
    bool ret = ixdedorPlotSWIGPINVOKE.DataSeries_hasDataPath(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The Uuid wrapper owns its native object, so disposing it releases that object.
  /// </summary>
  public ixdedor.Uuid getEntityId() {
    ixdedor.Uuid ret = new ixdedor.Uuid(ixdedorPlotSWIGPINVOKE.DataSeries_getEntityId(swigCPtr), true);
    return ret;
  }

  public void importedJournal() {
    ixdedorPlotSWIGPINVOKE.DataSeries_importedJournal(swigCPtr);
  }

  /// <summary>
  /// The native UTF-8 bytes are decoded to a managed string on each call.
  /// </summary>
  public string getDataPath() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPlotSWIGPINVOKE.DataSeries_getDataPath(swigCPtr));
    return ret;
  }

  public ulong getID() {
    ulong ret = ixdedorPlotSWIGPINVOKE.DataSeries_getID(swigCPtr);
    return ret;
  }
}

}
