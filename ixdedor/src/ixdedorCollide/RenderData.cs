/*
 * Wraps native render data: a material, arrays of vertices, indices, normals, texture coordinates
 * and colours, a primitive mode and a render flag. Setters pass the handles of managed vector
 * wrappers to native code and rethrow any exception the native side recorded. Getters wrap the
 * native arrays without taking ownership. Disposal unreferences the object when isReferencedClass
 * is true; otherwise an owned object raises MethodAccessException.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class RenderData : ixdedor.Referenced {
  private HandleRef swigCPtr;

  public RenderData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.RenderData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RenderData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.RenderData_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is dropped before the unreference or the throw, so later calls find nothing to
  /// release; on the throwing branch, the base Dispose is not reached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public enum StateInfo {
    STANDARD,
    NO_RENDER
  }

  public enum Mode {
    /// <summary>
    /// getMode casts the native int back to this enum, so any native value other than 4 becomes an
    /// unnamed Mode value.
    /// </summary>
    TRIANGLES = 4
  }

  public RenderData() : this(ixdedorCollideSWIGPINVOKE.new_RenderData(), true) {
  }

  public void setRenderMaterial(RenderMaterial renderMaterial) {
    ixdedorCollideSWIGPINVOKE.RenderData_setRenderMaterial(swigCPtr, RenderMaterial.getCPtr(renderMaterial));
  }

  public RenderMaterial getRenderMaterial() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.RenderData_getRenderMaterial(swigCPtr);
    // The material wrapper does not own the native material; a zero pointer returns null.
    return (cPtr == IntPtr.Zero) ? null : new RenderMaterial(cPtr, false);
  }

  public bool hasRenderMaterial() {
    return ixdedorCollideSWIGPINVOKE.RenderData_hasRenderMaterial(swigCPtr);
  }

  public void setVertexArray(ixdedor.Vec3Vector vertices) {
    ixdedorCollideSWIGPINVOKE.RenderData_setVertexArray(swigCPtr, ixdedor.Vec3Vector.getCPtr(vertices));
    // Native code may record an exception instead of throwing across the call; it is rethrown
    // here, after the array has been passed.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Vec3Vector getVertexArray() {
    // The vector wrapper does not own the native array it refers to.
    return new ixdedor.Vec3Vector(ixdedorCollideSWIGPINVOKE.RenderData_getVertexArray(swigCPtr), false);
  }

  public void setIndexArray(ixdedor.UInt32Vector indices, RenderData.Mode mode) {
    // Indices and mode are set in one call, with the mode passed as its int value.
    ixdedorCollideSWIGPINVOKE.RenderData_setIndexArray(swigCPtr, ixdedor.UInt32Vector.getCPtr(indices), (int)mode);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.UInt32Vector getIndexArray() {
    return new ixdedor.UInt32Vector(ixdedorCollideSWIGPINVOKE.RenderData_getIndexArray(swigCPtr), false);
  }

  public void setNormalArray(ixdedor.Vec3Vector normals) {
    ixdedorCollideSWIGPINVOKE.RenderData_setNormalArray(swigCPtr, ixdedor.Vec3Vector.getCPtr(normals));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Vec3Vector getNormalArray() {
    return new ixdedor.Vec3Vector(ixdedorCollideSWIGPINVOKE.RenderData_getNormalArray(swigCPtr), false);
  }

  public void setTexCoordArray(ixdedor.Vec2Vector texCoords) {
    ixdedorCollideSWIGPINVOKE.RenderData_setTexCoordArray(swigCPtr, ixdedor.Vec2Vector.getCPtr(texCoords));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Vec2Vector getTexCoordArray() {
    return new ixdedor.Vec2Vector(ixdedorCollideSWIGPINVOKE.RenderData_getTexCoordArray(swigCPtr), false);
  }

  public void setColorArray(ixdedor.Vec4Vector color) {
    ixdedorCollideSWIGPINVOKE.RenderData_setColorArray(swigCPtr, ixdedor.Vec4Vector.getCPtr(color));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Vec4Vector getColorArray() {
    return new ixdedor.Vec4Vector(ixdedorCollideSWIGPINVOKE.RenderData_getColorArray(swigCPtr), false);
  }

  public RenderData.Mode getMode() {
    return (RenderData.Mode)ixdedorCollideSWIGPINVOKE.RenderData_getMode(swigCPtr);
  }

  public void setShouldRender(bool shouldRender) {
    ixdedorCollideSWIGPINVOKE.RenderData_setShouldRender(swigCPtr, shouldRender);
  }

  public bool getShouldRender() {
    return ixdedorCollideSWIGPINVOKE.RenderData_getShouldRender(swigCPtr);
  }

  public RenderData clone() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.RenderData_clone(swigCPtr);
    // The copy is wrapped without ownership, so this wrapper never releases the cloned native
    // object; a zero pointer yields null.
    return (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
  }

}

}
