/*
 * Wraps a native heap allocator as a subclass of NCollection_BaseAllocator. Its static accessors
 * hide the base-class ones with new, so which accessor runs depends on the static type named at
 * the call site.
 */
using System;

namespace OCC
{
namespace NCollection
{

public class NCollection_HeapAllocator : NCollection_BaseAllocator {
  /// <summary>
  /// Ownership handling is left to the base-class constructor.
  /// </summary>
  public NCollection_HeapAllocator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override of the base hook; this class adds no dispose work of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Wraps the pointer from the native global accessor with ownership true.
  /// </summary>
  public new static NCollection_HeapAllocator GlobalHeapAllocator() {
    NCollection_HeapAllocator ret = new NCollection_HeapAllocator(SWIG.OCCwrapCSharpPINVOKE.NCollection_HeapAllocator_GlobalHeapAllocator(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.NCollection_HeapAllocator_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is passed by its Standard_Transient handle, and null becomes a zero pointer. The result is
  /// wrapped with ownership true.
  /// </summary>
  public new static NCollection_HeapAllocator DownCast(Standard.Standard_Transient T) {
    NCollection_HeapAllocator ret = new NCollection_HeapAllocator(SWIG.OCCwrapCSharpPINVOKE.NCollection_HeapAllocator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned type-descriptor wrapper owns its native pointer.
  /// </summary>
  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.NCollection_HeapAllocator_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

}
