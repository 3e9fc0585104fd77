/*
 * Passes a track description and its wheel descriptions to a native call, takes ownership of the
 * returned node vector, and rethrows any exception queued on the native side.
 */
namespace garveTo {
public class garveToSWIG {
  public static TrackNodeDescVector findTrackNodeConfiguration(TrackDesc trackDesc, TrackWheelDescVector wheelsDesc) {
    TrackNodeDescVector ret = new TrackNodeDescVector(garveToSWIGPINVOKE.findTrackNodeConfiguration(TrackDesc.getCPtr(trackDesc), TrackWheelDescVector.getCPtr(wheelsDesc)), true);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
