namespace ixdedorModel;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// This class initializes the Gaussian function/surface.
/// </summary>
public class GaussianFunctionSettings : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GaussianFunctionSettings(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    // Ownership is tracked in this class's own field, not in the base class.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GaussianFunctionSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~GaussianFunctionSettings() {
    // Runs only when Dispose was never called. In that case disposing is false.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, so the native object is released only
    // once.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two disposals of the same instance from interleaving.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Ownership is cleared before the delete, so neither a later Dispose nor the finalizer
          // can delete the same object twice.
          ixdedorModelSWIGPINVOKE.delete_GaussianFunctionSettings(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Create instance of settings for Gaussian surface or function.
  /// </summary>
  /// <param name="size">The size of the surface.</param>
  /// <param name="widthInter">The minimum and maximum width (in X direction) of the Gaussian curve.</param>
  /// <param name="heightInter">The minimum and maximum height (negative and positive in Y direction) of the Gaussian curve.</param>
  /// <param name="num">The number of dimples in the surface.</param>
  /// <param name="periodic_x">Is the terrain periodic in X direction.</param>
  /// <param name="periodic_y">Is the terrain periodic in Y direction.</param>
  /// <param name="max_Height">The maximum height of the curve.</param>
  public GaussianFunctionSettings(ixdedor.Vec2 size, ixdedor.Vec2 widthInter, ixdedor.Vec2 heightInter, uint num, bool periodic_x, bool periodic_y, double max_Height) : this(ixdedorModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_0(size, widthInter, heightInter, num, periodic_x, periodic_y, max_Height), true) {
  }

  /// <summary>
  /// Create instance of settings for Gaussian surface or function.
  /// </summary>
  /// <param name="size">The size of the surface.</param>
  /// <param name="widthInter">The minimum and maximum width (in X direction) of the Gaussian curve.</param>
  /// <param name="heightInter">The minimum and maximum height (negative and positive in Y direction) of the Gaussian curve.</param>
  /// <param name="num">The number of dimples in the surface.</param>
  /// <param name="periodic_x">Is the terrain periodic in X direction.</param>
  /// <param name="periodic_y">Is the terrain periodic in Y direction.</param>
  public GaussianFunctionSettings(ixdedor.Vec2 size, ixdedor.Vec2 widthInter, ixdedor.Vec2 heightInter, uint num, bool periodic_x, bool periodic_y) : this(ixdedorModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_1(size, widthInter, heightInter, num, periodic_x, periodic_y), true) {
  }

  /// <summary>
  /// Create instance of settings for Gaussian surface or function.
  /// </summary>
  /// <param name="size">The size of the surface.</param>
  /// <param name="widthInter">The minimum and maximum width (in X direction) of the Gaussian curve.</param>
  /// <param name="heightInter">The minimum and maximum height (negative and positive in Y direction) of the Gaussian curve.</param>
  /// <param name="num">The number of dimples in the surface.</param>
  /// <param name="periodic_x">Is the terrain periodic in X direction.</param>
  public GaussianFunctionSettings(ixdedor.Vec2 size, ixdedor.Vec2 widthInter, ixdedor.Vec2 heightInter, uint num, bool periodic_x) : this(ixdedorModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_2(size, widthInter, heightInter, num, periodic_x), true) {
  }

  /// <summary>
  /// Create instance of settings for Gaussian surface or function.
  /// </summary>
  /// <param name="size">The size of the surface.</param>
  /// <param name="widthInter">The minimum and maximum width (in X direction) of the Gaussian curve.</param>
  /// <param name="heightInter">The minimum and maximum height (negative and positive in Y direction) of the Gaussian curve.</param>
  /// <param name="num">The number of dimples in the surface.</param>
  public GaussianFunctionSettings(ixdedor.Vec2 size, ixdedor.Vec2 widthInter, ixdedor.Vec2 heightInter, uint num) : this(ixdedorModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_3(size, widthInter, heightInter, num), true) {
  }

  /// <summary>
  /// Default constructor.
  /// </summary>
  public GaussianFunctionSettings() : this(ixdedorModelSWIGPINVOKE.new_GaussianFunctionSettings__SWIG_4(), true) {
  }

  /// <summary>
  /// Size of the surface in XY.
  /// </summary>
  public ixdedor.Vec2 areaSize {
    set {
      // Each setter writes straight into the native settings, and each getter reads them back. No
      // value is cached on the C# side.
      ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_areaSize_set(swigCPtr, value);
    } 
    get {
      ixdedor.Vec2 ret = ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_areaSize_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each Gaussian dimple will have a begin and end (random) width, this interval defines the minimum and maximum width.
  /// </summary>
  public ixdedor.Vec2 widthInterval {
    set {
      // For example, (0.5, 2) gives each dimple a begin and end width between 0.5 and 2.
      ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_widthInterval_set(swigCPtr, value);
    } 
    get {
      ixdedor.Vec2 ret = ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_widthInterval_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each Gaussian dimple can be of postive height (e.g represent a sand dune) or negative height (e.g. represent a hole/depression). If height is negative, the height is within [heigth_interval.x, 0], if height is positive, the height is within [0, heigth_interval.y].
  /// </summary>
  public ixdedor.Vec2 heightInterval {
    set {
      // For example, an interval of (-2, 3) gives depressions with heights in [-2, 0] and dunes
      // with heights in [0, 3].
      ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_heightInterval_set(swigCPtr, value);
    } 
    get {
      ixdedor.Vec2 ret = ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_heightInterval_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Number of Gaussian dimples in the surface.
  /// </summary>
  public uint numDimples {
    set {
      // The count is unsigned, so a negative number of dimples cannot be expressed.
      ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_numDimples_set(swigCPtr, value);
    } 
    get {
      uint ret = ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_numDimples_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// X Dimension is periodic, i.e. X = X[width] = 0
  /// </summary>
  public bool periodic_X {
    set {
      ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_periodic_X_set(swigCPtr, value);
    } 
    get {
      bool ret = ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_periodic_X_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Y Dimension is periodic, i.e. Y = Y[height] = 0
  /// </summary>
  public bool periodic_Y {
    set {
      ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_periodic_Y_set(swigCPtr, value);
    } 
    get {
      bool ret = ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_periodic_Y_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The maximum height of the Guassian surface (over all dimples).
  /// </summary>
  public double maxHeight {
    set {
      ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_maxHeight_set(swigCPtr, value);
    } 
    get {
      double ret = ixdedorModelSWIGPINVOKE.GaussianFunctionSettings_maxHeight_get(swigCPtr);
      return ret;
    } 
  }

}
