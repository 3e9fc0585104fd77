// Stand-in for the native ixdedor physics engine: the small real work behind the members that the
// disassembly (027/062) needs, written by hand (regen.py leaves them out of the generated
// *SWIGPINVOKE.cs). Native objects live in a registry keyed by their handle; a simulation advances
// its time stamp by its time step and moves its bodies by semi-implicit Euler: dynamic bodies under
// gravity, added forces and their lock joints, kinematic bodies by their velocity, static bodies not
// at all. A lock joint is a spring-damper (stiffness 1/compliance, damping as a relaxation time in
// seconds) pulling its two frames together in position and rotation, solved implicitly per axis so
// that stiff settings stay stable. Plain simplifications: no collision (geometries are bookkeeping
// only), inertia = mass about every axis, the joint pulls at the centre of mass (no lever torque).
// Defaults: time step 1/60 s, gravity (0, 0, -9.80665), mass 1, compliance 1e-8, damping 2/60 s.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using static ixdedor.NativeHandle;

namespace ixdedor {

internal static class Physics {
  public const int STATIC = 1, KINEMATICS = 2, DYNAMICS = 3;
  static readonly ConcurrentDictionary<IntPtr, Native> s_objects = new ConcurrentDictionary<IntPtr, Native>();

  internal class Native { public IntPtr Handle; }

  internal class Sim : Native {
    public double TimeStep = 1.0 / 60, TimeStamp;
    public Vec3 Gravity = new Vec3(0, 0, -9.80665);
    public readonly List<Body> Bodies = new List<Body>();
    public readonly List<Joint> Joints = new List<Joint>();
    public readonly HashSet<Geom> Geometries = new HashSet<Geom>();
  }

  // A frame's pose is relative to its parent (the world when it has none).
  internal class Frame : Native {
    public Vec3 LocalTranslate;
    public Quat LocalRotate = Identity;
    public Frame Parent;
    public Body Body;   // the body whose own frame this is
    public Vec3 Translate => Parent == null ? LocalTranslate : Add(Parent.Translate, Turn(Parent.Rotate, LocalTranslate));
    public Quat Rotate => Parent == null ? LocalRotate : Mul(Parent.Rotate, LocalRotate);
    public void SetTranslate(Vec3 t) { LocalTranslate = Parent == null ? t : Turn(Conj(Parent.Rotate), Sub(t, Parent.Translate)); }
    public void SetRotate(Quat q) { LocalRotate = Parent == null ? q : Mul(Conj(Parent.Rotate), q); }
  }

  internal class MassProps : Native {
    public double Mass = 1;
    public uint AutoGenerateMask = (uint)MassProperties.AutoGenerateFlags.AUTO_GENERATE_ALL;
  }

  // The body's pose is its own frame's pose.
  internal class Body : Native {
    public readonly Frame Frame = new Frame();
    public readonly MassProps MassProperties = new MassProps();
    public Vec3 Velocity, AngularVelocity, Force, Torque;
    public int MotionControl = DYNAMICS;
    public bool Enable = true;
    public Body() { Frame.Body = this; }
  }

  internal class Geom : Native {
    public bool Enable = true;
    public Body Body;
  }

  internal class Joint : Native {
    public Body Body1, Body2;
    public Frame Frame1, Frame2;
    public readonly double[] Compliance = { 1e-8, 1e-8, 1e-8, 1e-8, 1e-8, 1e-8 };
    public readonly double[] Damping = { 2.0 / 60, 2.0 / 60, 2.0 / 60, 2.0 / 60, 2.0 / 60, 2.0 / 60 };
    public bool Enable = true;
    public bool Valid => Body1 != null;
  }

  // The object behind a handle, made on first use (new_* only hands out the handle).
  public static T Get<T>(HandleRef h) where T : Native, new() {
    return h.Handle == IntPtr.Zero ? null : (T)s_objects.GetOrAdd(h.Handle, p => new T { Handle = p });
  }

  public static IntPtr HandleOf(Native o) {
    if (o == null) {
      return IntPtr.Zero;
    }
    if (o.Handle == IntPtr.Zero) {
      o.Handle = New();
      s_objects[o.Handle] = o;
    }
    return o.Handle;
  }

