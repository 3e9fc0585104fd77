/*
 * Output that writes to a named file. The constructor passes the file name as UTF-8 and rethrows a
 * stored native exception, and closeOutput overrides the base to use the file-specific native
 * close.
 */
namespace ixdedorPlot {

using global::System;
using global::System.Runtime.InteropServices;

public class FilePlot : Output {
  /// <summary>
  /// Pointer to the FilePlot itself, kept next to the upcast Output pointer held by the base.
  /// </summary>
  private HandleRef swigCPtr;

  public FilePlot(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPlotSWIGPINVOKE.FilePlot_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FilePlot obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPlotSWIGPINVOKE.FilePlot_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// When the class is not reference counted, an owning wrapper throws MethodAccessException after
  /// clearing swigCMemOwn, skipping base.Dispose.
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

  public FilePlot(string fileName) : this(ixdedorPlotSWIGPINVOKE.new_FilePlot(ixdedor.ixdedorSWIG.StringToUtf8Bytes(fileName)), true) {
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because this overrides the virtual method, a FilePlot held as an Output still reaches
  /// FilePlot_closeOutput.
  /// </summary>
  public override void closeOutput() {
    ixdedorPlotSWIGPINVOKE.FilePlot_closeOutput(swigCPtr);
  }
}

}
