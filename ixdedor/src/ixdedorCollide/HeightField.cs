using System;
using System.Runtime.InteropServices;

namespace ixdedorCollide {

/// HeightField ia a special case of a Mesh. The vertex indices are given as an evenly spaced 2D vertex field along the x and y axes. The mesh surface is given by a 2D image of doubles.
public class HeightField : Mesh, ixdedor.IPoolable {
  /// <summary>
  /// This class keeps its own handle alongside the base's. The base receives the upcast pointer, so
  /// both handles must be updated together.
  /// </summary>
  private HandleRef swigCPtr;
    
  public HeightField(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.HeightField_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HeightField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Updates the base with the upcast pointer too; changing only one handle would leave the two
    // views disagreeing.
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.HeightField_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          // Clearing ownership first makes repeat disposal, or disposal after ClearObjectForPool,
          // a no-op.
          swigCMemOwn = false;
          try {
              unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        // A non-referenced instance that owns its native object cannot be deleted from managed
        // code, so disposing it clears ownership and then throws MethodAccessException instead of
        // releasing anything.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // Runs for every path that does not throw. By then the inherited ownership flag has already
      // been cleared here.
      base.Dispose(disposing);
    }
  }

  /// Dynamically setting this heightfield to be dynamic or not.
 public void setDynamic(bool dynamic) {
    // Switches the field between dynamic and static at run time.
    ixdedorCollideSWIGPINVOKE.HeightField_setDynamic(swigCPtr, dynamic);
  }

  /// Getting the dynamic state of the heightfield.
 public bool getDynamic() {
    return ixdedorCollideSWIGPINVOKE.HeightField_getDynamic(swigCPtr);
  }

  /// <summary>Gets the thread local object pool</summary>
  public static ixdedor.ObjectPool<HeightField> GetObjectPool() {
    // The pool is per thread, so wrappers returned on one thread are reused only on that thread.
    return ixdedor.ObjectPool<HeightField>.Instance;
  }

  /// <summary>Clears the object so it can be used again from the object pool</summary>
  /// <returns>True if the object owned the referenced object</returns>
  public bool ClearObjectForPool() {
    bool ret = false;
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The native reference is dropped only if this wrapper owned it. A non-owning wrapper is
          // just detached.
          unreference();
        }
        // True means the wrapper held a native handle, whether or not it owned it. The handle is
        // then zeroed, so a second call returns false.
        ret = true;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
    return ret;
  }

