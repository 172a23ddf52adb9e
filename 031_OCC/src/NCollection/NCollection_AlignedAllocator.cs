/*
 * Wraps a native aligned allocator for managed code. Constructors either create a native allocator
 * or adopt an existing pointer and hand it to the base allocator wrapper, and the static members
 * read type information from the native side. After every native call, any exception the native
 * layer left pending is rethrown as a managed exception.
 */
namespace OCC.NCollection
{
public class NCollection_AlignedAllocator : NCollection_BaseAllocator
{
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn tells the base wrapper whether it must free
  /// that pointer on disposal.
  /// </summary>
  public NCollection_AlignedAllocator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native allocator with the requested alignment and takes ownership of it.
  /// </summary>
  public NCollection_AlignedAllocator(uint theAlignment) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_AlignedAllocator(theAlignment), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string     get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_AlignedAllocator_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native downcast result is wrapped with ownership set to true.
  /// </summary>
  public static NCollection_AlignedAllocator      DownCast(OCC.Standard.Standard_Transient T) {
    NCollection_AlignedAllocator ret = new NCollection_AlignedAllocator(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_AlignedAllocator_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type      TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_AlignedAllocator_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
