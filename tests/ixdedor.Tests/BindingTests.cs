/*
 * Smoke tests of the ixdedor bindings. A simulation with one body locked to a frame steps once and
 * disposes. A private UTF-8 reader, reached by reflection, must return a non-ASCII name whole. The
 * runtime's licence calls must all refuse.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ixdedor;
using ixdedorSDK;
using NUnit.Framework;

namespace ixdedor.Tests
{
  public class BindingTests
  {
    [Test]
    public void SimulationWithBodyFramesAndLockJointStepsAndDisposes()
    {
      var simulation = new Simulation();
      var body = new RigidBody();
      body.getMassProperties().setMass(2.0);
      var bodyFrame = new Frame();
      var worldFrame = new Frame();
      // The world frame is offset 1 along Z from the body frame, which the lock joint joins it to.
      worldFrame.setLocalTranslate(0, 0, 1);
      var joint = new LockJoint(body, bodyFrame, null, worldFrame);
      simulation.add(body);
      simulation.add(joint);
      simulation.setTimeStep(0.01);
      simulation.stepForward();

      // Disposes in the listed order, ending with the simulation.
      foreach (IDisposable d in new IDisposable[] { joint, worldFrame, bodyFrame, body, simulation })
        d.Dispose();
    }

    [Test]
    public void ANonAsciiNameFromTheEngineIsReadWhole()
    {
      // The reader is private and static, hence the NonPublic and Static flags; if it is renamed,
      // read is null and Invoke throws NullReferenceException.
      var read = typeof(ixdedorSWIG).GetMethod("Utf8BytesToString", BindingFlags.NonPublic | BindingFlags.Static);
      // Allocates an unmanaged UTF-8 copy, freed in finally even when the assertion fails.
      IntPtr name = Marshal.StringToCoTaskMemUTF8("Gehäusedeckel");
      try
      {
        Assert.That(read.Invoke(null, new object[] { name }), Is.EqualTo("Gehäusedeckel"));
      }
      finally
      {
        Marshal.FreeCoTaskMem(name);
      }
    }

    [Test]
    public void RuntimeRefusesTheLicence()
    {
      Runtime runtime = Runtime.instance();
      // Any licence string is expected to be refused by both unlock calls, leaving the runtime
      // invalid and the module disabled.
      Assert.That(runtime.unlock("any licence"), Is.False);
      Assert.That(runtime.verifyAndUnlock("any licence"), Is.False);
      Assert.That(runtime.isValid(), Is.False);
      Assert.That(runtime.isModuleEnabled("Algoryx(IXDEDOR)"), Is.False);
    }
  }
}
