/*
 * Wraps a native box friction model as a subclass of FrictionModel. The constructor gives the base
 * an upcast pointer from BoxFrictionModel_SWIGUpcast and keeps the uncast pointer for its own
 * calls. ReconfigureSwigPointer updates both pointers together.
 */
namespace ixdedor {
public class BoxFrictionModel : FrictionModel {
  /// <summary>
  /// The derived-type pointer, kept separately from the upcast pointer the base holds.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public BoxFrictionModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.BoxFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BoxFrictionModel obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Hides the base method and passes the base the upcast form, so both views stay on the same
    // object.
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.BoxFrictionModel_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// An owned, non-referenced instance is not deleted here. The flag is cleared and
  /// MethodAccessException is thrown, so base.Dispose is not reached on that path.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The SolveType is passed to native code as its int value.
  /// </summary>
  public BoxFrictionModel(FrictionModel.SolveType solveType) : this(ixdedorSWIGPINVOKE.new_BoxFrictionModel__SWIG_0((int)solveType), true) {
  }

  public BoxFrictionModel() : this(ixdedorSWIGPINVOKE.new_BoxFrictionModel__SWIG_1(), true) {
  }

  /// <summary>
  /// Declared virtual, so an override in a subclass replaces this native forward. It passes the
  /// geometry handles, contact point, normal, depth, time step and point count unchanged.
  /// </summary>
  public virtual double calculateNormalForce(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, double dt, uint numPoints) {
    return ixdedorSWIGPINVOKE.BoxFrictionModel_calculateNormalForce(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), point, normal, depth, dt, numPoints);
  }

}

}
