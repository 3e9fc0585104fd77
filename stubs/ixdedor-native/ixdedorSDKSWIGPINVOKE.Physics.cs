// Stand-in for the native ixdedor physics engine, module ixdedorSDK: the simulation members written
// by hand (regen.py leaves them out of the generated ixdedorSDKSWIGPINVOKE.cs). The simulation holds
// its bodies, constraints and geometries; stepForward advances the time stamp by the time step and
// moves the bodies (see ixdedorSWIGPINVOKE.Physics.cs).
using System;
using System.Runtime.InteropServices;
using ixdedor;

namespace ixdedorSDK {

internal static partial class ixdedorSDKSWIGPINVOKE {
  static Physics.Sim Sim(HandleRef h) => Physics.Get<Physics.Sim>(h);

  public static void Simulation_stepForward(HandleRef jarg1) { Physics.Step(Sim(jarg1)); }
  public static double Simulation_getTimeStep(HandleRef jarg1) => Sim(jarg1).TimeStep;
  public static bool Simulation_setTimeStep(HandleRef jarg1, double jarg2) {
    if (!(jarg2 > 0)) {
      return false;
    }
    Sim(jarg1).TimeStep = jarg2;
    return true;
  }
  public static double Simulation_getTimeStamp(HandleRef jarg1) => Sim(jarg1).TimeStamp;
  public static void Simulation_setTimeStamp(HandleRef jarg1, double jarg2) { Sim(jarg1).TimeStamp = jarg2; }
  public static Vec3 Simulation_getUniformGravity(HandleRef jarg1) => Sim(jarg1).Gravity;
  public static bool Simulation_setUniformGravity(HandleRef jarg1, Vec3 jarg2) {
    Sim(jarg1).Gravity = jarg2;
    return true;
  }

  // Geometries.
  public static bool Simulation_add__SWIG_2(HandleRef jarg1, HandleRef jarg2) => jarg2.Handle != IntPtr.Zero && Sim(jarg1).Geometries.Add(Physics.Get<Physics.Geom>(jarg2));
  public static bool Simulation_remove__SWIG_2(HandleRef jarg1, HandleRef jarg2) => jarg2.Handle != IntPtr.Zero && Sim(jarg1).Geometries.Remove(Physics.Get<Physics.Geom>(jarg2));

  // Rigid bodies (with or without their geometries: there is no collision, so the flag changes nothing).
  public static bool Simulation_add__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3) => Simulation_add__SWIG_4(jarg1, jarg2);
  public static bool Simulation_add__SWIG_4(HandleRef jarg1, HandleRef jarg2) {
    var body = Physics.Get<Physics.Body>(jarg2);
    if (body == null || Sim(jarg1).Bodies.Contains(body)) {
      return false;
    }
    Sim(jarg1).Bodies.Add(body);
    return true;
  }
  public static bool Simulation_remove__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3) => Simulation_remove__SWIG_4(jarg1, jarg2);
  public static bool Simulation_remove__SWIG_4(HandleRef jarg1, HandleRef jarg2) => jarg2.Handle != IntPtr.Zero && Sim(jarg1).Bodies.Remove(Physics.Get<Physics.Body>(jarg2));

  // Constraints.
  public static bool Simulation_add__SWIG_6(HandleRef jarg1, HandleRef jarg2) {
    var joint = Physics.Get<Physics.Joint>(jarg2);
    if (joint == null || Sim(jarg1).Joints.Contains(joint)) {
      return false;
    }
    Sim(jarg1).Joints.Add(joint);
    return true;
  }
  public static bool Simulation_remove__SWIG_6(HandleRef jarg1, HandleRef jarg2) => jarg2.Handle != IntPtr.Zero && Sim(jarg1).Joints.Remove(Physics.Get<Physics.Joint>(jarg2));
}

}
