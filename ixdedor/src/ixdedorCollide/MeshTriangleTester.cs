/*
 * Wraps a native contact tester created for one of two ContactsToTest modes. Candidate contacts
 * are supplied through addContact. testContacts then passes a LocalGeometryContact result and an
 * order flag to the native tester. Native memory is released at most once in Dispose, through
 * unreference or the native delete call.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class MeshTriangleTester : ContactTester {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public MeshTriangleTester(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.MeshTriangleTester_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(MeshTriangleTester obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.MeshTriangleTester_SWIGUpcast(cPtr) );
  }
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_MeshTriangleTester(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The enum is cast to int for the native call. By default numbering, TEST_FOR_ONE is 0 and
  /// TEST_FOR_ALL is 1.
  /// </summary>
  public MeshTriangleTester(ContactsToTest toTest) : this(ixdedorCollideSWIGPINVOKE.new_MeshTriangleTester((int)toTest), true) {
  }

  /// <summary>
  /// Each contact is given by a triangle number plus a voronoiRegion and a shapeNr. Both of these
  /// are bytes, which limits them to the range 0 to 255.
  /// </summary>
  public void addContact(uint triangleNr, byte voronoiRegion, byte shapeNr) {
    ixdedorCollideSWIGPINVOKE.MeshTriangleTester_addContact(swigCPtr, triangleNr, voronoiRegion, shapeNr);
  }

  /// <summary>
  /// The result is passed by handle, so a null result becomes a zero handle.
  /// </summary>
  public override void testContacts(LocalGeometryContact result, bool inversedOrder) {
    ixdedorCollideSWIGPINVOKE.MeshTriangleTester_testContacts(swigCPtr, LocalGeometryContact.getCPtr(result), inversedOrder);
  }

  public enum ContactsToTest {
    TEST_FOR_ONE,
    TEST_FOR_ALL
  }

}

}
