/*
 * Wraps a native task group: a Task that holds subtasks, which are added, placed, removed and
 * looked up through the group's own native entry points. Groups created by the two public
 * constructors own their native object, while wrappers returned from lookups do not. Subtasks can
 * be placed after a parent, before a child, or between the two. Each placement names its
 * neighbours either by Task reference or by string, and only the string forms check for a pending
 * native exception. TaskGroup overrides getPreJob, getPostJob and setTargetThread, so calls
 * through a Task reference reach the group's own entry points.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class TaskGroup : Task {
  /// <summary>
  /// Handle typed as TaskGroup; Task holds the upcast pointer to the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  public TaskGroup(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.TaskGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TaskGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this layer's handle, then passes the upcast pointer down so Task and its bases point
  /// at the same object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.TaskGroup_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Follows the same release rule as Task.Dispose, repeated at this layer because each layer
  /// checks its own handle before releasing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn  && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// Creates a new native group that this wrapper owns. The one-argument form calls a separate
  /// entry point and passes no sequencing flag.
  /// </summary>
  public TaskGroup(string name, bool isSequential) : this(ixdedorSWIGPINVOKE.new_TaskGroup__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(name), isSequential), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TaskGroup(string name) : this(ixdedorSWIGPINVOKE.new_TaskGroup__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSequential() {
    return ixdedorSWIGPINVOKE.TaskGroup_isSequential(swigCPtr);
  }

  public void setSequential(bool flag) {
    ixdedorSWIGPINVOKE.TaskGroup_setSequential(swigCPtr, flag);
  }

  public void addSubtask(Task subtask) {
    ixdedorSWIGPINVOKE.TaskGroup_addSubtask(swigCPtr, Task.getCPtr(subtask));
  }

  /// <summary>
  /// The Task overloads pass each wrapper's handle, so a null parent or child becomes a zero
  /// pointer. The string overloads convert names to UTF-8 and rethrow a pending native error.
  /// </summary>
  public void addSubtaskBetween(Task subtask, Task parent, Task child) {
    ixdedorSWIGPINVOKE.TaskGroup_addSubtaskBetween__SWIG_0(swigCPtr, Task.getCPtr(subtask), Task.getCPtr(parent), Task.getCPtr(child));
  }

  public void addSubtaskBetween(Task subtask, string parent, string child) {
    ixdedorSWIGPINVOKE.TaskGroup_addSubtaskBetween__SWIG_1(swigCPtr, Task.getCPtr(subtask), ixdedorSWIG.StringToUtf8Bytes(parent), ixdedorSWIG.StringToUtf8Bytes(child));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSubtaskAfter(Task subtask, Task parent) {
    ixdedorSWIGPINVOKE.TaskGroup_addSubtaskAfter__SWIG_0(swigCPtr, Task.getCPtr(subtask), Task.getCPtr(parent));
  }

  public void addSubtaskAfter(Task subtask, string parent) {
    ixdedorSWIGPINVOKE.TaskGroup_addSubtaskAfter__SWIG_1(swigCPtr, Task.getCPtr(subtask), ixdedorSWIG.StringToUtf8Bytes(parent));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSubtaskBefore(Task subtask, Task child) {
    ixdedorSWIGPINVOKE.TaskGroup_addSubtaskBefore__SWIG_0(swigCPtr, Task.getCPtr(subtask), Task.getCPtr(child));
  }

  public void addSubtaskBefore(Task subtask, string child) {
    ixdedorSWIGPINVOKE.TaskGroup_addSubtaskBefore__SWIG_1(swigCPtr, Task.getCPtr(subtask), ixdedorSWIG.StringToUtf8Bytes(child));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal by name goes through UTF-8 and checks for a pending exception; removal by reference
  /// does not.
  /// </summary>
  public void removeSubtask(Task subtask) {
    ixdedorSWIGPINVOKE.TaskGroup_removeSubtask__SWIG_0(swigCPtr, Task.getCPtr(subtask));
  }

  public void removeSubtask(string name) {
    ixdedorSWIGPINVOKE.TaskGroup_removeSubtask__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllSubtasks() {
    ixdedorSWIGPINVOKE.TaskGroup_removeAllSubtasks(swigCPtr);
  }

  /// <summary>
  /// The parameterless overload calls its own entry point and passes no recursive flag.
  /// </summary>
  public void serialize(bool recursive) {
    ixdedorSWIGPINVOKE.TaskGroup_serialize__SWIG_0(swigCPtr, recursive);
  }

  public void serialize() {
    ixdedorSWIGPINVOKE.TaskGroup_serialize__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Non-owning wrapper of the native vector of Task references.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Task_t_t getSubtasks() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Task_t_t(ixdedorSWIGPINVOKE.TaskGroup_getSubtasks(swigCPtr), false);
  }

  /// <summary>
  /// A found subtask is always wrapped as a plain non-owning Task, even when the native object is a
  /// group, so TaskGroup members are not reachable from the returned wrapper. A zero pointer
  /// becomes null.
  /// </summary>
  public Task getSubtask(string name, uint index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.TaskGroup_getSubtask__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), index);
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Task getSubtask(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.TaskGroup_getSubtask__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void writeDependencyDotGraph() {
    ixdedorSWIGPINVOKE.TaskGroup_writeDependencyDotGraph(swigCPtr);
  }

  /// <summary>
  /// Overrides the Task version, so a call through a Task reference to a group reaches
  /// TaskGroup_getPreJob; getPostJob works the same way.
  /// </summary>
  public override SWIGTYPE_p_ixdedor__Job getPreJob() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.TaskGroup_getPreJob(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Job(cPtr, false);
  }

  public override SWIGTYPE_p_ixdedor__Job getPostJob() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.TaskGroup_getPostJob(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Job(cPtr, false);
  }

  /// <summary>
  /// Overrides the virtual Task member, so setting the thread through a Task reference reaches
  /// TaskGroup_setTargetThread.
  /// </summary>
  public override void setTargetThread(Thread thread) {
    ixdedorSWIGPINVOKE.TaskGroup_setTargetThread(swigCPtr, Thread.getCPtr(thread));
  }
}

}
