/*
 * Wraps a native memory buffer built on `Standard_Transient` and tied to an allocator.
 * Constructors take an allocator and optionally a size and an existing data pointer. Afterwards,
 * `Allocate` and `Free` manage the storage through native calls, while `Data` and `ChangeData`
 * expose it as raw `IntPtr`. `Allocator` and `SetAllocator` read and replace the allocator, and
 * `DumpJson` writes the native state to a native stream. Every call rethrows a native error
 * recorded during it.
 */
namespace OCC.NCollection {
  using System;
  using System.Runtime.InteropServices;

  public class NCollection_Buffer : OCC.Standard.Standard_Transient {
    public NCollection_Buffer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    protected override void disposeUnused() 
	{
	}
    
    private void ensureTransientInheritance()
	{
		checkTransientInheritance();
	}
    
    /// <summary>
    /// `theData` is wrapped in a `HandleRef` with no owner object, so no managed object's lifetime
    /// is attached to that memory, and the buffer wrapper does not track it.
    /// </summary>
    public NCollection_Buffer(OCC.NCollection.NCollection_BaseAllocator theAlloc, uint theSize, System.IntPtr theData) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Buffer__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(theAlloc), theSize, new System.Runtime.InteropServices.HandleRef(null, theData)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Leaves allocation to the native constructor, with `theSize` forwarded as given.
    /// </summary>
    public NCollection_Buffer(OCC.NCollection.NCollection_BaseAllocator theAlloc, uint theSize) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Buffer__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAlloc), theSize), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Creates the buffer with only an allocator; storage can be obtained later through `Allocate`.
    /// </summary>
    public NCollection_Buffer(OCC.NCollection.NCollection_BaseAllocator theAlloc) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Buffer__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theAlloc)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Both `Data` and `ChangeData` return a bare native address. The managed side cannot detect
    /// when a later `Free` or `Allocate` makes it stale.
    /// </summary>
    public System.IntPtr Data() {
      System.IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_Data(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public System.IntPtr ChangeData() {
      System.IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_ChangeData(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public bool IsEmpty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_IsEmpty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The size is an unsigned count, matching the `uint` taken by the constructors and `Allocate`.
    /// </summary>
    public uint Size() {
      uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Each call builds a fresh wrapper with ownership true around the allocator that the native
    /// side returns, so two calls give two distinct managed objects.
    /// </summary>
    public OCC.NCollection.NCollection_BaseAllocator Allocator() {
      NCollection_BaseAllocator ret = new NCollection_BaseAllocator(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_Allocator(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The allocator is passed as its native pointer. This wrapper stores no managed reference to
    /// it.
    /// </summary>
    public void SetAllocator(OCC.NCollection.NCollection_BaseAllocator theAlloc) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_SetAllocator(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAlloc));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Success or failure comes back as the native boolean. A false result raises no exception here
    /// unless the native side recorded one.
    /// </summary>
    public bool Allocate(uint theSize) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_Allocate(swigCPtr, theSize);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void Free() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_Free(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The stream is passed by its native pointer, and `theDepth` is forwarded unchanged.
    /// </summary>
    public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Omits the depth argument and calls the native overload that takes only the stream.
    /// </summary>
    public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Always returns a wrapper. A failed native cast gives a wrapper around a zero pointer rather
    /// than null.
    /// </summary>
    public static OCC.NCollection.NCollection_Buffer DownCast(OCC.Standard.Standard_Transient T) {
      NCollection_Buffer ret = new NCollection_Buffer(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static OCC.Standard.Standard_Type TypeOf() {
      // The type descriptor is returned in a new owning wrapper on each call.
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Buffer_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
