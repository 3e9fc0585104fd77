/*
 * Static entry points that ask native code for the begin and end iterators of a Cable and wrap
 * each one in a pooled CableIterator.
 */
namespace ixdedorCable {
using System;

public class ixdedorCableSWIG {
  public static CableIterator begin(Cable cable) {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.begin(Cable.getCPtr(cable));
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer yields null; otherwise a pooled iterator is reused and given ownership of the
    // new native pointer.
    CableIterator ret = (cPtr == IntPtr.Zero) ? null : CableIterator.GetObjectPool().GetItem();
    if(ret!=null) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public static CableIterator end(Cable cable) {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.end(Cable.getCPtr(cable));
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    CableIterator ret = (cPtr == IntPtr.Zero) ? null : CableIterator.GetObjectPool().GetItem();
    if(ret!=null) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

}

}
