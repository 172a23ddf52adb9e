/*
 * Wraps a native configuration node for an XCAF data exchange provider, along with its nested
 * parameter section; every member forwards to a native entry point on the P/Invoke class. Each
 * call runs in the same order: first the native call, then a check of
 * SWIGPendingException.Pending, which rethrows any exception the native side queued before a
 * result is used. Native ownership depends on the cMemoryOwn flag. The constructors and DownCast
 * produce wrappers that own their native object. The InternalParameters getter returns a section
 * wrapper that does not own its object, so disposing that wrapper leaves the node's own section in
 * place.
 */
namespace OCC.DEXCAF {
  public class DEXCAF_ConfigurationNode : OCC.DE.DE_ConfigurationNode {
    /// <summary>
    /// Wraps an existing native pointer and passes the pointer and the ownership flag unchanged to
    /// the base class; cMemoryOwn decides whether this wrapper is the one that releases the native
    /// object.
    /// </summary>
    public DEXCAF_ConfigurationNode(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Left empty, so disposal adds no step of its own for this class.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Static, so the native type name can be read without creating or owning any node.
    /// </summary>
    public static string get_type_name() {
      global::System.String ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEXCAF_ConfigurationNode_get_type_name();
      // Native code cannot throw across the P/Invoke boundary, so it records a pending exception
      // instead; checking right after the call turns that exception into a managed one before ret
      // is handed back.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native node and takes ownership of it (true), so disposing this wrapper is
    /// what releases it.
    /// </summary>
    public DEXCAF_ConfigurationNode() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEXCAF_ConfigurationNode__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes theNode's native pointer to a separate native constructor entry point and owns the
    /// object that constructor returns, so this node and theNode each hold their own native
    /// pointer.
    /// </summary>
    public DEXCAF_ConfigurationNode(OCC.DEXCAF.DEXCAF_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEXCAF_ConfigurationNode__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The setter sends the section's native pointer, and a null section becomes a zero pointer
    /// through getCPtr. The getter wraps the returned pointer with ownership false, so disposing
    /// the returned wrapper never deletes the section this node holds.
    /// </summary>
    public DEXCAF_ConfigurationNode.XCAFDoc_InternalSection InternalParameters {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEXCAF_ConfigurationNode_InternalParameters_set(swigCPtr, DEXCAF_ConfigurationNode.XCAFDoc_InternalSection.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEXCAF_ConfigurationNode_InternalParameters_get(swigCPtr);
        // A zero native pointer yields null rather than a wrapper around nothing.
        DEXCAF_ConfigurationNode.XCAFDoc_InternalSection ret = (cPtr == global::System.IntPtr.Zero) ? null : new DEXCAF_ConfigurationNode.XCAFDoc_InternalSection(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public static DEXCAF_ConfigurationNode DownCast(OCC.Standard.Standard_Transient T) {
      DEXCAF_ConfigurationNode ret = new DEXCAF_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DEXCAF_ConfigurationNode_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DEXCAF_ConfigurationNode_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Holds the native pointer and the ownership flag itself, with no shared base, and manages its
    /// own release through IDisposable and a finalizer.
    /// </summary>
    public class XCAFDoc_InternalSection :global::System.IDisposable {
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// True only when this wrapper must delete the native section on disposal; wrappers returned
      /// by InternalParameters carry false.
      /// </summary>
      protected bool swigCMemOwn;

      internal XCAFDoc_InternalSection(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DEXCAF_ConfigurationNode.XCAFDoc_InternalSection obj) {
        // Maps a null wrapper to a zero handle, so native setters receive a null pointer instead
        // of this method throwing.
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Calls Dispose from the finalizer, so an owned native section is still freed if Dispose is
      /// never called explicitly.
      /// </summary>
      ~XCAFDoc_InternalSection() {
        Dispose();
      }

      public virtual void Dispose() {
        // The lock stops two concurrent Dispose calls from deleting the same native pointer twice.
        lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              // The flag is cleared before the delete and the handle is zeroed afterwards, so a
              // second Dispose finds a zero handle and does nothing.
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DEXCAF_ConfigurationNode_XCAFDoc_InternalSection(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          // Once the pointer is released or was never owned, the finalizer has nothing left to do,
          // so it is suppressed.
          global::System.GC.SuppressFinalize(this);
        }
      }

      public OCC.PCDM.PCDM_ReaderFilter.AppendMode ReadAppendMode {
        set {
          // The enum crosses the boundary as its int value and the getter casts it back; the
          // getter does not check that the int is a defined member of AppendMode.
          OCC.SWIG.OCCwrapCSharpPINVOKE.DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadAppendMode_set(swigCPtr, (int)value);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        get {
          int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadAppendMode_get(swigCPtr);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return (OCC.PCDM.PCDM_ReaderFilter.AppendMode)ret;
        } 
      }

      /// <summary>
      /// Both list properties follow the same pattern: the setter sends the list's native pointer,
      /// and the getter wraps the native list without ownership, returning null for a zero pointer.
      /// </summary>
      public OCC.TColStd.TColStd_ListOfAsciiString ReadSkipValues {
        set {
          OCC.SWIG.OCCwrapCSharpPINVOKE.DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadSkipValues_set(swigCPtr, OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(value));
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        get {
          global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadSkipValues_get(swigCPtr);
          OCC.TColStd.TColStd_ListOfAsciiString ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TColStd.TColStd_ListOfAsciiString(cPtr, false);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public OCC.TColStd.TColStd_ListOfAsciiString ReadValues {
        set {
          OCC.SWIG.OCCwrapCSharpPINVOKE.DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadValues_set(swigCPtr, OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(value));
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        get {
          global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadValues_get(swigCPtr);
          OCC.TColStd.TColStd_ListOfAsciiString ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TColStd.TColStd_ListOfAsciiString(cPtr, false);
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Creates a fresh native section owned by this wrapper, unlike the non-owning wrappers the
      /// InternalParameters getter returns.
      /// </summary>
      public XCAFDoc_InternalSection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEXCAF_ConfigurationNode_XCAFDoc_InternalSection(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

    }

  }

}
