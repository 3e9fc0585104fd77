/*
 * Static helpers that forward the allocation, release and element reads and writes of a native int
 * array to the P/Invoke class, passing each argument through unchanged.
 */
namespace ixdedorSensor {
public class ixdedorSensorSWIG {
  public static SWIGTYPE_p_int new_intArray(int nelements) {
    global::System.IntPtr cPtr = ixdedorSensorSWIGPINVOKE.new_intArray(nelements);
    // A zero pointer from the native allocation gives null instead of a wrapper around it.
    SWIGTYPE_p_int ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    return ret;
  }

  public static void delete_intArray(ref int ary) {
    ixdedorSensorSWIGPINVOKE.delete_intArray(ref ary);
  }

  public static int intArray_getitem(ref int ary, int index) {
    int ret = ixdedorSensorSWIGPINVOKE.intArray_getitem(ref ary, index);
    return ret;
  }

  public static void intArray_setitem(ref int ary, int index, int value) {
    ixdedorSensorSWIGPINVOKE.intArray_setitem(ref ary, index, value);
  }

}

}
