/*
 * Wraps a native raw-memory allocator on top of the `Standard_Transient` base, which holds the
 * native pointer. Instance methods pass sizes and addresses as plain integers and `IntPtr`, so
 * memory handed out here is invisible to the managed garbage collector. Static helpers return the
 * shared allocator, type information, or a typed view of a transient object, with each native
 * error rethrown after the call.
 */
namespace OCC.NCollection {
  using System;

  public class NCollection_BaseAllocator : OCC.Standard.Standard_Transient {
    /// <summary>
    /// The pointer and ownership flag go to the base class, which provides the `swigCPtr` used by
    /// every method here.
    /// </summary>
    public NCollection_BaseAllocator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    protected override void disposeUnused() 
	{
	}
    
    private void ensureTransientInheritance()
	{
		checkTransientInheritance();
	}
    
    /// <summary>
    /// Returns the native address as a bare `IntPtr`. Nothing on the managed side tracks or
    /// releases this memory.
    /// </summary>
    public virtual System.IntPtr Allocate(uint theSize) {
      System.IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_Allocate(swigCPtr, theSize);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public virtual System.IntPtr AllocateOptimal(uint theSize) {
      System.IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_AllocateOptimal(swigCPtr, theSize);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// `theAddress` is wrapped into no managed object and is passed to the native call as it is.
    /// </summary>
    public virtual void Free(System.IntPtr theAddress) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_Free(swigCPtr, theAddress);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The shared allocator is returned in a new wrapper on each call, created with ownership true.
    /// </summary>
    public static OCC.NCollection.NCollection_BaseAllocator CommonBaseAllocator() {
      NCollection_BaseAllocator ret = new NCollection_BaseAllocator(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_CommonBaseAllocator(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// A wrapper is always constructed, even when the native cast yields a null pointer. The result
    /// is then a wrapper around zero rather than a C# null.
    /// </summary>
    public static OCC.NCollection.NCollection_BaseAllocator DownCast(OCC.Standard.Standard_Transient T) {
      NCollection_BaseAllocator ret = new NCollection_BaseAllocator(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static OCC.Standard.Standard_Type TypeOf() {
      // The type descriptor gets its own owning wrapper on each call.
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_BaseAllocator_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