  // Attachment frames are relative to their body (to the world without one). A missing first frame
  // sits at body 1's origin; a missing second frame starts where the first is, so the joint holds
  // the current relative pose.
  public static IntPtr Lock(HandleRef rb1, Frame f1, HandleRef rb2, Frame f2) {
    var joint = new Joint { Body1 = Get<Body>(rb1), Body2 = Get<Body>(rb2) };
    joint.Frame1 = Attach(f1 ?? new Frame(), joint.Body1);
    if (f2 == null) {
      f2 = Attach(new Frame(), joint.Body2);
      f2.SetTranslate(joint.Frame1.Translate);
      f2.SetRotate(joint.Frame1.Rotate);
    }
    joint.Frame2 = Attach(f2, joint.Body2);
    return HandleOf(joint);
  }

  static Frame Attach(Frame f, Body b) {
    f.Parent = b?.Frame;
    return f;
  }

  public static Frame AnchorFrame(Body b, Vec3 worldPoint) {
    var f = Attach(new Frame(), b);
    f.SetTranslate(worldPoint);
    return f;
  }

  static double InvMass(Sim s, Body b) {
    return b != null && b.Enable && b.MotionControl == DYNAMICS && b.MassProperties.Mass > 0 && s.Bodies.Contains(b) ? 1 / b.MassProperties.Mass : 0;
  }

  public static void Step(Sim s) {
    double h = s.TimeStep;
    foreach (var b in s.Bodies) {
      double im = InvMass(s, b);
      if (im > 0) {
        b.Velocity = Add(b.Velocity, Scale(Add(s.Gravity, Scale(b.Force, im)), h));
        b.AngularVelocity = Add(b.AngularVelocity, Scale(b.Torque, im * h));
      }
    }
    foreach (var j in s.Joints) {
      if (j.Enable && j.Valid) {
        Solve(s, j, h);
      }
    }
    foreach (var b in s.Bodies) {
      if (b.Enable && b.MotionControl != STATIC) {
        b.Frame.LocalTranslate = Add(b.Frame.LocalTranslate, Scale(b.Velocity, h));
        var w = b.AngularVelocity;
        b.Frame.LocalRotate = Normalize(Add(b.Frame.LocalRotate, Scale(Mul(new Quat(w.x, w.y, w.z, 0), b.Frame.LocalRotate), 0.5 * h)));
      }
      b.Force = b.Torque = new Vec3();
    }
    s.TimeStamp += h;
  }

  // Implicit spring-damper per axis on the relative motion: with effective mass m, stiffness
  // k = 1/compliance and damping b = k * relaxation time, the new relative velocity v' solves
  // m (v' - v) = h (k (x - h v') - b v'), x being how far frame 1 is from frame 2.
  static void Solve(Sim s, Joint j, double h) {
    double im1 = InvMass(s, j.Body1), im2 = InvMass(s, j.Body2);
    if (im1 + im2 == 0) {
      return;
    }
    double m = 1 / (im1 + im2);
    var dx = Sub(j.Frame2.Translate, j.Frame1.Translate);
    var dq = Mul(j.Frame2.Rotate, Conj(j.Frame1.Rotate));
    var linear = Pull(Sub(VelocityOf(j.Body1, false), VelocityOf(j.Body2, false)), dx, m, j, 0, h);
    var angular = Pull(Sub(VelocityOf(j.Body1, true), VelocityOf(j.Body2, true)), AxisAngle(dq), m, j, 3, h);
    if (im1 > 0) {
      j.Body1.Velocity = Add(j.Body1.Velocity, Scale(linear, im1));
      j.Body1.AngularVelocity = Add(j.Body1.AngularVelocity, Scale(angular, im1));
    }
    if (im2 > 0) {
      j.Body2.Velocity = Sub(j.Body2.Velocity, Scale(linear, im2));
      j.Body2.AngularVelocity = Sub(j.Body2.AngularVelocity, Scale(angular, im2));
    }
  }

  static Vec3 VelocityOf(Body b, bool angular) {
    return b == null || b.MotionControl == STATIC ? new Vec3() : angular ? b.AngularVelocity : b.Velocity;
  }

  // The impulse on body 1 (body 2 gets its opposite) for the three axes starting at dof.
  static Vec3 Pull(Vec3 v, Vec3 x, double m, Joint j, int dof, double h) {
    double[] vs = { v.x, v.y, v.z }, xs = { x.x, x.y, x.z }, impulse = new double[3];
    for (int i = 0; i < 3; ++i) {
      double k = 1 / Math.Max(j.Compliance[dof + i], 1e-12), b = k * Math.Max(j.Damping[dof + i], 0);
      impulse[i] = m * ((m * vs[i] + h * k * xs[i]) / (m + h * b + h * h * k) - vs[i]);
    }
    return new Vec3(impulse[0], impulse[1], impulse[2]);
  }

