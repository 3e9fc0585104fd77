/*
 * Wraps a native impact-data writer so managed code can create one from a GranularBodySystem and
 * drive it as a step event listener, forwarding every call through ixdedorSWIGPINVOKE with the
 * held pointer. The wrapper keeps its own typed handle, while the base class keeps the same
 * object's pointer converted to the base type, so the two must change together. The nested writer
 * follows the same pattern and adds contact recording and impact counters, turning native errors
 * into managed exceptions.
 */
namespace ixdedor
{

using System;
using System.Runtime.InteropServices;

public class GranularImpactDataWriter : ixdedorSDK.StepEventListener {
  /// <summary>
  /// Native pointer of this exact type; wrapping it in a HandleRef keeps this wrapper reachable
  /// during a native call, so the garbage collector cannot finalize it mid-call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to its own native type while this class stores the
  /// unconverted one; cMemoryOwn decides whether Dispose releases the native object.
  /// </summary>
  public GranularImpactDataWriter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.GranularImpactDataWriter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }



  public static new HandleRef getCPtr(GranularImpactDataWriter obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // the call failing with a managed null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.GranularImpactDataWriter_SWIGUpcast(cPtr));
  }



  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects are released by dropping one reference; ownership is cleared
      // first, so a repeated Dispose does not release again.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before throwing means a second Dispose, such as one from a finalizer,
        // takes neither branch and does not throw again.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }



  /// <summary>
  /// Creates a new native writer and takes ownership of it; recordThreshold goes to the native
  /// constructor unchanged.
  /// </summary>
  public GranularImpactDataWriter(GranularBodySystem system, double recordThreshold) : this(ixdedorSWIGPINVOKE.new_GranularImpactDataWriter__SWIG_0(GranularBodySystem.getCPtr(system), recordThreshold), true) {
  }



  public GranularImpactDataWriter(GranularBodySystem system) : this(ixdedorSWIGPINVOKE.new_GranularImpactDataWriter__SWIG_1(GranularBodySystem.getCPtr(system)), true) {
  }



  public override void pre(double arg0) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriter_pre(swigCPtr, arg0);
  }



  public override void post(double arg0) {
    ixdedorSWIGPINVOKE.GranularImpactDataWriter_post(swigCPtr, arg0);
  }



  public override void addNotification() {
    ixdedorSWIGPINVOKE.GranularImpactDataWriter_addNotification(swigCPtr);
  }



  public override void removeNotification() {
    ixdedorSWIGPINVOKE.GranularImpactDataWriter_removeNotification(swigCPtr);
  }


  /// <summary>
  /// Nested writer that records particle-pair and particle-geometry contacts and counts them, using
  /// the same handle and disposal scheme as the outer class.
  /// </summary>
  public class ImpactDataSimulationWriter : Referenced {
    private HandleRef swigCPtr;

    public ImpactDataSimulationWriter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }



    public static new HandleRef getCPtr(GranularImpactDataWriter.ImpactDataSimulationWriter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_SWIGUpcast(cPtr));
    }



    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              this.unreference();
            } catch (System.AccessViolationException) {
            }
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        base.Dispose(disposing);
      }
    }



    public ImpactDataSimulationWriter(GranularBodySystem system) : this(ixdedorSWIGPINVOKE.new_GranularImpactDataWriter_ImpactDataSimulationWriter(GranularBodySystem.getCPtr(system)), true) {
    }



    public void addNotification(ixdedorSDK.Simulation simulation) {
      ixdedorSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_addNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
    }



    public void removeNotification(ixdedorSDK.Simulation simulation) {
      ixdedorSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_removeNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
    }



    public void writeContactInformation(ParticlePairContactInformation contact) {
      ixdedorSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_writeContactInformation__SWIG_0(swigCPtr, ParticlePairContactInformation.getCPtr(contact));
      // A native error is held as a pending exception during the call and rethrown here, so the
      // managed caller sees it once the native function returns.
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }



    public void writeContactInformation(ParticleGeometryContactInformation contact) {
      ixdedorSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_writeContactInformation__SWIG_1(swigCPtr, ParticleGeometryContactInformation.getCPtr(contact));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }



    /// <summary>
    /// The counters are read from the native writer on every call and are not cached on the managed
    /// side.
    /// </summary>
    public uint getNumParticlePairImpacts() {
      return ixdedorSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_getNumParticlePairImpacts(swigCPtr);
    }



    public uint getNumParticleGeometryImpacts() {
      return ixdedorSWIGPINVOKE.GranularImpactDataWriter_ImpactDataSimulationWriter_getNumParticleGeometryImpacts(swigCPtr);
    }

  }

}
}