  /// <summary>Returns the object to the thread local object pool</summary>
  public void ReturnToPool() {
      // Only wrappers that still had a handle go back to the pool, so an already-cleared wrapper
      // is never pooled twice.
      if ( ClearObjectForPool() )
        GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Used by the pool to point a reused wrapper at a new native object, with the given ownership.
  /// </summary>
  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Convenience function for building a HeightField from an image.
  /// The pixel values are mapped to the range [low, high].
  /// The <paramref name="image"/> will be scaled, with nearest pixel, to a [256, 256] image
  /// if its dimensions aren't a power of two.
  /// </summary>
  /// <param name="image">image with file path and so</param>
  /// <param name="sizeX">The x-dimensions in meters.</param>
  /// <param name="sizeY">The y-dimensions in meters.</param>
  /// <param name="low">low is the minimum height of the height field.</param>
  /// <param name="high">high is the maximum height of the height field.</param>
  /// <param name="bottomMargin">bottomMargin controls tolerance for objects passing between the height field and the bottom.</param>
  /// <returns>A new height field.</returns>
  public static HeightField createFromImage(SWIGTYPE_p_ixdedorIO__Image image, double sizeX, double sizeY, double low, double high, double bottomMargin) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.HeightField_createFromImage__SWIG_0(SWIGTYPE_p_ixdedorIO__Image.getCPtr(image), sizeX, sizeY, low, high, bottomMargin);
    HeightField ret = null;
    // Null is returned whenever the native factory returns no object.
    if (cPtr != System.IntPtr.Zero)
    {
      // Factory results are reused pooled wrappers reset to point at the new native object. They
      // do not own it, so Dispose only detaches them.
      ret = HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <remarks>
  /// Convenience function for building a HeightField from an image.
  /// The pixel values are mapped to the range [low, high].
  /// The <paramref name="image"/> will be scaled, with nearest pixel, to a [256, 256] image
  /// if its dimensions aren't a power of two.
  /// </remarks>
  /// <param name="image">image with file path and so</param>
  /// <param name="sizeX">The x-dimensions in meters.</param>
  /// <param name="sizeY">The y-dimensions in meters.</param>
  /// <param name="low">low is the minimum height of the height field.</param>
  /// <param name="high">high is the maximum height of the height field.</param>
  /// <returns>A new height field.</returns>
  public static HeightField createFromImage(SWIGTYPE_p_ixdedorIO__Image image, double sizeX, double sizeY, double low, double high) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.HeightField_createFromImage__SWIG_1(SWIGTYPE_p_ixdedorIO__Image.getCPtr(image), sizeX, sizeY, low, high);
    HeightField ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
      ret = HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Convenience function for building a HeightField from an image.
  /// The pixel values are mapped to the range [low, high].
  /// The image will be scaled, with nearest pixel, to a [256, 256] image
  /// if its dimensions aren't a power of two.
  /// </summary>
  /// <param name="filename"> with image file with file path and so</param>
  /// <param name="sizeX">The x-dimensions in meters.</param>
  /// <param name="sizeY">The y-dimensions in meters.</param>
  /// <param name="low">low is the minimum height of the height field.</param>
  /// <param name="high">high is the maximum height of the height field.</param>
  /// <param name="bottomMargin">bottomMargin controls tolerance for objects passing between the height field and the bottom.</param>
  /// <returns>A new height field.</returns>
  public static HeightField createFromFile(string filename, double sizeX, double sizeY, double low, double high, double bottomMargin) {
    // The file name is passed to native code as UTF-8 bytes.
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.HeightField_createFromFile__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename), sizeX, sizeY, low, high, bottomMargin);
    // The pending native error is checked before a wrapper is taken from the pool, so a failed
    // load takes nothing from the pool.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HeightField ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
        ret = HeightField.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Convenience function for building a HeightField from an image.
  /// The pixel values are mapped to the range [low, high].
  /// The image will be scaled, with nearest pixel, to a [256, 256] image
  /// if its dimensions aren't a power of two.
  /// </summary>
  /// <param name="filename"> with image file with file path and so</param>
  /// <param name="sizeX">The x-dimensions in meters.</param>
  /// <param name="sizeY">The y-dimensions in meters.</param>
  /// <param name="low">low is the minimum height of the height field.</param>
  /// <param name="high">high is the maximum height of the height field.</param>
  /// <returns>A new height field.</returns>
  public static HeightField createFromFile(string filename, double sizeX, double sizeY, double low, double high) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.HeightField_createFromFile__SWIG_1(ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename), sizeX, sizeY, low, high);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HeightField ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
        ret = HeightField.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Creates a height field with flat heights (all vertices along the normal).
  /// </summary>
  /// <param name="resolutionX">is the number of points along the x-axis.</param>
  /// <param name="resolutionY">is the number of points along the y-axis.</param>
  /// <param name="sizeX">The x-dimensions in meters.</param>
  /// <param name="sizeY">The y-dimensions in meters.</param>
  /// <param name="bottomMargin">bottomMargin controls the flat base under the shape.</param>
  public HeightField(uint resolutionX, uint resolutionY, double sizeX, double sizeY, double bottomMargin) : this(ixdedorCollideSWIGPINVOKE.new_HeightField__SWIG_0(resolutionX, resolutionY, sizeX, sizeY, bottomMargin), true) {
  }

