/*
 * Wraps a native emitter task and forwards each setting to the native object through its handle:
 * geometry, rate, velocity, seed, emission limit, collision groups, name and space. A nested
 * DistributionTable collects DistributionModel entries, each carrying a probability weight, and
 * setDistributionTable attaches a table to the emitter. Quantity picks count, volume or mass and
 * crosses the boundary as a plain integer. String arguments go out as UTF-8 bytes. Calls that can
 * fail natively check afterwards for a pending exception and rethrow it.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own pointer while SerialTask holds the upcast one; both are set in the constructor and
/// again in ReconfigureSwigPointer.
/// </summary>
public class Emitter : SerialTask {
  private HandleRef swigCPtr;

  public Emitter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Emitter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Emitter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Emitter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Reference-counted emitters are released with unreference, and an access violation during
        // that call is caught and ignored.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException)  {
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned emitter that is not reference counted cannot be deleted from here, so Dispose
        // throws after clearing the flag, and base.Dispose below does not run.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public void setGeometry(ixdedorCollide.Geometry geometry) {
    // A null geometry is sent as a zero pointer through getCPtr.
    ixdedorSWIGPINVOKE.Emitter_setGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public ixdedorCollide.Geometry getGeometry() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Emitter_getGeometry(swigCPtr);
    // Null for a zero native pointer; otherwise a non-owning wrapper, so disposing the returned
    // Geometry leaves the native geometry in place.
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
  }

  public void setQuantity(Emitter.Quantity quantity) {
    // The enum is passed as its integer value, so for example QUANTITY_MASS arrives as 2.
    ixdedorSWIGPINVOKE.Emitter_setQuantity(swigCPtr, (int)quantity);
  }

  public Emitter.Quantity getQuantity() {
    // The integer is cast back without a check, so a native value outside 0 to 2 yields an enum
    // value with no name.
    return (Emitter.Quantity)ixdedorSWIGPINVOKE.Emitter_getQuantity(swigCPtr);
  }

  public void setRate(double rate) {
    ixdedorSWIGPINVOKE.Emitter_setRate(swigCPtr, rate);
  }

  public double getRate() {
    return ixdedorSWIGPINVOKE.Emitter_getRate(swigCPtr);
  }

  public void setVelocity(Vec3 velocity) {
    ixdedorSWIGPINVOKE.Emitter_setVelocity(swigCPtr, velocity);
  }

  public Vec3 getVelocity() {
    return ixdedorSWIGPINVOKE.Emitter_getVelocity(swigCPtr);
  }

  public void setSeed(uint seed) {
    ixdedorSWIGPINVOKE.Emitter_setSeed(swigCPtr, seed);
  }

  public void setDistributionTable(Emitter.DistributionTable table) {
    // A null table is sent as a zero pointer through getCPtr.
    ixdedorSWIGPINVOKE.Emitter_setDistributionTable(swigCPtr, Emitter.DistributionTable.getCPtr(table));
  }

  public Emitter.DistributionTable getDistributionTable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Emitter_getDistributionTable__SWIG_0(swigCPtr);
    // The returned table wrapper does not own its native object.
    return (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
  }

  public ulong getNumEmitted() {
    return ixdedorSWIGPINVOKE.Emitter_getNumEmitted(swigCPtr);
  }

  public void setMaximumEmittedQuantity(double max) {
    ixdedorSWIGPINVOKE.Emitter_setMaximumEmittedQuantity(swigCPtr, max);
  }

  public double getEmittedQuantity() {
    return ixdedorSWIGPINVOKE.Emitter_getEmittedQuantity(swigCPtr);
  }

  public double getMaximumEmittedQuantity() {
    return ixdedorSWIGPINVOKE.Emitter_getMaximumEmittedQuantity(swigCPtr);
  }

  public void addCollisionGroup(uint id) {
    // Each group call has an id overload and a string overload, and they map to separate native
    // functions.
    ixdedorSWIGPINVOKE.Emitter_addCollisionGroup__SWIG_0(swigCPtr, id);
  }

  public void addCollisionGroup(string name) {
    // The name is sent as UTF-8 bytes; if the native side records an error, the next line rethrows
    // it as a managed exception.
    ixdedorSWIGPINVOKE.Emitter_addCollisionGroup__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroup(uint id) {
    ixdedorSWIGPINVOKE.Emitter_removeCollisionGroup__SWIG_0(swigCPtr, id);
  }

  public void removeCollisionGroup(string name) {
    ixdedorSWIGPINVOKE.Emitter_removeCollisionGroup__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasCollisionGroup(uint id) {
    return ixdedorSWIGPINVOKE.Emitter_hasCollisionGroup__SWIG_0(swigCPtr, id);
  }

  public bool hasCollisionGroup(string id) {
    // The result is kept and returned only when no native error is pending; otherwise the error is
    // thrown and the result discarded.
    bool ret = ixdedorSWIGPINVOKE.Emitter_hasCollisionGroup__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(id));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    // Unlike the other getters, this wrapper is created with ownership, so disposing it releases
    // the native object it wraps.
    return new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(ixdedorSWIGPINVOKE.Emitter_getCollisionGroupSet(swigCPtr), true);
  }

  public void setName(string name) {
    ixdedorSWIGPINVOKE.Emitter_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // Name bytes from the native side are decoded from UTF-8, whereas getClassName returns its
    // string without this step.
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Emitter_getName(swigCPtr));
  }

  public void setSpace(ixdedorCollide.Space space) {
    ixdedorSWIGPINVOKE.Emitter_setSpace(swigCPtr, ixdedorCollide.Space.getCPtr(space));
  }

  public static Serializable create() {
    // Yields the new object only as a non-owning Serializable; passing that to fromSerializable
    // gives an Emitter wrapper.
    IntPtr cPtr = ixdedorSWIGPINVOKE.Emitter_create();
    return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  }

  public static Emitter fromSerializable(Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Emitter_fromSerializable(Serializable.getCPtr(obj));
    // Null when the native call returns a zero pointer; the Emitter wrapper does not own the
    // native emitter.
    return (cPtr == IntPtr.Zero) ? null : new Emitter(cPtr, false);
  }

  public Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Emitter_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  }

  public Uuid getUuid() {
    // Each call creates a new Uuid wrapper that owns its native value.
    return new Uuid(ixdedorSWIGPINVOKE.Emitter_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.Emitter_getIndex(swigCPtr);
  }

  public string getClassName() {
    return ixdedorSWIGPINVOKE.Emitter_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.Emitter_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(Uuid uuid) {
    // A native error recorded while setting the identifier is rethrown here.
    ixdedorSWIGPINVOKE.Emitter_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.Emitter_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// Entry added to a DistributionTable through addModel; like Emitter, it keeps its own pointer
  /// and gives the Referenced base the upcast one.
  /// </summary>
  public class DistributionModel : Referenced {
    private HandleRef swigCPtr;

    public DistributionModel(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Emitter_DistributionModel_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Emitter.DistributionModel obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Emitter_DistributionModel_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (System.AccessViolationException)  {
            }
          }
        }
        else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // As in Emitter, an owned model that is not reference counted cannot be deleted here, so
          // this throws and base.Dispose does not run.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        base.Dispose(disposing);
      }
    }

    public void setProbabilityWeight(double weight) {
      ixdedorSWIGPINVOKE.Emitter_DistributionModel_setProbabilityWeight(swigCPtr, weight);
    }

    public double getProbabilityWeight() {
      return ixdedorSWIGPINVOKE.Emitter_DistributionModel_getProbabilityWeight(swigCPtr);
    }

    public ulong getActivationCount() {
      return ixdedorSWIGPINVOKE.Emitter_DistributionModel_getActivationCount(swigCPtr);
    }

    public double getVolume() {
      return ixdedorSWIGPINVOKE.Emitter_DistributionModel_getVolume(swigCPtr);
    }

    public double getMass() {
      return ixdedorSWIGPINVOKE.Emitter_DistributionModel_getMass(swigCPtr);
    }

    public static Serializable create() {
      // Same pattern as Emitter.create: a non-owning Serializable that fromSerializable turns back
      // into a DistributionModel wrapper.
      IntPtr cPtr = ixdedorSWIGPINVOKE.Emitter_DistributionModel_create();
      return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    }

    public static Emitter.DistributionModel fromSerializable(Serializable obj) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.Emitter_DistributionModel_fromSerializable(Serializable.getCPtr(obj));
      return (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
    }

    public Serializable asSerializable() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.Emitter_DistributionModel_asSerializable(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    }

    public Uuid getUuid() {
      return new Uuid(ixdedorSWIGPINVOKE.Emitter_DistributionModel_getUuid(swigCPtr), true);
    }

    public uint getIndex() {
      return ixdedorSWIGPINVOKE.Emitter_DistributionModel_getIndex(swigCPtr);
    }

    public string getClassName() {
      return ixdedorSWIGPINVOKE.Emitter_DistributionModel_getClassName(swigCPtr);
    }

    public void setEnableSerialization(bool flag) {
      ixdedorSWIGPINVOKE.Emitter_DistributionModel_setEnableSerialization(swigCPtr, flag);
    }

    public void setUuid(Uuid uuid) {
      ixdedorSWIGPINVOKE.Emitter_DistributionModel_setUuid(swigCPtr, Uuid.getCPtr(uuid));
      // A native error recorded while setting the identifier is rethrown here.
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableSerialization() {
      return ixdedorSWIGPINVOKE.Emitter_DistributionModel_getEnableSerialization(swigCPtr);
    }

  }

  /// <summary>
  /// Collection of DistributionModel entries with its own seed and probability quantity; it is
  /// handed to an emitter through Emitter.setDistributionTable.
  /// </summary>
  public class DistributionTable : Referenced {
    private HandleRef swigCPtr;

    public DistributionTable(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Emitter_DistributionTable_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Emitter.DistributionTable obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Emitter_DistributionTable_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (System.AccessViolationException)  {
            }
          }
        }
        else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned table that is not reference counted cannot be deleted here, so this throws
          // after clearing the flag and skips base.Dispose.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Both constructors create a native table owned by this wrapper; this one also passes the
    /// Quantity as its integer value.
    /// </summary>
    public DistributionTable(Emitter.Quantity quantity) : this(ixdedorSWIGPINVOKE.new_Emitter_DistributionTable__SWIG_0((int)quantity), true) {
    }

    public DistributionTable() : this(ixdedorSWIGPINVOKE.new_Emitter_DistributionTable__SWIG_1(), true) {
    }

    public void addModel(Emitter.DistributionModel model) {
      // Passes the model's own pointer, and a null model goes as a zero pointer through getCPtr.
      ixdedorSWIGPINVOKE.Emitter_DistributionTable_addModel(swigCPtr, Emitter.DistributionModel.getCPtr(model));
    }

    public DistributionModelRefVector getModels() {
      // The vector wrapper is created without ownership, so disposing it frees nothing native.
      return new DistributionModelRefVector(ixdedorSWIGPINVOKE.Emitter_DistributionTable_getModels(swigCPtr), false);
    }

    public Emitter.DistributionModel getRandomModel() {
      // Null for a zero native pointer; a non-null model wrapper does not own its native object.
      IntPtr cPtr = ixdedorSWIGPINVOKE.Emitter_DistributionTable_getRandomModel(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
    }

    public void setSeed(uint seed) {
      ixdedorSWIGPINVOKE.Emitter_DistributionTable_setSeed(swigCPtr, seed);
    }

    public double calculateTotalWeight() {
      return ixdedorSWIGPINVOKE.Emitter_DistributionTable_calculateTotalWeight(swigCPtr);
    }

    public void setProbabilityQuantity(Emitter.Quantity quantity) {
      // Passed as an integer just like Emitter.setQuantity, and getProbabilityQuantity casts it
      // back without a range check.
      ixdedorSWIGPINVOKE.Emitter_DistributionTable_setProbabilityQuantity(swigCPtr, (int)quantity);
    }

    public Emitter.Quantity getProbabilityQuantity() {
      return (Emitter.Quantity)ixdedorSWIGPINVOKE.Emitter_DistributionTable_getProbabilityQuantity(swigCPtr);
    }

    public static Emitter.DistributionTable fromSerializable(Serializable obj) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.Emitter_DistributionTable_fromSerializable(Serializable.getCPtr(obj));
      return (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
    }

    public Serializable asSerializable() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.Emitter_DistributionTable_asSerializable(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    }

    public Uuid getUuid() {
      return new Uuid(ixdedorSWIGPINVOKE.Emitter_DistributionTable_getUuid(swigCPtr), true);
    }

    public uint getIndex() {
      return ixdedorSWIGPINVOKE.Emitter_DistributionTable_getIndex(swigCPtr);
    }

    public string getClassName() {
      return ixdedorSWIGPINVOKE.Emitter_DistributionTable_getClassName(swigCPtr);
    }

    public void setEnableSerialization(bool flag) {
      ixdedorSWIGPINVOKE.Emitter_DistributionTable_setEnableSerialization(swigCPtr, flag);
    }

    public void setUuid(Uuid uuid) {
      ixdedorSWIGPINVOKE.Emitter_DistributionTable_setUuid(swigCPtr, Uuid.getCPtr(uuid));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableSerialization() {
      return ixdedorSWIGPINVOKE.Emitter_DistributionTable_getEnableSerialization(swigCPtr);
    }

  }

  /// <summary>
  /// These numbers are what the int casts send to the native side, so renumbering a member changes
  /// the meaning of every value passed across.
  /// </summary>
  public enum Quantity {
    QUANTITY_COUNT = 0,
    QUANTITY_VOLUME = 1,
    QUANTITY_MASS = 2
  }

}

}
