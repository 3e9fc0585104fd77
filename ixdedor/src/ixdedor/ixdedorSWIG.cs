/*
 * Exposes the native library's module-level functions and constants to C# through one static
 * class. Nearly every member forwards to a matching entry point on ixdedorSWIGPINVOKE. Some calls
 * need extra handling at the boundary: strings are encoded to zero-terminated UTF-8, returned char
 * pointers are decoded, and returned pointers are wrapped in proxy objects with an ownership flag.
 * Calls that can raise on the native side check SWIGPendingException afterwards and rethrow it in
 * managed code. The clamp overloads are the only logic computed entirely in C#. The static
 * readonly fields at the end are read from native code once, during type initialization.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds only static members. Apart from clamp and the UTF-8 helpers, every result comes from the
/// native side, so behaviour on edge inputs such as zero, NaN or out-of-range values is decided
/// there.
/// </summary>
public class ixdedorSWIG {
  /// <summary>
  /// Turns a managed string into a zero-terminated UTF-8 buffer for native calls that take bytes. A
  /// null string gives null. Example: "héllo" has 5 chars, GetMaxByteCount(5) is (5+1)*3 = 18, and
  /// the array gets 19 bytes. GetBytes fills the first 6 bytes and the remaining 13 stay zero.
  /// </summary>
  internal static byte[] StringToUtf8Bytes(string str) {
    if (str == null)
      return null;
    // The extra byte guarantees at least one zero after the longest possible encoding. A new byte
    // array is zero-filled, so the terminator needs no explicit write.
    var bytes = new byte[System.Text.Encoding.UTF8.GetMaxByteCount(str.Length) + 1];
    // The count GetBytes returns is ignored. Native readers find the end of the text from the zero
    // that follows, so any '\0' char inside str would end the text early for them.
    System.Text.Encoding.UTF8.GetBytes(str, 0, str.Length, bytes, 0);
    return bytes;
  }

  /// <summary>
  /// Decodes a zero-terminated UTF-8 buffer owned by native code. A zero pointer gives null rather
  /// than an empty string. The buffer is only read; this method does not release it.
  /// </summary>
  internal static string Utf8BytesToString(IntPtr pNativeData) {
    if (pNativeData == IntPtr.Zero)
      return null;
    // The byte count comes from scanning for the first zero byte. The bytes are
    // then copied raw and decoded as UTF-8.
    int len = 0;
    while (Marshal.ReadByte(pNativeData, len) != 0)
      ++len;
    // If the first byte is already zero, len stays 0 and the result is "" rather than null. For
    // bytes 'h','i',0 the loop stops with len 2 and the result is "hi".
    var bytes = new byte[len];
    Marshal.Copy(pNativeData, bytes, 0, len);
    return System.Text.Encoding.UTF8.GetString(bytes);
  }

  /// <summary>
  /// Every read of these limit properties calls into native code again; nothing is cached. The
  /// generic UInt and Int forms use 64-bit C# types, while SizeMax is exposed as uint.
  /// </summary>
  public static ulong UIntMax {
    get {
      return ixdedorSWIGPINVOKE.UIntMax_get();
    }
  }

  public static byte UInt8Max {
    get {
      return ixdedorSWIGPINVOKE.UInt8Max_get();
    }
  }

  public static ushort UInt16Max {
    get {
      return ixdedorSWIGPINVOKE.UInt16Max_get();
    }
  }

  public static uint UInt32Max {
    get {
      return ixdedorSWIGPINVOKE.UInt32Max_get();
    }
  }

  public static ulong UInt64Max {
    get {
      return ixdedorSWIGPINVOKE.UInt64Max_get();
    }
  }

  public static long IntMax {
    get {
      return ixdedorSWIGPINVOKE.IntMax_get();
    }
  }

  public static sbyte Int8Max {
    get {
      return ixdedorSWIGPINVOKE.Int8Max_get();
    }
  }

  public static short Int16Max {
    get {
      return ixdedorSWIGPINVOKE.Int16Max_get();
    }
  }

  public static int Int32Max {
    get {
      return ixdedorSWIGPINVOKE.Int32Max_get();
    }
  }

  public static long Int64Max {
    get {
      return ixdedorSWIGPINVOKE.Int64Max_get();
    }
  }

  public static uint SizeMax {
    get {
      return ixdedorSWIGPINVOKE.SizeMax_get();
    }
  }

  /// <summary>
  /// The cast to RealModeEnum does no validation. A native value that matches no enum member passes
  /// through as an unnamed enum value instead of throwing.
  /// </summary>
  public static RealModeEnum RealMode {
    get {
      return (RealModeEnum)ixdedorSWIGPINVOKE.RealMode_get();
    }
  }

  /// <summary>
  /// The unsuffixed Real limits come back as double, like the Real64 ones. Only the Real32 variants
  /// are narrowed to float.
  /// </summary>
  public static double RealMax {
    get {
      return ixdedorSWIGPINVOKE.RealMax_get();
    }
  }

  public static double RealMin {
    get {
      return ixdedorSWIGPINVOKE.RealMin_get();
    }
  }

  public static double RealEpsilon {
    get {
      return ixdedorSWIGPINVOKE.RealEpsilon_get();
    }
  }

  public static float Real32Max {
    get {
      return ixdedorSWIGPINVOKE.Real32Max_get();
    }
  }

  public static float Real32Min {
    get {
      return ixdedorSWIGPINVOKE.Real32Min_get();
    }
  }

  public static float Real32Epsilon {
    get {
      return ixdedorSWIGPINVOKE.Real32Epsilon_get();
    }
  }

  public static double Real64Max {
    get {
      return ixdedorSWIGPINVOKE.Real64Max_get();
    }
  }

  public static double Real64Min {
    get {
      return ixdedorSWIGPINVOKE.Real64Min_get();
    }
  }

  public static double Real64Epsilon {
    get {
      return ixdedorSWIGPINVOKE.Real64Epsilon_get();
    }
  }

  /// <summary>
  /// init, shutdown and isShutdown forward straight to native lifecycle calls. Nothing on this side
  /// tracks state or guards the other members against use after shutdown.
  /// </summary>
  public static void init() {
    ixdedorSWIGPINVOKE.init();
  }

  public static void shutdown() {
    ixdedorSWIGPINVOKE.shutdown();
  }

  public static bool isShutdown() {
    return ixdedorSWIGPINVOKE.isShutdown();
  }

  /// <summary>
  /// BuildConfiguration is passed as its underlying int. Adding or reordering enum members changes
  /// which native configuration gets queried.
  /// </summary>
  public static bool isBuiltWith(BuildConfiguration config) {
    return ixdedorSWIGPINVOKE.isBuiltWith((int)config);
  }

  public static string getBuildConfigurationString(BuildConfiguration config) {
    return ixdedorSWIGPINVOKE.getBuildConfigurationString((int)config);
  }

  /// <summary>
  /// The thread count passes through unchecked. Any limit or clamping happens natively, and
  /// getNumThreads reports the value actually in effect.
  /// </summary>
  public static void setNumThreads(uint numThreads) {
    ixdedorSWIGPINVOKE.setNumThreads(numThreads);
  }

  public static uint getNumThreads() {
    return ixdedorSWIGPINVOKE.getNumThreads();
  }

  public static uint getNumThreadsIncludingRegistered() {
    return ixdedorSWIGPINVOKE.getNumThreadsIncludingRegistered();
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the proxy is built with ownership false, so
  /// disposing it does not delete the native thread object. Compare Multiply(double, SPDMatrix3x3),
  /// which passes true for a newly created result.
  /// </summary>
  public static Thread getCurrentThread() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.getCurrentThread();
    return (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
  }

  public static void setEntityCreationThreadSafe(bool arg0) {
    ixdedorSWIGPINVOKE.setEntityCreationThreadSafe(arg0);
  }

  public static bool getEntityCreationThreadSafe() {
    return ixdedorSWIGPINVOKE.getEntityCreationThreadSafe();
  }

  public static ulong getStartTick() {
    return ixdedorSWIGPINVOKE.getStartTick();
  }

  public static void resetStartTick() {
    ixdedorSWIGPINVOKE.resetStartTick();
  }

  /// <summary>
  /// Each read builds a new non-owning proxy around the same native pointer. Two reads therefore
  /// give distinct C# objects, so reference equality between them is false.
  /// </summary>
  public static InvalidIndexStruct InvalidIndex {
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.InvalidIndex_get();
      return (cPtr == IntPtr.Zero) ? null : new InvalidIndexStruct(cPtr, false);
    }
  }

  /// <summary>
  /// These math and physics constants are fetched from native code on every access, so they always
  /// match the loaded native build.
  /// </summary>
  public static double GRAVITY_ACCELERATION {
    get {
      return ixdedorSWIGPINVOKE.GRAVITY_ACCELERATION_get();
    }
  }

  public static double IXDEDOR_EQUIVALENT_EPSILON {
    get {
      return ixdedorSWIGPINVOKE.IXDEDOR_EQUIVALENT_EPSILON_get();
    }
  }

  public static double PI {
    get {
      return ixdedorSWIGPINVOKE.PI_get();
    }
  }

  public static double PI_2 {
    get {
      return ixdedorSWIGPINVOKE.PI_2_get();
    }
  }

  public static double PI_4 {
    get {
      return ixdedorSWIGPINVOKE.PI_4_get();
    }
  }

  public static double DEG_TO_RAD {
    get {
      return ixdedorSWIGPINVOKE.DEG_TO_RAD_get();
    }
  }

  public static double RAD_TO_DEG {
    get {
      return ixdedorSWIGPINVOKE.RAD_TO_DEG_get();
    }
  }

  public static double Infinity {
    get {
      return ixdedorSWIGPINVOKE.Infinity_get();
    }
  }

  public static double REAL_SQRT_EPSILON {
    get {
      return ixdedorSWIGPINVOKE.REAL_SQRT_EPSILON_get();
    }
  }

  /// <summary>
  /// The one-argument sinc leaves nearZero to the native default. Pass it explicitly to control the
  /// threshold below which x counts as near zero.
  /// </summary>
  public static double sinc(double x, double nearZero) {
    return ixdedorSWIGPINVOKE.sinc__SWIG_0(x, nearZero);
  }

  public static double sinc(double x) {
    return ixdedorSWIGPINVOKE.sinc__SWIG_1(x);
  }

  /// <summary>
  /// C# overload resolution picks the native variant by static argument types. equivalent(1f, 2f,
  /// 0.1f) reaches variant 0, while equivalent(1f, 2f, 0.1) has a double epsilon and reaches
  /// variant 4. The two-argument forms use a native default epsilon.
  /// </summary>
  public static bool equivalent(float lhs, float rhs, float epsilon) {
    return ixdedorSWIGPINVOKE.equivalent__SWIG_0(lhs, rhs, epsilon);
  }

  public static bool equivalent(float lhs, float rhs) {
    return ixdedorSWIGPINVOKE.equivalent__SWIG_1(lhs, rhs);
  }

  public static bool equivalent(double lhs, double rhs, double epsilon) {
    return ixdedorSWIGPINVOKE.equivalent__SWIG_2(lhs, rhs, epsilon);
  }

  public static bool equivalent(double lhs, double rhs) {
    return ixdedorSWIGPINVOKE.equivalent__SWIG_3(lhs, rhs);
  }

  public static bool equivalent(float lhs, float rhs, double epsilon) {
    return ixdedorSWIGPINVOKE.equivalent__SWIG_4(lhs, rhs, epsilon);
  }

  /// <summary>
  /// Follows the same overload scheme as equivalent, including the float values with double epsilon
  /// form. Which comparison runs depends on the static types at the call site.
  /// </summary>
  public static bool relativelyEquivalent(float lhs, float rhs, float epsilon) {
    return ixdedorSWIGPINVOKE.relativelyEquivalent__SWIG_0(lhs, rhs, epsilon);
  }

  public static bool relativelyEquivalent(float lhs, float rhs) {
    return ixdedorSWIGPINVOKE.relativelyEquivalent__SWIG_1(lhs, rhs);
  }

  public static bool relativelyEquivalent(double lhs, double rhs, double epsilon) {
    return ixdedorSWIGPINVOKE.relativelyEquivalent__SWIG_2(lhs, rhs, epsilon);
  }

  public static bool relativelyEquivalent(double lhs, double rhs) {
    return ixdedorSWIGPINVOKE.relativelyEquivalent__SWIG_3(lhs, rhs);
  }

  public static bool relativelyEquivalent(float lhs, float rhs, double epsilon) {
    return ixdedorSWIGPINVOKE.relativelyEquivalent__SWIG_4(lhs, rhs, epsilon);
  }

  /// <summary>
  /// The integer forms take no epsilon, and each width maps to its own native entry point. A bare
  /// literal 0 is an int and reaches variant 2. Passing a byte variable reaches variant 4.
  /// </summary>
  public static bool equalsZero(sbyte f) {
    return ixdedorSWIGPINVOKE.equalsZero__SWIG_0(f);
  }

  public static bool equalsZero(short f) {
    return ixdedorSWIGPINVOKE.equalsZero__SWIG_1(f);
  }

  public static bool equalsZero(int f) {
    return ixdedorSWIGPINVOKE.equalsZero__SWIG_2(f);
  }

  public static bool equalsZero(long f) {
    return ixdedorSWIGPINVOKE.equalsZero__SWIG_3(f);
  }

  public static bool equalsZero(byte f) {
    return ixdedorSWIGPINVOKE.equalsZero__SWIG_4(f);
  }

  public static bool equalsZero(ushort f) {
    return ixdedorSWIGPINVOKE.equalsZero__SWIG_5(f);
  }

  public static bool equalsZero(uint f) {
    return ixdedorSWIGPINVOKE.equalsZero__SWIG_6(f);
  }

  public static bool equalsZero(ulong f) {
    return ixdedorSWIGPINVOKE.equalsZero__SWIG_7(f);
  }

  /// <summary>
  /// The integer overloads of isNaN, isInf and isFinite differ only in argument width. Results come
  /// from the native templates instantiated for each type.
  /// </summary>
  public static bool isNaN(sbyte arg0) {
    return ixdedorSWIGPINVOKE.isNaN__SWIG_0(arg0);
  }

  public static bool isNaN(short arg0) {
    return ixdedorSWIGPINVOKE.isNaN__SWIG_1(arg0);
  }

  public static bool isNaN(int arg0) {
    return ixdedorSWIGPINVOKE.isNaN__SWIG_2(arg0);
  }

  public static bool isNaN(long arg0) {
    return ixdedorSWIGPINVOKE.isNaN__SWIG_3(arg0);
  }

  public static bool isNaN(byte arg0) {
    return ixdedorSWIGPINVOKE.isNaN__SWIG_4(arg0);
  }

  public static bool isNaN(ushort arg0) {
    return ixdedorSWIGPINVOKE.isNaN__SWIG_5(arg0);
  }

  public static bool isNaN(uint arg0) {
    return ixdedorSWIGPINVOKE.isNaN__SWIG_6(arg0);
  }

  public static bool isNaN(ulong arg0) {
    return ixdedorSWIGPINVOKE.isNaN__SWIG_7(arg0);
  }

  public static bool isInf(sbyte arg0) {
    return ixdedorSWIGPINVOKE.isInf__SWIG_0(arg0);
  }

  public static bool isInf(short arg0) {
    return ixdedorSWIGPINVOKE.isInf__SWIG_1(arg0);
  }

  public static bool isInf(int arg0) {
    return ixdedorSWIGPINVOKE.isInf__SWIG_2(arg0);
  }

  public static bool isInf(long arg0) {
    return ixdedorSWIGPINVOKE.isInf__SWIG_3(arg0);
  }

  public static bool isInf(byte arg0) {
    return ixdedorSWIGPINVOKE.isInf__SWIG_4(arg0);
  }

  public static bool isInf(ushort arg0) {
    return ixdedorSWIGPINVOKE.isInf__SWIG_5(arg0);
  }

  public static bool isInf(uint arg0) {
    return ixdedorSWIGPINVOKE.isInf__SWIG_6(arg0);
  }

  public static bool isInf(ulong arg0) {
    return ixdedorSWIGPINVOKE.isInf__SWIG_7(arg0);
  }

  public static bool isFinite(sbyte arg0) {
    return ixdedorSWIGPINVOKE.isFinite__SWIG_0(arg0);
  }

  public static bool isFinite(short arg0) {
    return ixdedorSWIGPINVOKE.isFinite__SWIG_1(arg0);
  }

  public static bool isFinite(int arg0) {
    return ixdedorSWIGPINVOKE.isFinite__SWIG_2(arg0);
  }

  public static bool isFinite(long arg0) {
    return ixdedorSWIGPINVOKE.isFinite__SWIG_3(arg0);
  }

  public static bool isFinite(byte arg0) {
    return ixdedorSWIGPINVOKE.isFinite__SWIG_4(arg0);
  }

  public static bool isFinite(ushort arg0) {
    return ixdedorSWIGPINVOKE.isFinite__SWIG_5(arg0);
  }

  public static bool isFinite(uint arg0) {
    return ixdedorSWIGPINVOKE.isFinite__SWIG_6(arg0);
  }

  public static bool isFinite(ulong arg0) {
    return ixdedorSWIGPINVOKE.isFinite__SWIG_7(arg0);
  }

  /// <summary>
  /// Only unsigned overloads exist. A negative int such as -5 has no implicit conversion to any of
  /// these parameter types, so a call like absolute(-5) does not compile.
  /// </summary>
  public static byte absolute(byte v) {
    return ixdedorSWIGPINVOKE.absolute__SWIG_0(v);
  }

  public static ushort absolute(ushort v) {
    return ixdedorSWIGPINVOKE.absolute__SWIG_1(v);
  }

  public static uint absolute(uint v) {
    return ixdedorSWIGPINVOKE.absolute__SWIG_2(v);
  }

  public static ulong absolute(ulong v) {
    return ixdedorSWIGPINVOKE.absolute__SWIG_3(v);
  }

  /// <summary>
  /// The floating-point equalsZero forms accept an optional epsilon; without one the native default
  /// applies. equalsZero(0.0) binds to the double overload, while equalsZero(0f) binds to the float
  /// one.
  /// </summary>
  public static bool equalsZero(float f, float eps) {
    return ixdedorSWIGPINVOKE.equalsZero__SWIG_8(f, eps);
  }

  public static bool equalsZero(float f) {
    return ixdedorSWIGPINVOKE.equalsZero__SWIG_9(f);
  }

  public static bool equalsZero(double d, double eps) {
    return ixdedorSWIGPINVOKE.equalsZero__SWIG_10(d, eps);
  }

  public static bool equalsZero(double d) {
    return ixdedorSWIGPINVOKE.equalsZero__SWIG_11(d);
  }

  public static double degreesToRadians(double angle) {
    return ixdedorSWIGPINVOKE.degreesToRadians(angle);
  }

  public static double radiansToDegrees(double angle) {
    return ixdedorSWIGPINVOKE.radiansToDegrees(angle);
  }

  /// <summary>
  /// positiveRange is passed through to native code. The one-argument overload uses the native
  /// default for which range the angle is folded into.
  /// </summary>
  public static double normalizedAngle(double angle, bool positiveRange) {
    return ixdedorSWIGPINVOKE.normalizedAngle__SWIG_0(angle, positiveRange);
  }

  public static double normalizedAngle(double angle) {
    return ixdedorSWIGPINVOKE.normalizedAngle__SWIG_1(angle);
  }

  /// <summary>
  /// leq and geq pair with the float or double comparison by argument type. The eps-less overloads
  /// use native defaults, so their tolerance can differ from an explicit eps.
  /// </summary>
  public static bool leq(double a, double b, double eps) {
    return ixdedorSWIGPINVOKE.leq__SWIG_0(a, b, eps);
  }

  public static bool leq(double a, double b) {
    return ixdedorSWIGPINVOKE.leq__SWIG_1(a, b);
  }

  public static bool leq(float a, float b, float eps) {
    return ixdedorSWIGPINVOKE.leq__SWIG_2(a, b, eps);
  }

  public static bool leq(float a, float b) {
    return ixdedorSWIGPINVOKE.leq__SWIG_3(a, b);
  }

  public static bool geq(double a, double b, double eps) {
    return ixdedorSWIGPINVOKE.geq__SWIG_0(a, b, eps);
  }

  public static bool geq(double a, double b) {
    return ixdedorSWIGPINVOKE.geq__SWIG_1(a, b);
  }

  public static bool geq(float a, float b, float eps) {
    return ixdedorSWIGPINVOKE.geq__SWIG_2(a, b, eps);
  }

  public static bool geq(float a, float b) {
    return ixdedorSWIGPINVOKE.geq__SWIG_3(a, b);
  }

  public static int log2(uint val) {
    return ixdedorSWIGPINVOKE.log2(val);
  }

  /// <summary>
  /// Four widths are exposed, and the C# argument type selects the native variant. An int argument
  /// stays on the 32-bit signed variant unless it is cast.
  /// </summary>
  public static uint alignPowerOfTwo(uint value) {
    return ixdedorSWIGPINVOKE.alignPowerOfTwo__SWIG_0(value);
  }

  public static int alignPowerOfTwo(int value) {
    return ixdedorSWIGPINVOKE.alignPowerOfTwo__SWIG_1(value);
  }

  public static ulong alignPowerOfTwo(ulong value) {
    return ixdedorSWIGPINVOKE.alignPowerOfTwo__SWIG_2(value);
  }

  public static long alignPowerOfTwo(long value) {
    return ixdedorSWIGPINVOKE.alignPowerOfTwo__SWIG_3(value);
  }

  public static int nextPrime(int n) {
    return ixdedorSWIGPINVOKE.nextPrime(n);
  }

  /// <summary>
  /// nptr is marshalled by the P/Invoke declaration rather than by StringToUtf8Bytes. endptr is a
  /// raw pointer-to-pointer proxy whose address is handed over.
  /// </summary>
  public static double strtod(string nptr, SWIGTYPE_p_p_char endptr) {
    return ixdedorSWIGPINVOKE.strtod(nptr, SWIGTYPE_p_p_char.getCPtr(endptr));
  }

  public static float strtof(string nptr, SWIGTYPE_p_p_char endptr) {
    return ixdedorSWIGPINVOKE.strtof(nptr, SWIGTYPE_p_p_char.getCPtr(endptr));
  }

  public static int irandom(int min, int max) {
    return ixdedorSWIGPINVOKE.irandom(min, max);
  }

  /// <summary>
  /// The caller supplies both a raw pointer and a byte count, and nothing here checks that they
  /// match. The text comes back as a native char pointer decoded by Utf8BytesToString, so a zero
  /// pointer gives null.
  /// </summary>
  public static string printBin(IntPtr data, ulong numBytes) {
    return Utf8BytesToString(ixdedorSWIGPINVOKE.printBin__SWIG_1(data, numBytes));
  }

  public static string printHex(IntPtr data, ulong numBytes) {
    return Utf8BytesToString(ixdedorSWIGPINVOKE.printHex__SWIG_1(data, numBytes));
  }

  /// <summary>
  /// Separate float and double overloads exist, so printBin(1.0f) and printBin(1.0) reach different
  /// native variants. The value's static type decides how many bytes are formatted.
  /// </summary>
  public static string printBin(uint val) {
    return Utf8BytesToString(ixdedorSWIGPINVOKE.printBin__SWIG_2(val));
  }

  public static string printBin(ulong val) {
    return Utf8BytesToString(ixdedorSWIGPINVOKE.printBin__SWIG_3(val));
  }

  public static string printBin(float val) {
    return Utf8BytesToString(ixdedorSWIGPINVOKE.printBin__SWIG_4(val));
  }

  public static string printBin(double val) {
    return Utf8BytesToString(ixdedorSWIGPINVOKE.printBin__SWIG_5(val));
  }

  public static string printHex(uint val) {
    return Utf8BytesToString(ixdedorSWIGPINVOKE.printHex__SWIG_2(val));
  }

  public static string printHex(ulong val) {
    return Utf8BytesToString(ixdedorSWIGPINVOKE.printHex__SWIG_3(val));
  }

  public static string printHex(float val) {
    return Utf8BytesToString(ixdedorSWIGPINVOKE.printHex__SWIG_4(val));
  }

  public static string printHex(double val) {
    return Utf8BytesToString(ixdedorSWIGPINVOKE.printHex__SWIG_5(val));
  }

  /// <summary>
  /// Native errors are stored in SWIGPendingException during the call. The Pending check right
  /// after the call turns a stored error into a managed exception before control returns to the
  /// caller.
  /// </summary>
  public static void swap(SWIGTYPE_p_ixdedor__String lhs, SWIGTYPE_p_ixdedor__String rhs) {
    ixdedorSWIGPINVOKE.swap__SWIG_1(SWIGTYPE_p_ixdedor__String.getCPtr(lhs), SWIGTYPE_p_ixdedor__String.getCPtr(rhs));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two strings are marshalled differently: str goes through the P/Invoke declaration, while
  /// name is encoded by StringToUtf8Bytes. A null name therefore reaches native code as a null byte
  /// pointer.
  /// </summary>
  public static bool EqualWith(string str, string name) {
    bool ret = ixdedorSWIGPINVOKE.EqualWith__SWIG_3(str, StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool NotEqualWith(string str, string name) {
    bool ret = ixdedorSWIGPINVOKE.NotEqualWith__SWIG_3(str, StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Decoding happens before the pending check. If an exception is pending, the decoded string is
  /// discarded and the exception is thrown instead.
  /// </summary>
  public static string Plus(string str, string name) {
    string ret = Utf8BytesToString(ixdedorSWIGPINVOKE.Plus__SWIG_0(str, StringToUtf8Bytes(name)));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void swap(Name lhs, Name rhs) {
    ixdedorSWIGPINVOKE.swap__SWIG_2(Name.getCPtr(lhs), Name.getCPtr(rhs));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning proxy, or null for a zero pointer, in the same way as getCurrentThread.
  /// </summary>
  public static Component root() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.root();
    return (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
  }

  public static void printNode(string path) {
    ixdedorSWIGPINVOKE.printNode(path);
  }

  /// <summary>
  /// Returns the cell index by value. The 2D and 3D forms are told apart only by argument count or
  /// by Vec2 versus Vec3.
  /// </summary>
  public static Vec2i calculateCellId(double x, double y, double invCellSize) {
    return ixdedorSWIGPINVOKE.calculateCellId__SWIG_0(x, y, invCellSize);
  }

  public static Vec2i calculateCellId(Vec2 position, double invCellSize) {
    return ixdedorSWIGPINVOKE.calculateCellId__SWIG_1(position, invCellSize);
  }

  public static uint hash(uint x, uint y, uint z) {
    return ixdedorSWIGPINVOKE.hash(x, y, z);
  }

  public static Vec3i calculateCellId(double x, double y, double z, double invCellSize) {
    return ixdedorSWIGPINVOKE.calculateCellId__SWIG_2(x, y, z, invCellSize);
  }

  public static Vec3i calculateCellId(Vec3 position, double invCellSize) {
    return ixdedorSWIGPINVOKE.calculateCellId__SWIG_3(position, invCellSize);
  }

  /// <summary>
  /// Computed in managed code. Math.Min caps the value at max, then Math.Max raises the result to
  /// min. clamp(5,0,3) gives Min(3,5)=3, then Max(0,3)=3. clamp(-1,0,3) gives -1, then 0. If min
  /// &gt; max, min wins: clamp(2,5,3) gives 2, then 5. A NaN value propagates through both calls.
  /// </summary>
  public static float clamp(float value, float min, float max) {
    return Math.Max(min, Math.Min(max, value));
  }

  public static double clamp(double value, double min, double max) {
    return Math.Max(min, Math.Min(max, value));
  }
  
  /// <summary>
  /// Random values come from the native generator, so seeding and the distribution are controlled
  /// there and not by System.Random.
  /// </summary>
  public static double randomDouble(double min, double max) {
    return ixdedorSWIGPINVOKE.randomDouble(min, max);
  }

  public static float randomFloat(float min, float max) {
    return ixdedorSWIGPINVOKE.randomFloat(min, max);
  }
  
  /// <summary>
  /// The vector crosses by value and the matrix by pointer via getCPtr. Any pending native
  /// exception is raised before the result is returned.
  /// </summary>
  public static Vec3 Multiply(Vec3 v, SPDMatrix3x3 m) {
    Vec3 ret = ixdedorSWIGPINVOKE.Multiply__SWIG_9(v, SPDMatrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SPDMatrix3x3 Multiply(double r, SPDMatrix3x3 m) {
    // The native result is a new matrix, so the proxy is built with ownership true and releases it
    // when disposed. If an exception is pending, the new proxy is dropped and reclaimed later.
    SPDMatrix3x3 ret = new SPDMatrix3x3(ixdedorSWIGPINVOKE.Multiply__SWIG_10(r, SPDMatrix3x3.getCPtr(m)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-argument overload leaves epsilon to the native default. Both matrices are passed as
  /// pointers, and null proxies reach native code as zero pointers through getCPtr.
  /// </summary>
  public static bool equivalent(SPDMatrix3x3 m1, SPDMatrix3x3 m2, double epsilon) {
    bool ret = ixdedorSWIGPINVOKE.equivalent__SWIG_17(SPDMatrix3x3.getCPtr(m1), SPDMatrix3x3.getCPtr(m2), epsilon);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equivalent(SPDMatrix3x3 m1, SPDMatrix3x3 m2) {
    bool ret = ixdedorSWIGPINVOKE.equivalent__SWIG_18(SPDMatrix3x3.getCPtr(m1), SPDMatrix3x3.getCPtr(m2));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3 Multiply(Vec3 v, OrthoMatrix3x3 m) {
    Vec3 ret = ixdedorSWIGPINVOKE.Multiply__SWIG_11(v, OrthoMatrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes all three vectors by value. Which vertex the angle is measured at is decided natively.
  /// </summary>
  public static double getAngle(Vec3 a, Vec3 b, Vec3 c) {
    return ixdedorSWIGPINVOKE.getAngle(a, b, c);
  }

  /// <summary>
  /// Unlike most pointer-taking calls in this class, the two addSecondaryConstraints calls do not
  /// check for a pending native exception afterwards.
  /// </summary>
  public static void addSecondaryConstraints1DOF(HighLevelConstraintImplementation constraint, Angle angle) {
    ixdedorSWIGPINVOKE.addSecondaryConstraints1DOF(HighLevelConstraintImplementation.getCPtr(constraint), Angle.getCPtr(angle));
  }

  public static void addSecondaryConstraints2DOF(HighLevelConstraintImplementation constraint, SeparationAngle sepAngle, RotationalAngle rotAngle) {
    ixdedorSWIGPINVOKE.addSecondaryConstraints2DOF(HighLevelConstraintImplementation.getCPtr(constraint), SeparationAngle.getCPtr(sepAngle), RotationalAngle.getCPtr(rotAngle));
  }

  /// <summary>
  /// All four log levels forward the string and then rethrow any pending native exception. Logging
  /// can therefore throw.
  /// </summary>
  public static void logDebug(string str) {
    ixdedorSWIGPINVOKE.logDebug(str);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void logInfo(string str) {
    ixdedorSWIGPINVOKE.logInfo(str);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void logWarning(string str) {
    ixdedorSWIGPINVOKE.logWarning(str);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void logError(string str) {
    ixdedorSWIGPINVOKE.logError(str);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped without a zero check in an owning proxy. A non-null C# object
  /// comes back even when the native pointer is zero.
  /// </summary>
  public static SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr getSolveGroup(SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr island, string name) {
    SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr ret = new SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr(ixdedorSWIGPINVOKE.getSolveGroup(SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr.getCPtr(island), StringToUtf8Bytes(name)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The packing of the four bytes into one uint is done natively. Use IXDEDOR_CONVERT_VERSION to
  /// split a value back into its parts.
  /// </summary>
  public static uint IXDEDOR_CALC_VERSION(byte generation, byte major, byte minor, byte patch) {
    return ixdedorSWIGPINVOKE.IXDEDOR_CALC_VERSION(generation, major, minor, patch);
  }

  public static uint IXDEDOR_GET_VERSION() {
    return ixdedorSWIGPINVOKE.IXDEDOR_GET_VERSION();
  }

  /// <summary>
  /// The four output parts are written through unsigned-char pointer proxies the caller provides.
  /// Each must point to writable native memory for the duration of the call.
  /// </summary>
  public static void IXDEDOR_CONVERT_VERSION(uint version, SWIGTYPE_p_unsigned_char generation, SWIGTYPE_p_unsigned_char major, SWIGTYPE_p_unsigned_char minor, SWIGTYPE_p_unsigned_char patch) {
    ixdedorSWIGPINVOKE.IXDEDOR_CONVERT_VERSION(version, SWIGTYPE_p_unsigned_char.getCPtr(generation), SWIGTYPE_p_unsigned_char.getCPtr(major), SWIGTYPE_p_unsigned_char.getCPtr(minor), SWIGTYPE_p_unsigned_char.getCPtr(patch));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These version getters receive strings marshalled by the P/Invoke declaration, unlike printBin
  /// and Plus, which decode a raw pointer through Utf8BytesToString.
  /// </summary>
  public static string ixdedorGetPythonVersion() {
    return ixdedorSWIGPINVOKE.ixdedorGetPythonVersion();
  }

  public static string ixdedorGetVersion(bool includeRevision) {
    return ixdedorSWIGPINVOKE.ixdedorGetVersion(includeRevision);
  }

  public static byte ixdedorGetGenerationVersion() {
    return ixdedorSWIGPINVOKE.ixdedorGetGenerationVersion();
  }

  public static byte ixdedorGetMajorVersion() {
    return ixdedorSWIGPINVOKE.ixdedorGetMajorVersion();
  }

  public static byte ixdedorGetMinorVersion() {
    return ixdedorSWIGPINVOKE.ixdedorGetMinorVersion();
  }

  public static byte ixdedorGetPatchVersion() {
    return ixdedorSWIGPINVOKE.ixdedorGetPatchVersion();
  }

  public static string ixdedorGetRevision() {
    return ixdedorSWIGPINVOKE.ixdedorGetRevision();
  }

  public static string ixdedorGetLibraryName() {
    return ixdedorSWIGPINVOKE.ixdedorGetLibraryName();
  }

  public static string ixdedorGetCompanyName() {
    return ixdedorSWIGPINVOKE.ixdedorGetCompanyName();
  }

  public static string ixdedorGetBuildDate(bool inIsoFormat) {
    return ixdedorSWIGPINVOKE.ixdedorGetBuildDate(inIsoFormat);
  }

  public static string ixdedorGetBuildTime() {
    return ixdedorSWIGPINVOKE.ixdedorGetBuildTime();
  }

  public static string ixdedorGetBuildType() {
    return ixdedorSWIGPINVOKE.ixdedorGetBuildType();
  }

  public static string ixdedorGetCppBuildFlags() {
    return ixdedorSWIGPINVOKE.ixdedorGetCppBuildFlags();
  }

  public static string ixdedorGetCBuildFlags() {
    return ixdedorSWIGPINVOKE.ixdedorGetCBuildFlags();
  }

  /// <summary>
  /// Serialization and storage-stream versions are 16-bit and are reported directly by the loaded
  /// native build.
  /// </summary>
  public static ushort ixdedorGetSerializationVersion() {
    return ixdedorSWIGPINVOKE.ixdedorGetSerializationVersion();
  }

  public static ushort ixdedorGetStorageStreamVersion() {
    return ixdedorSWIGPINVOKE.ixdedorGetStorageStreamVersion();
  }

  /// <summary>
  /// The conversions come in inverse pairs and are computed natively. The damping conversions also
  /// take springConstant, so both directions must be given the same stiffness to round-trip.
  /// </summary>
  public static double convertSpringConstantToCompliance(double springConstant) {
    return ixdedorSWIGPINVOKE.convertSpringConstantToCompliance(springConstant);
  }

  public static double convertComplianceToSpringConstant(double compliance) {
    return ixdedorSWIGPINVOKE.convertComplianceToSpringConstant(compliance);
  }

  public static double convertElasticityToCompliance(double elasticity) {
    return ixdedorSWIGPINVOKE.convertElasticityToCompliance(elasticity);
  }

  public static double convertComplianceToElasticity(double compliance) {
    return ixdedorSWIGPINVOKE.convertComplianceToElasticity(compliance);
  }

  public static double convertDampingCoefficientToSpookDamping(double dampingCoefficient, double springConstant) {
    return ixdedorSWIGPINVOKE.convertDampingCoefficientToSpookDamping(dampingCoefficient, springConstant);
  }

  public static double convertSpookDampingToDampingCoefficient(double spookDamping, double springConstant) {
    return ixdedorSWIGPINVOKE.convertSpookDampingToDampingCoefficient(spookDamping, springConstant);
  }

  /// <summary>
  /// rootPath is encoded by StringToUtf8Bytes, and the journal session is passed by pointer. Any
  /// native error is rethrown after the call.
  /// </summary>
  public static void generateThreadTimeline(string rootPath, JournalArchive.Session journalSession) {
    ixdedorSWIGPINVOKE.generateThreadTimeline(StringToUtf8Bytes(rootPath), JournalArchive.Session.getCPtr(journalSession));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These fields are read from native code once, when the type is initialized. With no static
  /// constructor, that can happen any time before the first field access. Later native changes are
  /// not seen. If a getter fails, the failure surfaces as TypeInitializationException and the class
  /// becomes unusable.
  /// </summary>
  public static readonly int OBSERVER_CONTAINER_TYPE = ixdedorSWIGPINVOKE.OBSERVER_CONTAINER_TYPE_get();
  public static readonly int IXDEDOR_EXPIRED_SCOPE_ALLOCATION = ixdedorSWIGPINVOKE.IXDEDOR_EXPIRED_SCOPE_ALLOCATION_get();
  public static readonly bool IXDEDOR_LONG_IS_DEFAULT = ixdedorSWIGPINVOKE.IXDEDOR_LONG_IS_DEFAULT_get();
  public static readonly int IXDEDOR_USE_IXDEDOR_LIST_IMPL = ixdedorSWIGPINVOKE.IXDEDOR_USE_IXDEDOR_LIST_IMPL_get();
  public static readonly double DEFAULT_COMPLIANCE = ixdedorSWIGPINVOKE.DEFAULT_COMPLIANCE_get();
  public static readonly int IXDEDOR_ENTITY_WRAPPER = ixdedorSWIGPINVOKE.IXDEDOR_ENTITY_WRAPPER_get();
  public static readonly int MERGED_BODY_SERIALIZATION_VERSION_1 = ixdedorSWIGPINVOKE.MERGED_BODY_SERIALIZATION_VERSION_1_get();
  public static readonly int MERGED_BODY_SERIALIZATION_VERSION_2 = ixdedorSWIGPINVOKE.MERGED_BODY_SERIALIZATION_VERSION_2_get();
  public static readonly int THREAD_SAFE_NOTIFY = ixdedorSWIGPINVOKE.THREAD_SAFE_NOTIFY_get();
  public static readonly int ENABLE_VERBOSE_THREAD_TIMELINE = ixdedorSWIGPINVOKE.ENABLE_VERBOSE_THREAD_TIMELINE_get();
  public static readonly int IXDEDOR_MAX_NUM_THREADS = ixdedorSWIGPINVOKE.IXDEDOR_MAX_NUM_THREADS_get();

}

}
