/*
 * Wraps a native writer that receives a file name and a starting point, either a PowerLine, a Unit
 * or a collection of roots, and returns the native bool result. Construction takes zero, one or
 * two unit-name strings, and registerUnit adds a unit name for each dimension name before a write.
 * Lifetime follows the same lock-guarded, reference-counted disposal as the other
 * ixdedor.Referenced wrappers in this namespace.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class DotGraphWriter : ixdedor.Referenced {
  private HandleRef swigCPtr;

  public DotGraphWriter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.DotGraphWriter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DotGraphWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.DotGraphWriter_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clearing the shared swigCMemOwn flag makes the base layer skip its release. A
  /// non-reference-counted owned object makes this throw MethodAccessException.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException){
          }
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// Ownership is true, so disposing this wrapper releases the native writer. The unit strings use
  /// default marshalling, not the UTF-8 conversion applied to file names.
  /// </summary>
  public DotGraphWriter(string rotRateUnit, string transRateUnit) : this(ixdedorPowerLineSWIGPINVOKE.new_DotGraphWriter__SWIG_0(rotRateUnit, transRateUnit), true) {
  }

  public DotGraphWriter(string rotRateUnit) : this(ixdedorPowerLineSWIGPINVOKE.new_DotGraphWriter__SWIG_1(rotRateUnit), true) {
  }

  public DotGraphWriter() : this(ixdedorPowerLineSWIGPINVOKE.new_DotGraphWriter__SWIG_2(), true) {
  }

  /// <summary>
  /// Both names cross as default-marshalled strings.
  /// </summary>
  public void registerUnit(string dimensionName, string unitName) {
    ixdedorPowerLineSWIGPINVOKE.DotGraphWriter_registerUnit(swigCPtr, dimensionName, unitName);
  }

  /// <summary>
  /// The file name is converted with StringToUtf8Bytes before the native call. A pending native
  /// exception is rethrown here, so a failed write can surface as an exception as well as a false
  /// result.
  /// </summary>
  public bool writeDimensionsGraph(string filename, PowerLine powerline) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.DotGraphWriter_writeDimensionsGraph__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename), PowerLine.getCPtr(powerline));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same path as the PowerLine overload, but the start is a single Unit passed by its handle.
  /// </summary>
  public bool writeDimensionsGraph(string filename, Unit startUnit) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.DotGraphWriter_writeDimensionsGraph__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename), Unit.getCPtr(startUnit));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same path again, with a native collection of roots given as an opaque handle.
  /// </summary>
  public bool writeDimensionsGraph(string filename, SWIGTYPE_p_UnitPtrPowerLinePtrHashVector roots) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.DotGraphWriter_writeDimensionsGraph__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename), SWIGTYPE_p_UnitPtrPowerLinePtrHashVector.getCPtr(roots));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

#pragma warning restore 1591

}
