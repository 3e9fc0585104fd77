/*
 * Wraps a native operation that has only a default constructor and no callable members beyond
 * disposal. It holds its own pointer and ownership flag on top of CSBase.
 */
namespace ixdedorControl {

using System;
using System.Runtime.InteropServices;

public class DynamicOperation : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DynamicOperation(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DynamicOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }


   /// <summary>
   /// The finalizer reuses Dispose with disposing set to false.
   /// </summary>
   ~DynamicOperation() {
     Dispose(false);
   }

   public void Dispose() {
     Dispose(true);
     global::System.GC.SuppressFinalize(this);
   }

   /// <summary>
   /// Locked so that clearing the flag and releasing happen as one step. Reference-counted objects
   /// are unreferenced, and any other owned instance makes disposal throw.
   /// </summary>
   protected virtual void Dispose(bool disposing) {
     lock(this) {
       if (isReferencedClass()) {
         if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
           swigCMemOwn = false;
           try {
             unreference();
           } catch (System.AccessViolationException) {}
         }
       } else {
         if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
           swigCMemOwn = false;
           throw new global::System.MethodAccessException("C++ destructor does not have public access");
         }
       }
     }
   }

  public DynamicOperation() : this(ixdedorControlSWIGPINVOKE.new_DynamicOperation(), true) {
  }

}

}
