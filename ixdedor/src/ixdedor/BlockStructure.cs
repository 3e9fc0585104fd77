/*
 * Wraps a native block structure that holds a block count and a row count as ushort values, plus
 * native arrays reached through blocks, rows and dynBlocks. The counts are written with
 * setNumBlocks and setNumRows and read back with the matching getters. reset is forwarded to
 * native code. The array accessors return wrappers without ownership, so disposing them does not
 * free the memory they point to.
 */
namespace ixdedor {
public class BlockStructure : ixdedor.CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public BlockStructure(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(BlockStructure obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~BlockStructure() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (System.AccessViolationException) { 
          }
        }
      } else {
        // An owned instance is deleted directly unless isReferencedClass is true.
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_BlockStructure(swigCPtr);
        }
      }
    }
  }



  public BlockStructure() : this(ixdedorSWIGPINVOKE.new_BlockStructure(), true) {
  }

  /// <summary>
  /// numBlocks is a ushort, so it ranges from 0 to 65535.
  /// </summary>
  public void setNumBlocks(ushort numBlocks) {
    ixdedorSWIGPINVOKE.BlockStructure_setNumBlocks(swigCPtr, numBlocks);
  }

  public void setNumRows(ushort numRows) {
    ixdedorSWIGPINVOKE.BlockStructure_setNumRows(swigCPtr, numRows);
  }

  public ushort getNumBlocks() {
    return ixdedorSWIGPINVOKE.BlockStructure_getNumBlocks(swigCPtr);
  }

  public ushort getNumRows() {
    return ixdedorSWIGPINVOKE.BlockStructure_getNumRows(swigCPtr);
  }

  public SWIGTYPE_p_unsigned_short blocks() {
    // The wrapper is created with ownership false, so it does not own the memory it points to.
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(ixdedorSWIGPINVOKE.BlockStructure_blocks__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_short rows() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(ixdedorSWIGPINVOKE.BlockStructure_rows__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_short dynBlocks() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(ixdedorSWIGPINVOKE.BlockStructure_dynBlocks__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Unlike dynBlocks, kinBlocks returns a single ushort value instead of a pointer wrapper.
  /// </summary>
  public ushort kinBlocks() {
    return ixdedorSWIGPINVOKE.BlockStructure_kinBlocks(swigCPtr);
  }

  public void reset() {
    ixdedorSWIGPINVOKE.BlockStructure_reset(swigCPtr);
  }
}
}