  public static readonly Quat Identity = new Quat(0, 0, 0, 1);
  static Vec3 Add(Vec3 a, Vec3 b) => new Vec3(a.x + b.x, a.y + b.y, a.z + b.z);
  static Vec3 Sub(Vec3 a, Vec3 b) => new Vec3(a.x - b.x, a.y - b.y, a.z - b.z);
  static Vec3 Scale(Vec3 a, double s) => new Vec3(a.x * s, a.y * s, a.z * s);
  static Vec3 Cross(Vec3 a, Vec3 b) => new Vec3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
  static Quat Add(Quat a, Quat b) => new Quat(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
  static Quat Scale(Quat a, double s) => new Quat(a.x * s, a.y * s, a.z * s, a.w * s);
  static Quat Conj(Quat q) => new Quat(-q.x, -q.y, -q.z, q.w);

  static Quat Mul(Quat a, Quat b) {
    return new Quat(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y, a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                    a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w, a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
  }

  static Quat Normalize(Quat q) {
    double n = Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
    return n > 0 ? Scale(q, 1 / n) : Identity;
  }

  static Vec3 Turn(Quat q, Vec3 v) {
    var u = new Vec3(q.x, q.y, q.z);
    var t = Scale(Cross(u, v), 2);
    return Add(Add(v, Scale(t, q.w)), Cross(u, t));
  }

  // The rotation q as axis * angle, the short way round.
  static Vec3 AxisAngle(Quat q) {
    q = Normalize(q.w < 0 ? Scale(q, -1) : q);
    double s = Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z);
    return s < 1e-12 ? new Vec3(2 * q.x, 2 * q.y, 2 * q.z) : Scale(new Vec3(q.x, q.y, q.z), 2 * Math.Atan2(s, q.w) / s);
  }
}

internal static partial class ixdedorSWIGPINVOKE {
  static Physics.Body Body(HandleRef h) => Physics.Get<Physics.Body>(h);
  static Physics.Frame Frame(HandleRef h) => Physics.Get<Physics.Frame>(h);
  static Physics.Joint Joint(HandleRef h) => Physics.Get<Physics.Joint>(h);
  static Physics.MassProps Mass(HandleRef h) => Physics.Get<Physics.MassProps>(h);

