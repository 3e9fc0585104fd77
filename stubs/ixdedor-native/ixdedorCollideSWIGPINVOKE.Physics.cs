// Stand-in for the native ixdedor physics engine, module ixdedorCollide: the geometry members written
// by hand (regen.py leaves them out of the generated ixdedorCollideSWIGPINVOKE.cs). There is no
// collision: a geometry keeps its shapes' count, whether it is enabled and the body it belongs to.
using System;
using System.Runtime.InteropServices;
using ixdedor;

namespace ixdedorCollide {

internal static partial class ixdedorCollideSWIGPINVOKE {
  static Physics.Geom Geom(HandleRef h) => Physics.Get<Physics.Geom>(h);

  public static bool Geometry_add__SWIG_0(HandleRef jarg1, HandleRef jarg2, AffineMatrix4x4 jarg3) => Geometry_add__SWIG_1(jarg1, jarg2);
  public static bool Geometry_add__SWIG_1(HandleRef jarg1, HandleRef jarg2) => jarg2.Handle != IntPtr.Zero && Geom(jarg1) != null;
  public static void Geometry_setEnable(HandleRef jarg1, bool jarg2) { Geom(jarg1).Enable = jarg2; }
  public static bool Geometry_getEnable(HandleRef jarg1) => Geom(jarg1).Enable;
  public static bool Geometry_isEnabled(HandleRef jarg1) => Geom(jarg1).Enable;
  public static IntPtr Geometry_getRigidBody__SWIG_0(HandleRef jarg1) => Physics.HandleOf(Geom(jarg1).Body);
}

}
