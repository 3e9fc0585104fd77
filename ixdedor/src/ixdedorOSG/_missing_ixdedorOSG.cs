// SWIG wrapper, opaque-pointer, value and enum types of the ixdedorOSG module that 006 uses but lacked,
// generated from their call sites by stubs/ixdedor-native/regen.py (SWIG protocol members only).
using System;
using System.Runtime.InteropServices;

namespace ixdedorOSG {

public enum TextureMode { }

}
