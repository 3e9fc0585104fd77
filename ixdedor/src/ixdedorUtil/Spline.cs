/*
 * Wraps a native spline object, derived from Referenced, whose control points each carry tension,
 * stretch and curvature values. Points are appended with add. The curve is then queried with a
 * point index and a double parameter through evaluate, getTangent and getTension. getPoints
 * exposes the native point list in place instead of copying it. The nested Tangent and Point
 * classes follow the same handle-and-ownership scheme as the other wrappers. Results of evaluate
 * and getTangent are owned by the returned wrapper, while the vector from getPoints stays owned by
 * the spline.
 */
namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class Spline : global::ixdedor.Referenced {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The pointer passed to the Referenced base is converted by Spline_SWIGUpcast, while this class
  /// keeps the unconverted pointer for its own native calls.
  /// </summary>
  public Spline(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.Spline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Spline obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The two handles are replaced together so that base-class calls and Spline calls keep
    // targeting the same native object.
    base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.Spline_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            this.unreference();
          }
          catch (global::System.AccessViolationException)
          {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owned non-referenced spline cannot be deleted from C#, so this branch throws;
          // ownership is cleared first, so a second Dispose goes straight to base.Dispose.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The base class gets its own Dispose call after this class has handled its handle.
      base.Dispose(disposing);
    }
  }

  public void add(global::ixdedor.Vec3 point, double tension, double stretch, double curvature) {
    // Appends a point with all four values given; the shorter overloads below call separate native
    // entry points, so the native side supplies the omitted trailing values.
    ixdedorUtilSWIGPINVOKE.Spline_add__SWIG_0(swigCPtr, point, tension, stretch, curvature);
  }

  public void add(global::ixdedor.Vec3 point, double tension, double stretch) {
    ixdedorUtilSWIGPINVOKE.Spline_add__SWIG_1(swigCPtr, point, tension, stretch);
  }

  public void add(global::ixdedor.Vec3 point, double tension) {
    ixdedorUtilSWIGPINVOKE.Spline_add__SWIG_2(swigCPtr, point, tension);
  }

  public void add(global::ixdedor.Vec3 point) {
    ixdedorUtilSWIGPINVOKE.Spline_add__SWIG_3(swigCPtr, point);
  }

  public virtual Spline.Point evaluate(uint index, double t) {
    // The returned Point is constructed with ownership true, so disposing it frees the native
    // result.
    Spline.Point ret = new Spline.Point(ixdedorUtilSWIGPINVOKE.Spline_evaluate(swigCPtr, index, t), true);
    return ret;
  }

  public uint getNumPoints() {
    // Returns the count as a uint, while SplinePointVector.Count reports an int.
    uint ret = ixdedorUtilSWIGPINVOKE.Spline_getNumPoints(swigCPtr);
    return ret;
  }

  public global::ixdedorUtil.SplinePointVector getPoints() {
    // Ownership false means this wrapper never frees the native vector, which stays tied to the
    // native spline rather than to the returned object.
    global::ixdedorUtil.SplinePointVector ret = new global::ixdedorUtil.SplinePointVector(ixdedorUtilSWIGPINVOKE.Spline_getPoints(swigCPtr), false);
    return ret;
  }

  public virtual Spline.Tangent getTangent(uint arg0, double arg1) {
    // Like evaluate, the returned Tangent owns its native object.
    Spline.Tangent ret = new Spline.Tangent(ixdedorUtilSWIGPINVOKE.Spline_getTangent(swigCPtr, arg0, arg1), true);
    return ret;
  }

  public virtual double getTension(uint index, double time) {
    double ret = ixdedorUtilSWIGPINVOKE.Spline_getTension(swigCPtr, index, time);
    return ret;
  }

  public virtual void updateTangents() {
    ixdedorUtilSWIGPINVOKE.Spline_updateTangents(swigCPtr);
  }

  public virtual void clear() {
    ixdedorUtilSWIGPINVOKE.Spline_clear(swigCPtr);
  }

  /// <summary>
  /// Nested wrapper for a native tangent value; owning instances come from getTangent or from its
  /// own constructors and free the native object through delete_Spline_Tangent.
  /// </summary>
  public class Tangent : global::ixdedor.CSBase, System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing pointer; cMemoryOwn decides whether Dispose or the finalizer deletes it.
    /// </summary>
    public Tangent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Tangent obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    ~Tangent() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock makes the check-and-clear of swigCMemOwn atomic, so an explicit Dispose cannot be
      // interleaved with another release of the same native object.
      lock(this) {
        if (this.isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try
            {
              this.unreference();
            }
            catch (global::System.AccessViolationException)
            {
            }
          }
        }
        else {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            // Non-referenced tangents are deleted directly; swigCMemOwn was cleared just before,
            // so this runs once.
            ixdedorUtilSWIGPINVOKE.delete_Spline_Tangent(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Both constructors allocate a new native tangent and take ownership, one empty and one built
    /// from a Vec3.
    /// </summary>
    public Tangent() : this(ixdedorUtilSWIGPINVOKE.new_Spline_Tangent__SWIG_0(), true) {
    }

    public Tangent(global::ixdedor.Vec3 v) : this(ixdedorUtilSWIGPINVOKE.new_Spline_Tangent__SWIG_1(v), true) {
    }

  }

  /// <summary>
  /// Nested wrapper for one native control point; whether it frees that point depends on the
  /// cMemoryOwn flag it was built with.
  /// </summary>
  public class Point : global::ixdedor.CSBase, System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Wrappers returned by the SplinePointVector indexer pass false here, so disposing them leaves
    /// the element inside the vector.
    /// </summary>
    public Point(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Point obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    ~Point() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (this.isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try
            {
              this.unreference();
            }
            catch (global::System.AccessViolationException)
            {
            }
          }
        }
        else {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            // Only owning, non-referenced points reach this delete, and ownership is cleared first
            // so it runs at most once.
            ixdedorUtilSWIGPINVOKE.delete_Spline_Point(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Each read calls into native code, so the value is not cached on the managed side.
    /// </summary>
    public static double DEFAULT_TENSION {
      get {
        double ret = ixdedorUtilSWIGPINVOKE.Spline_Point_DEFAULT_TENSION_get();
        return ret;
      } 
    }

    public static double DEFAULT_STRETCH {
      get {
        double ret = ixdedorUtilSWIGPINVOKE.Spline_Point_DEFAULT_STRETCH_get();
        return ret;
      } 
    }

    public static double DEFAULT_CURVATURE {
      get {
        double ret = ixdedorUtilSWIGPINVOKE.Spline_Point_DEFAULT_CURVATURE_get();
        return ret;
      } 
    }

    /// <summary>
    /// The constructor overloads drop trailing arguments one at a time, down to a default point;
    /// each allocates a new native point and takes ownership.
    /// </summary>
    public Point(global::ixdedor.Vec3 p, double t, double stretch, double curvature) : this(ixdedorUtilSWIGPINVOKE.new_Spline_Point__SWIG_0(p, t, stretch, curvature), true) {
    }

    public Point(global::ixdedor.Vec3 p, double t, double stretch) : this(ixdedorUtilSWIGPINVOKE.new_Spline_Point__SWIG_1(p, t, stretch), true) {
    }

    public Point(global::ixdedor.Vec3 p, double t) : this(ixdedorUtilSWIGPINVOKE.new_Spline_Point__SWIG_2(p, t), true) {
    }

    public Point(global::ixdedor.Vec3 p) : this(ixdedorUtilSWIGPINVOKE.new_Spline_Point__SWIG_3(p), true) {
    }

    public Point() : this(ixdedorUtilSWIGPINVOKE.new_Spline_Point__SWIG_4(), true) {
    }

    public double getTension() {
      double ret = ixdedorUtilSWIGPINVOKE.Spline_Point_getTension(swigCPtr);
      return ret;
    }

    public void setTension(double tension) {
      // Writes through the handle, so a non-owning Point changes the native point it refers to,
      // not a managed copy.
      ixdedorUtilSWIGPINVOKE.Spline_Point_setTension(swigCPtr, tension);
    }

    public double getStretch() {
      double ret = ixdedorUtilSWIGPINVOKE.Spline_Point_getStretch(swigCPtr);
      return ret;
    }

    public double getCurvature() {
      double ret = ixdedorUtilSWIGPINVOKE.Spline_Point_getCurvature(swigCPtr);
      return ret;
    }

  }

}

}