  /// <summary>
  /// Creates a height field with flat heights (all vertices along the normal).
  /// </summary>
  /// <param name="resolutionX">is the number of points along the x-axis.</param>
  /// <param name="resolutionY">is the number of points along the y-axis.</param>
  /// <param name="sizeX">The x-dimensions in meters.</param>
  /// <param name="sizeY">The y-dimensions in meters.</param>
  public HeightField(uint resolutionX, uint resolutionY, double sizeX, double sizeY) : this(ixdedorCollideSWIGPINVOKE.new_HeightField__SWIG_1(resolutionX, resolutionY, sizeX, sizeY), true) {
  }

  /// <summary>
  /// Creates a height field from an evenly spaced vertex array.
  /// </summary>
  /// <param name="resolutionX">is the number of points along the x-axis.</param>
  /// <param name="resolutionY">is the number of points along the y-axis.</param>
  /// <param name="sizeX">The x-dimensions in meters.</param>
  /// <param name="sizeY">The y-dimensions in meters.</param>
  /// <param name="heights">heights, row index major so heights[x+y*resolutionX]</param>
  /// <param name="flipY">flipY instructs counting y from bottom not top if true.</param>
  /// <param name="bottomMargin">bottomMargin controls tolerance for objects passing between the height field and the bottom.</param>
  public HeightField(uint resolutionX, uint resolutionY, double sizeX, double sizeY, ixdedor.RealVector heights, bool flipY, double bottomMargin) : this(ixdedorCollideSWIGPINVOKE.new_HeightField__SWIG_2(resolutionX, resolutionY, sizeX, sizeY, ixdedor.RealVector.getCPtr(heights), flipY, bottomMargin), true) {
    // heights is row-major. With resolutionX 4, vertex (x 1, y 2) is heights[1 + 2 * 4] =
    // heights[9], and a 4 by 3 field needs 12 values.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a height field from an evenly spaced vertex array.
  /// </summary>
  /// <param name="resolutionX">is the number of points along the x-axis.</param>
  /// <param name="resolutionY">is the number of points along the y-axis.</param>
  /// <param name="sizeX">The x-dimensions in meters.</param>
  /// <param name="sizeY">The y-dimensions in meters.</param>
  /// <param name="heights">heights, row index major so heights[x+y*resolutionX]</param>
  /// <param name="flipY">flipY instructs counting y from bottom not top if true.</param>
  public HeightField(uint resolutionX, uint resolutionY, double sizeX, double sizeY, ixdedor.RealVector heights, bool flipY) : this(ixdedorCollideSWIGPINVOKE.new_HeightField__SWIG_3(resolutionX, resolutionY, sizeX, sizeY, ixdedor.RealVector.getCPtr(heights), flipY), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a height field from an evenly spaced vertex array.
  /// </summary>
  /// <param name="resolutionX">is the number of points along the x-axis.</param>
  /// <param name="resolutionY">is the number of points along the y-axis.</param>
  /// <param name="sizeX">The x-dimensions in meters.</param>
  /// <param name="sizeY">The y-dimensions in meters.</param>
  /// <param name="heights">heights, row index major so heights[x+y*resolutionX]</param>
  public HeightField(uint resolutionX, uint resolutionY, double sizeX, double sizeY, ixdedor.RealVector heights) : this(ixdedorCollideSWIGPINVOKE.new_HeightField__SWIG_4(resolutionX, resolutionY, sizeX, sizeY, ixdedor.RealVector.getCPtr(heights)), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Sets the new heights to the HeightField.</summary>
  /// <param name="heights">heights, row index major so heights[x+y*resolutionX].</param>
  /// <param name="flipY">instructs counting y from bottom not top if true.</param>
  public void setHeights(ixdedor.RealVector heights, bool flipY) {
    // flipY true counts rows from the bottom instead of the top, so row 0 of heights maps to the
    // opposite edge.
    ixdedorCollideSWIGPINVOKE.HeightField_setHeights__SWIG_0(swigCPtr, ixdedor.RealVector.getCPtr(heights), flipY);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Sets the new heights to the HeightField.</summary>
  /// <param name="heights">heights, row index major so heights[x+y*resolutionX].</param>
  public void setHeights(ixdedor.RealVector heights) {
    ixdedorCollideSWIGPINVOKE.HeightField_setHeights__SWIG_1(swigCPtr, ixdedor.RealVector.getCPtr(heights));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Sets the new heights given by a list of mesh indices and heights.</summary>
  /// <param name="indices">list of indices (xi,yi).</param>
  /// <param name="heights">heights, list of new height values.</param>
  public void setHeightsFromList(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Vec2TT_unsigned_long_long_t_t indices, ixdedor.RealVector heights) {
    ixdedorCollideSWIGPINVOKE.HeightField_setHeightsFromList(swigCPtr, SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Vec2TT_unsigned_long_long_t_t.getCPtr(indices), ixdedor.RealVector.getCPtr(heights));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Sets the new heights to a sub-part of the HeightField.</summary>
  /// <param name="heights">heights, row index major so heights[x+y*resolutionX]</param>
  /// <param name="minVertexX">index of first new vertex in x direction.</param>
  /// <param name="maxVertexX">index of last new vertex in x direction.</param>
  /// <param name="minVertexY">index of first new vertex in y direction.</param>
  /// <param name="maxVertexY">index of last new vertex in y direction.</param>
  /// <return>if heights were successfully set.</return>
  public bool setHeights(ixdedor.RealVector heights, uint minVertexX, uint maxVertexX, uint minVertexY, uint maxVertexY) {
    // Returns false when the heights were not set. Native errors are rethrown as exceptions
    // instead of being reported by this return value.
    bool ret = ixdedorCollideSWIGPINVOKE.HeightField_setHeights__SWIG_2(swigCPtr, ixdedor.RealVector.getCPtr(heights), minVertexX, maxVertexX, minVertexY, maxVertexY);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Modifies the height field by setting the indexed vertex height value.
  /// </summary>
  /// <param name="height">part height.</param>
  /// <param name="xIndex">indexes.</param>
  public void setHeight(uint xIndex, uint yIndex, double height) {
    // Unlike the bulk setters, this call does not check for a pending native error afterwards.
    ixdedorCollideSWIGPINVOKE.HeightField_setHeight(swigCPtr, xIndex, yIndex, height);
  }

  /// <summary>Gets the height at the give indices. No checks on indices.</summary>
  /// <param name="x">is the x-index.</param>
  /// <param name="y">is the y-index.</param>
  /// <return> the height there.</return>
  public double getHeight(uint x, uint y) {
    // No index checks are made, so indices must be below getResolutionX() and getResolutionY().
    return ixdedorCollideSWIGPINVOKE.HeightField_getHeight(swigCPtr, x, y);
  }

  /// <summary>Gets the x-axis resolution.</summary>
  /// <return> the resolution in x.</return>
  public uint getResolutionX() {
    return ixdedorCollideSWIGPINVOKE.HeightField_getResolutionX(swigCPtr);
  }

  /// <summary>Gets the y-axis resolution.</summary>
  /// <return> the resolution in y.</return>
  public uint getResolutionY() {
    return ixdedorCollideSWIGPINVOKE.HeightField_getResolutionY(swigCPtr);
  }

  /// <summary>
  /// Projects the given point onto the grid, in local coordinates, in an index space so that
  /// x == -0.5 corresponds to mesh min x and x == sizeX - 0.5 corresponds to mesh max x, same in y-direction.
  /// </summary>
  /// <param name="point">point to be projected onto the local grid.</param>
  /// <return> new projected position, in the local grid index space.</return>
  public ixdedor.Vec2 projectPointToGrid(ixdedor.Vec3 point) {
    // The result is in grid index space, not metres.
    return ixdedorCollideSWIGPINVOKE.HeightField_projectPointToGrid(swigCPtr, point);
  }

  /// <summary>Computes the minimum height in the height field.</summary>
  /// <return> the minimum height.</return>
  public double getMinHeight() {
    return ixdedorCollideSWIGPINVOKE.HeightField_getMinHeight(swigCPtr);
  }

  /// <summary>Computes the maximum height in the height field.</summary>
  /// <return> the maximum height.</return>
  public double getMaxHeight() {
    return ixdedorCollideSWIGPINVOKE.HeightField_getMaxHeight(swigCPtr);
  }

  /// <summary>Computes the uniform mesh size.</summary>
  /// <return> the size along the axes.</return>
  public ixdedor.Vec2 getSize() {
    return ixdedorCollideSWIGPINVOKE.HeightField_getSize(swigCPtr);
  }

  /// <summary>Computes the uniform mesh scale.</summary>
  /// <return> the scales between cells along the axes.</return>
  public ixdedor.Vec2 getScale() {
    return ixdedorCollideSWIGPINVOKE.HeightField_getScale(swigCPtr);
  }

  /// <summary>
  /// Returns a vertex from the grid.
  /// Indices (xIndex and yIndex) assumed to be valid.
  /// </summary>
  /// <param name="xIndex">x index.</param>
  /// <param name="yIndex">y index.</param>
  /// <return> the vertex from coordinates.</return>
  public ixdedor.Vec3 getVertexFromGrid(uint xIndex, uint yIndex) {
    return ixdedorCollideSWIGPINVOKE.HeightField_getVertexFromGrid(swigCPtr, xIndex, yIndex);
  }

  /// <summary>Sets the minimum allowed height.</summary>
  /// <param name="minAllowedHeight">The new minimum allowed height.</param>
  public void setMinAllowedHeight(double minAllowedHeight) {
    ixdedorCollideSWIGPINVOKE.HeightField_setMinAllowedHeight(swigCPtr, minAllowedHeight);
  }

  /// <summary>
  /// Gets the minimum allowed height. Allows a plane-like height field 
  /// to include a bottom margin. Below the ixdedor::ixdedorCollide::HeightField::MinAllowedHeight
  /// is outside the permitted region.
  /// </summary>
  /// <return>the minimum allowed height</return>
  public double getMinAllowedHeight() {
    return ixdedorCollideSWIGPINVOKE.HeightField_getMinAllowedHeight(swigCPtr);
  }

  /// <summary>Calculates the x,y integral indices of the vertices that are touched by the volume.</summary>
  /// <param name="volume">volume instance to test.</param>
  /// <param name="gridMin">minimum value of the outgoing data.</param>
  /// <param name="gridMax">maximum value of the outgoing data.</param>
  /// <return>TRUE if the values are non-volatile and should be cached for future calls.</return>
  public bool calculateVertexIndicesTouchedByAABB(BoundingAABB volume, ixdedor.AffineMatrix4x4 meshToWorld, ixdedor.AffineMatrix4x4 volumeToWorld, ref ixdedor.Vec2i gridMin, ref ixdedor.Vec2i gridMax) {
    // gridMin and gridMax are written through ref. A true result means those indices may be cached
    // and reused on later calls.
    bool ret = ixdedorCollideSWIGPINVOKE.HeightField_calculateVertexIndicesTouchedByAABB(swigCPtr, BoundingAABB.getCPtr(volume), meshToWorld, volumeToWorld, ref gridMin, ref gridMax);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calculates all triangle overlaps with the swept position of a specified line. Will be overridden from subclasses to accelerate the test by using knowlegde of the internal structure of the subclass mesh.
  /// </summary>
  /// <param name="segmentStartLocal">is the start of the swept segment in mesh local coordinates.</param>
  /// <param name="segmentEndLocal">is the end of the swept segment in mesh local coordinates.</param>
  /// <param name="triangleIndices">is the list of triangle indices to test for possible overlaps.</param>
  public override void calculatePossibleTriangleOverlapsAlongLineSegment(ixdedor.Vec3 segmentStartLocal, ixdedor.Vec3 segmentEndLocal, ixdedor.UInt32Vector triangleIndices) {
    ixdedorCollideSWIGPINVOKE.HeightField_calculatePossibleTriangleOverlapsAlongLineSegment(swigCPtr, segmentStartLocal, segmentEndLocal, ixdedor.UInt32Vector.getCPtr(triangleIndices));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <remarks>
  /// Given vertexIndex, calculates x-index (vertexIndexX) and y-index (vertexIndexY) in the grid.
  /// x-index is along the x-axis (horizontally from left to right) and
  /// y-index is along the y-axis (vertically going from top to bottom).
  /// </remarks>
  /// <param name="vertexIndex">the linear index for which the coordinates will be calculated.</param>
  /// <param name="vertexIndexX">[out] the horizontal index.</param>
  /// <param name="vertexIndexY">[out] the vertical index.</param>
  public void calculateVertexCoordinates(uint vertexIndex, SWIGTYPE_p_size_t vertexIndexX, SWIGTYPE_p_size_t vertexIndexY) {
    // The x and y indices are written into the two native size_t holders passed in, not returned.
    ixdedorCollideSWIGPINVOKE.HeightField_calculateVertexCoordinates(swigCPtr, vertexIndex, SWIGTYPE_p_size_t.getCPtr(vertexIndexX), SWIGTYPE_p_size_t.getCPtr(vertexIndexY));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Gets the triangle index for a lower or upper triangle in a mesh or height field cell</summary>
  /// <param name="indexX">x index in height field grid.</param>
  /// <param name="indexY">y index in height field grid.</param>
  /// <param name="upper">flag determining if the lower or the upper triangle shall be returned.</param>
  /// <return> the cell triangle index pair The height field index is the cell index times 2 + upper. Hence, with upper >= 2 an invalid index is returned.</return>
  public uint getTriangleIndex(uint indexX, uint indexY, byte upper) {
    // The triangle index is the cell index times 2 plus upper: cell 7 with upper 1 gives 15, and
    // any upper of 2 or more gives an invalid index.
    return ixdedorCollideSWIGPINVOKE.HeightField_getTriangleIndex(swigCPtr, indexX, indexY, upper);
  }

  /// <summary>Create a shallow copy of this mesh.</summary>
  /// <return>copy of this mesh.</return>
  public HeightField shallowCopy() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.HeightField_shallowCopy(swigCPtr);
    HeightField ret = null;
    if (cPtr != System.IntPtr.Zero) {
      // A shallow copy gets a fresh pooled, non-owning wrapper, just like deepCopy below.
      ret = HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>Create a deep copy of this mesh.</summary>
  /// <return>copy of this mesh.</return>
  public HeightField deepCopy() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.HeightField_deepCopy(swigCPtr);
    HeightField ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>Calculates the mass properties that belong to the mesh geometry and fills in the internal member inertia.</summary>
  public void calculateMassProperties() {
    ixdedorCollideSWIGPINVOKE.HeightField_calculateMassProperties(swigCPtr);
  }

  /// <summary>Get all HeightField mesh data that are necessary to recreate the heightfield.</summary>
  /// <return>the HeightField mesh data, or null if there is none.</return>
  public HeightFieldMeshData getHeightFieldMeshData() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.HeightField_getHeightFieldMeshData(swigCPtr);
    // The mesh data is wrapped without ownership; null means the field has none.
    return (cPtr == IntPtr.Zero) ? null : new HeightFieldMeshData(cPtr, false);
  }

  /// Clone this shape, making a deep copy of internal surface data.
 public override Shape clone () {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.HeightField_clone(swigCPtr);
    Shape ret = null;
    if (cPtr != System.IntPtr.Zero) {
      // The clone is wrapped by a pooled Shape, not a HeightField, and is returned typed only as
      // Shape.
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

}

}