  // Rigid body: pose (its own frame), velocities, forces for the next step, motion control, enable.
  public static IntPtr RigidBody_getFrame__SWIG_0(HandleRef jarg1) => Physics.HandleOf(Body(jarg1).Frame);
  public static Vec3 RigidBody_getPosition(HandleRef jarg1) => Body(jarg1).Frame.Translate;
  public static void RigidBody_setPosition__SWIG_0(HandleRef jarg1, Vec3 jarg2) { Body(jarg1).Frame.SetTranslate(jarg2); }
  public static void RigidBody_setPosition__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4) { Body(jarg1).Frame.SetTranslate(new Vec3(jarg2, jarg3, jarg4)); }
  public static Quat RigidBody_getRotation(HandleRef jarg1) => Body(jarg1).Frame.Rotate;
  public static void RigidBody_setRotation__SWIG_0(HandleRef jarg1, Quat jarg2) { Body(jarg1).Frame.SetRotate(jarg2); }
  public static Vec3 RigidBody_getVelocity(HandleRef jarg1) => Body(jarg1).Velocity;
  public static void RigidBody_setVelocity__SWIG_0(HandleRef jarg1, Vec3 jarg2) { Body(jarg1).Velocity = jarg2; }
  public static void RigidBody_setVelocity__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4) { Body(jarg1).Velocity = new Vec3(jarg2, jarg3, jarg4); }
  public static Vec3 RigidBody_getAngularVelocity(HandleRef jarg1) => Body(jarg1).AngularVelocity;
  public static void RigidBody_setAngularVelocity__SWIG_0(HandleRef jarg1, Vec3 jarg2) { Body(jarg1).AngularVelocity = jarg2; }
  public static void RigidBody_setAngularVelocity__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4) { Body(jarg1).AngularVelocity = new Vec3(jarg2, jarg3, jarg4); }
  public static void RigidBody_addForce__SWIG_0(HandleRef jarg1, Vec3 jarg2) { RigidBody_addForce__SWIG_1(jarg1, jarg2.x, jarg2.y, jarg2.z); }
  public static void RigidBody_addForce__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4) {
    var b = Body(jarg1);
    b.Force = new Vec3(b.Force.x + jarg2, b.Force.y + jarg3, b.Force.z + jarg4);
  }
  public static void RigidBody_addTorque__SWIG_0(HandleRef jarg1, Vec3 jarg2) { RigidBody_addTorque__SWIG_1(jarg1, jarg2.x, jarg2.y, jarg2.z); }
  public static void RigidBody_addTorque__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4) {
    var b = Body(jarg1);
    b.Torque = new Vec3(b.Torque.x + jarg2, b.Torque.y + jarg3, b.Torque.z + jarg4);
  }
  public static int RigidBody_getMotionControl(HandleRef jarg1) => Body(jarg1).MotionControl;
  public static void RigidBody_setMotionControl(HandleRef jarg1, int jarg2) { Body(jarg1).MotionControl = jarg2; }
  public static void RigidBody_setEnable(HandleRef jarg1, bool jarg2) { Body(jarg1).Enable = jarg2; }
  public static bool RigidBody_getEnable(HandleRef jarg1) => Body(jarg1).Enable;
  public static bool RigidBody_isEnabled(HandleRef jarg1) => Body(jarg1).Enable;

  // A body's geometries (bookkeeping only: there is no collision).
  public static bool RigidBody_add__SWIG_0(HandleRef jarg1, HandleRef jarg2, AffineMatrix4x4 jarg3, bool jarg4) => RigidBody_add__SWIG_3(jarg1, jarg2);
  public static bool RigidBody_add__SWIG_1(HandleRef jarg1, HandleRef jarg2, AffineMatrix4x4 jarg3) => RigidBody_add__SWIG_3(jarg1, jarg2);
  public static bool RigidBody_add__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3) => RigidBody_add__SWIG_3(jarg1, jarg2);
  public static bool RigidBody_add__SWIG_3(HandleRef jarg1, HandleRef jarg2) {
    var g = Physics.Get<Physics.Geom>(jarg2);
    if (g == null || g.Body == Body(jarg1)) {
      return false;
    }
    g.Body = Body(jarg1);
    return true;
  }
  public static bool RigidBody_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3) => RigidBody_remove__SWIG_1(jarg1, jarg2);
  public static bool RigidBody_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2) {
    var g = Physics.Get<Physics.Geom>(jarg2);
    if (g == null || g.Body != Body(jarg1)) {
      return false;
    }
    g.Body = null;
    return true;
  }

  // Mass: each body has one mass-properties object of its own. The mass is what was set (there
  // are no volumes to generate it from); setting it by hand clears the MASS auto-generate bit.
  public static IntPtr RigidBody_getMassProperties__SWIG_0(HandleRef jarg1) => Physics.HandleOf(Body(jarg1).MassProperties);
  public static bool MassProperties_setMass__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3) {
    var mp = Mass(jarg1);
    mp.Mass = jarg2;
    uint bit = (uint)MassProperties.AutoGenerateFlags.MASS;
    mp.AutoGenerateMask = jarg3 ? mp.AutoGenerateMask | bit : mp.AutoGenerateMask & ~bit;
    return true;
  }
  public static bool MassProperties_setMass__SWIG_1(HandleRef jarg1, double jarg2) => MassProperties_setMass__SWIG_0(jarg1, jarg2, false);
  public static double MassProperties_getMass(HandleRef jarg1) => Mass(jarg1).Mass;
  public static double MassProperties_getInvMass(HandleRef jarg1) => Mass(jarg1).Mass > 0 ? 1 / Mass(jarg1).Mass : 0;
  public static void MassProperties_setAutoGenerateMask(HandleRef jarg1, uint jarg2) { Mass(jarg1).AutoGenerateMask = jarg2; }
  public static uint MassProperties_getAutoGenerateMask(HandleRef jarg1) => Mass(jarg1).AutoGenerateMask;

  // Frames: local pose relative to the parent, world pose through the parents.
  public static Vec3 Frame_getTranslate(HandleRef jarg1) => Frame(jarg1).Translate;
  public static void Frame_setTranslate__SWIG_0(HandleRef jarg1, Vec3 jarg2) { Frame(jarg1).SetTranslate(jarg2); }
  public static void Frame_setTranslate__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4) { Frame(jarg1).SetTranslate(new Vec3(jarg2, jarg3, jarg4)); }
  public static Vec3 Frame_getLocalTranslate(HandleRef jarg1) => Frame(jarg1).LocalTranslate;
  public static void Frame_setLocalTranslate__SWIG_0(HandleRef jarg1, Vec3 jarg2) { Frame(jarg1).LocalTranslate = jarg2; }
  public static void Frame_setLocalTranslate__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4) { Frame(jarg1).LocalTranslate = new Vec3(jarg2, jarg3, jarg4); }
  public static Quat Frame_getRotate(HandleRef jarg1) => Frame(jarg1).Rotate;
  public static void Frame_setRotate__SWIG_0(HandleRef jarg1, Quat jarg2) { Frame(jarg1).SetRotate(jarg2); }
  public static Quat Frame_getLocalRotate(HandleRef jarg1) => Frame(jarg1).LocalRotate;
  public static void Frame_setLocalRotate__SWIG_0(HandleRef jarg1, Quat jarg2) { Frame(jarg1).LocalRotate = jarg2; }
  public static bool Frame_setParent(HandleRef jarg1, HandleRef jarg2) {
    Frame(jarg1).Parent = Frame(jarg2);
    return true;
  }
  public static IntPtr Frame_getParent__SWIG_0(HandleRef jarg1) => Physics.HandleOf(Frame(jarg1).Parent);
  public static bool Frame_hasParent(HandleRef jarg1) => Frame(jarg1).Parent != null;

  // Lock joints (rb1, frame1, rb2, frame2); a missing rb2 is the world.
  public static IntPtr new_LockJoint__SWIG_0(HandleRef jarg1, HandleRef jarg2) => Physics.Lock(jarg1, null, jarg2, null);
  public static IntPtr new_LockJoint__SWIG_1(HandleRef jarg1) => Physics.Lock(jarg1, null, default, null);
  public static IntPtr new_LockJoint__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4) => Physics.Lock(jarg1, Frame(jarg2), jarg3, Frame(jarg4));
  public static IntPtr new_LockJoint__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3) => Physics.Lock(jarg1, Frame(jarg2), jarg3, null);
  public static IntPtr new_LockJoint__SWIG_4(HandleRef jarg1, HandleRef jarg2) => Physics.Lock(jarg1, Frame(jarg2), default, null);
  public static IntPtr new_LockJoint__SWIG_5(HandleRef jarg1, HandleRef jarg2, Vec3 jarg3) => Physics.Lock(jarg1, Physics.AnchorFrame(Body(jarg1), jarg3), jarg2, null);
  public static IntPtr new_LockJoint__SWIG_6(HandleRef jarg1, Vec3 jarg2) => Physics.Lock(jarg1, new Physics.Frame { LocalTranslate = jarg2 }, default, null);

  // Constraint settings: dof -1 (ALL_DOF) sets all six, 0-2 translational, 3-5 rotational.
  public static void Constraint_setCompliance__SWIG_0(HandleRef jarg1, double jarg2, long jarg3) { Set(Joint(jarg1).Compliance, jarg2, jarg3); }
  public static void Constraint_setCompliance__SWIG_1(HandleRef jarg1, double jarg2) { Set(Joint(jarg1).Compliance, jarg2, -1); }
  public static double Constraint_getCompliance(HandleRef jarg1, ulong jarg2) => jarg2 < 6 ? Joint(jarg1).Compliance[jarg2] : 0;
  public static void Constraint_setDamping__SWIG_0(HandleRef jarg1, double jarg2, long jarg3) { Set(Joint(jarg1).Damping, jarg2, jarg3); }
  public static void Constraint_setDamping__SWIG_1(HandleRef jarg1, double jarg2) { Set(Joint(jarg1).Damping, jarg2, -1); }
  public static double Constraint_getDamping(HandleRef jarg1, ulong jarg2) => jarg2 < 6 ? Joint(jarg1).Damping[jarg2] : 0;
  public static void Constraint_setEnable(HandleRef jarg1, bool jarg2) { Joint(jarg1).Enable = jarg2; }
  public static bool Constraint_getEnable(HandleRef jarg1) => Joint(jarg1).Enable;
  public static bool Constraint_isEnabled(HandleRef jarg1) => Joint(jarg1).Enable && Joint(jarg1).Valid;
  public static bool Constraint_getValid(HandleRef jarg1) => Joint(jarg1).Valid;
  // The joint reads its frames on every step, so there is nothing to rebind.
  public static bool Constraint_rebind(HandleRef jarg1) => Joint(jarg1).Valid;

  static void Set(double[] values, double value, long dof) {
    for (int i = 0; i < values.Length; ++i) {
      if (dof < 0 || dof == i) {
        values[i] = value;
      }
    }
  }
}

}
