/*
 * Wraps a native track-wheel description (a wheel model, a radius and two affine transforms)
 * behind a handle. Each property reads or writes the native field directly, so nothing is cached
 * on the managed side. Whether this wrapper frees the native object depends on the cMemoryOwn
 * flag. Dispose, or the finalizer when Dispose was not called, releases an owned object once:
 * through unreference for reference-counted classes, otherwise through delete_TrackWheelDesc.
 */
namespace garveTo
{
using System;
using System.Runtime.InteropServices;

public class TrackWheelDesc : ixdedor.CSBase, IDisposable {
	private HandleRef swigCPtr;
	/// <summary>
	/// True when this wrapper must release the native object; it is cleared before the release so
	/// that a second Dispose does nothing.
	/// </summary>
	protected bool swigCMemOwn;

	public TrackWheelDesc(IntPtr cPtr, bool cMemoryOwn) : base(false) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	public static HandleRef getCPtr(TrackWheelDesc obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	protected void ReconfigureSwigPointer(System.IntPtr cPtr ) {
		swigCPtr = new HandleRef(this, cPtr) ;
	}
  /// <summary>
  /// Runs only when Dispose was never called, and passes false because other managed objects may
  /// already be finalized.
  /// </summary>
  ~TrackWheelDesc() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit release, SuppressFinalize stops the finalizer from running Dispose a second
  /// time.
  /// </summary>
  public new void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    lock(this)
    {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
            /* This might happen due to deleting something that has non-virtual destructors.
             * Which can happen if using multiple inheritance in mixed language SWIG modules.
              THIS MEANS THERE IS A MEMORY LEAK */
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          garveToSWIGPINVOKE.delete_TrackWheelDesc(swigCPtr);
        }
      }
    }
  }

	/// <summary>
	/// Builds a new native description and passes true, so this wrapper owns it and frees it on
	/// Dispose.
	/// </summary>
	public TrackWheelDesc(TrackWheel.Model model, double radius, ixdedor.AffineMatrix4x4 rbTransform, ixdedor.AffineMatrix4x4 rbRelTransform) : this(garveToSWIGPINVOKE.new_TrackWheelDesc((int)model, radius, rbTransform, rbRelTransform), true) {
	}

	public TrackWheel.Model model {
		set {
			garveToSWIGPINVOKE.TrackWheelDesc_model_set(swigCPtr, (int)value);
		} 
		get {
			// The native int is cast to the enum without a range check, so an unknown value comes
			// back as an unnamed Model.
			return (TrackWheel.Model)garveToSWIGPINVOKE.TrackWheelDesc_model_get(swigCPtr);
		} 
	}

	public double radius {
		set {
			garveToSWIGPINVOKE.TrackWheelDesc_radius_set(swigCPtr, value);
		} 
		get {
			return garveToSWIGPINVOKE.TrackWheelDesc_radius_get(swigCPtr);
		} 
	}

	public ixdedor.AffineMatrix4x4 rbTransform {
		set {
			garveToSWIGPINVOKE.TrackWheelDesc_rbTransform_set(swigCPtr, value);
		} 
		get {
			return garveToSWIGPINVOKE.TrackWheelDesc_rbTransform_get(swigCPtr);
		} 
	}

	public ixdedor.AffineMatrix4x4 rbRelTransform {
		set {
			garveToSWIGPINVOKE.TrackWheelDesc_rbRelTransform_set(swigCPtr, value);
		} 
		get {
			return garveToSWIGPINVOKE.TrackWheelDesc_rbRelTransform_get(swigCPtr);
		} 
	}

}

}
