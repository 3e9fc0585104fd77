/*
 * Static entry points that forward mesh and shape operations to native functions. Returned native
 * pointers are wrapped in objects taken from each type's object pool and set up with ownership
 * false, so disposing the wrapper does not free the native result; a zero pointer comes back as
 * null.
 */
namespace ixdedorModel {
using System;

public class ixdedorModelSWIG {
  public static ixdedorCollide.Trimesh bumpCylindricalMeshAroundAnAxisFromHeightData(ixdedorCollide.Trimesh trimesh, RealMatrix heightData, ixdedor.Vec3 axis, ixdedor.Vec3 perpendicularBaseVector, double cylinderLength, ixdedor.Vec3 cylinderCenter) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.bumpCylindricalMeshAroundAnAxisFromHeightData(ixdedorCollide.Trimesh.getCPtr(trimesh), RealMatrix.getCPtr(heightData), axis, perpendicularBaseVector, cylinderLength, cylinderCenter);
    ixdedorCollide.Trimesh ret = (cPtr == IntPtr.Zero) ? null : ixdedorCollide.Trimesh.GetObjectPool().GetItem();
    if (ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// newBelowLength and newAboveLength are passed by reference so the native call can write results
  /// into them.
  /// </summary>
  public static ixdedorCollide.Shape cutShape(ixdedorCollide.Shape shape, double position, ref double newBelowLength, ref double newAboveLength) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.cutShape(ixdedorCollide.Shape.getCPtr(shape), position, ref newBelowLength, ref newAboveLength);
    ixdedorCollide.Shape ret = (cPtr == IntPtr.Zero) ? null : ixdedorCollide.Shape.GetObjectPool().GetItem();
    if (ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public static double getShapeLength(ixdedorCollide.Shape shape) {
    // A null shape reaches the native function as a zero pointer.
    return ixdedorModelSWIGPINVOKE.getShapeLength(ixdedorCollide.Shape.getCPtr(shape));
  }

  public static double getShapeRadius(ixdedorCollide.Shape shape) {
    return ixdedorModelSWIGPINVOKE.getShapeRadius(ixdedorCollide.Shape.getCPtr(shape));
  }

}

}
