/*
 * Exposes a native glTF configuration node and its parameter block to C#. Every member forwards to
 * a native entry point in OCCwrapCSharpPINVOKE, then checks for an exception the native side left
 * pending and rethrows it. The outer class wraps a node handle. The nested RWGltf_InternalSection
 * wraps the parameter block, and InternalParameters hands it out as a non-owning view. No property
 * keeps a managed copy: each read and write goes straight to native memory, so the usual sequence
 * is to create or DownCast a node, read InternalParameters, and then get or set fields on the
 * section it returns.
 */
namespace OCC.DEGLTF {
  /// <summary>
  /// Node wrapper built on DE_ConfigurationNode. The swigCPtr handle used by InternalParameters is
  /// not declared here and comes from the base chain. Each method pairs one native call with the
  /// pending-exception check.
  /// </summary>
  public class DEGLTF_ConfigurationNode : OCC.DE.DE_ConfigurationNode {
    /// <summary>
    /// Takes an existing native pointer. cMemoryOwn tells the base whether this wrapper is
    /// responsible for releasing the native node; the public constructors pass true, and so does
    /// DownCast.
    /// </summary>
    public DEGLTF_ConfigurationNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overrides the base hook with an empty body, so nothing extra runs at this level when the
    /// base invokes it.
    /// </summary>
    protected override void disposeUnused() {
    }

    /// <summary>
    /// Private helper that defers entirely to checkTransientInheritance from the base chain; it
    /// adds no checks of its own.
    /// </summary>
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Static query that needs no instance. It returns the native type name as a managed string.
    /// </summary>
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_get_type_name();
      // The native side records an error as pending instead of throwing across the interop
      // boundary. This check must follow the native call and come before the result is returned,
      // so the caller sees a managed exception in place of a meaningless value.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native node and takes ownership. The native constructor runs inside the
    /// chained this(...) call, so the pending check below happens only after the wrapper already
    /// holds the pointer.
    /// </summary>
    public DEGLTF_ConfigurationNode() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEGLTF_ConfigurationNode__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new native node from theNode and owns it. The wrapper does not share theNode's
    /// native object: it receives whatever new pointer the native constructor returns.
    /// </summary>
    public DEGLTF_ConfigurationNode(DEGLTF_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEGLTF_ConfigurationNode__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Gives access to the node's parameter block. The getter and setter both act on native memory
    /// directly, so changes made through a section obtained here are what the node holds.
    /// </summary>
    public DEGLTF_ConfigurationNode.RWGltf_InternalSection InternalParameters {
      set {
        // The setter hands over only the section's handle. Passing null sends a zero handle,
        // because RWGltf_InternalSection.getCPtr maps null to IntPtr.Zero; what the native side
        // then does with it is decided there.
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_InternalParameters_set(swigCPtr, OCC.DEGLTF.DEGLTF_ConfigurationNode.RWGltf_InternalSection.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // The native getter returns a pointer into the node's data rather than a new object.
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_InternalParameters_get(swigCPtr);
        // A zero pointer becomes null. Otherwise the wrapper is built with ownership false, so
        // disposing or finalizing it never deletes the native section; keep the node referenced
        // while the section is in use. Each read builds a new wrapper, so two reads are never
        // reference-equal.
        DEGLTF_ConfigurationNode.RWGltf_InternalSection ret = (cPtr == global::System.IntPtr.Zero) ? null : new DEGLTF_ConfigurationNode.RWGltf_InternalSection(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Native down-cast of any transient handle to this node type. The result is always wrapped
    /// with ownership true and no zero-pointer check, unlike the InternalParameters getter, so
    /// callers should not rely on a null return to detect a failed cast.
    /// </summary>
    public static DEGLTF_ConfigurationNode DownCast(OCC.Standard.Standard_Transient T) {
      DEGLTF_ConfigurationNode ret = new DEGLTF_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native type descriptor for this class, wrapped as an owning Standard_Type.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stand-alone wrapper for the parameter block. It is not a transient handle, so it keeps its
    /// own pointer and ownership flag instead of relying on the base chain, and it releases native
    /// memory itself in Dispose.
    /// </summary>
    public class RWGltf_InternalSection : global::System.IDisposable {
      /// <summary>
      /// HandleRef keeps this wrapper reachable for the length of each native call, so the
      /// finalizer cannot run and free the block while a call is still using the pointer.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// Ownership flag. Within this file it is true only for sections built by the public
      /// constructor, and false for sections returned by the InternalParameters getter.
      /// </summary>
      protected bool swigCMemOwn;

      /// <summary>
      /// Internal so that only interop code can attach a wrapper to an arbitrary native pointer.
      /// Ownership is fixed here and cleared only by Dispose.
      /// </summary>
      internal RWGltf_InternalSection(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// Turns a possibly null wrapper into a handle for native calls. null gives a zero handle, so
      /// setters that take a section can be passed null without a NullReferenceException.
      /// </summary>
      internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RWGltf_InternalSection obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// The finalizer runs the same Dispose path. An owning section that was never disposed
      /// explicitly still frees its native block once the garbage collector finalizes it.
      /// </summary>
      ~RWGltf_InternalSection() {
        Dispose();
      }

      /// <summary>
      /// Idempotent release. The lock serializes an explicit Dispose with the finalizer or with
      /// another thread. Only a non-zero, owning handle leads to a native delete; a non-owning
      /// handle is just forgotten.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
            // The flag is cleared before the delete call, so even a re-entrant or repeated Dispose
            // cannot issue a second native delete for the same pointer.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DEGLTF_ConfigurationNode_RWGltf_InternalSection(swigCPtr);
            }
            // Zeroing the handle makes any later Dispose skip the whole block.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          // Runs on every path, including an already-zero handle, so the finalizer is dropped
          // after any explicit Dispose.
          global::System.GC.SuppressFinalize(this);
        }
      }

    /// <summary>
    /// Double passed through unchanged in both directions. No range or sign check happens on the
    /// managed side, so zero or negative values reach native code as given.
    /// </summary>
    public double FileLengthUnit {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_FileLengthUnit_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_FileLengthUnit_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// The enum crosses the boundary as its int value. The setter sends whatever int the value
    /// holds, including ones outside the defined members. The getter casts the native int back
    /// without validation, so undefined values can come out too.
    /// </summary>
    public OCC.RWMesh.RWMesh_CoordinateSystem SystemCS {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_SystemCS_set(swigCPtr, (int)value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        OCC.RWMesh.RWMesh_CoordinateSystem ret = (OCC.RWMesh.RWMesh_CoordinateSystem)OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_SystemCS_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Same int round trip as SystemCS, stored in a separate native field; setting one never
    /// changes the other.
    /// </summary>
    public OCC.RWMesh.RWMesh_CoordinateSystem FileCS {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_FileCS_set(swigCPtr, (int)value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        OCC.RWMesh.RWMesh_CoordinateSystem ret = (OCC.RWMesh.RWMesh_CoordinateSystem)OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_FileCS_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean flag read and written in native memory with no managed default; until it is set,
    /// reads return whatever the native block currently holds.
    /// </summary>
    public bool ReadSinglePrecision {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSinglePrecision_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSinglePrecision_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Same direct boolean pass-through as the other flags, with the pending-exception check after
    /// each access.
    /// </summary>
    public bool ReadCreateShapes {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadCreateShapes_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadCreateShapes_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// String field held natively. The setter passes only the handle, and null becomes a zero
    /// handle through TCollection_AsciiString.getCPtr.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString ReadRootPrefix {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadRootPrefix_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadRootPrefix_get(swigCPtr);
        // The getter wraps the native string with ownership false, so disposing the returned
        // string does not free the field. As with InternalParameters, a zero pointer yields null
        // and each read creates a new wrapper.
        OCC.TCollection.TCollection_AsciiString ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Boolean flag written and read straight through to the native block.
    /// </summary>
    public bool ReadFillDoc {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadFillDoc_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadFillDoc_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean pass-through. The managed side does not enforce any relation between this flag and
    /// the others.
    /// </summary>
    public bool ReadFillIncomplete {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadFillIncomplete_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadFillIncomplete_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Int passed through unchanged. No managed check rejects zero or negative values; how they are
    /// interpreted is up to the native reader.
    /// </summary>
    public int ReadMemoryLimitMiB {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadMemoryLimitMiB_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadMemoryLimitMiB_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean pass-through to the native field; the value is stored even when other settings make
    /// it irrelevant.
    /// </summary>
    public bool ReadParallel {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadParallel_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadParallel_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean pass-through with the same pending-exception handling as every accessor in this
    /// class.
    /// </summary>
    public bool ReadSkipEmptyNodes {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSkipEmptyNodes_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSkipEmptyNodes_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean pass-through; reads reflect the current native value, not a cached copy.
    /// </summary>
    public bool ReadLoadAllScenes {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadLoadAllScenes_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadLoadAllScenes_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean pass-through to its own native field.
    /// </summary>
    public bool ReadUseMeshNameAsFallback {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadUseMeshNameAsFallback_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadUseMeshNameAsFallback_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean pass-through. It is stored independently of ReadKeepLateData below; the managed side
    /// does not link the two.
    /// </summary>
    public bool ReadSkipLateDataLoading {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSkipLateDataLoading_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSkipLateDataLoading_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean pass-through, set separately from ReadSkipLateDataLoading.
    /// </summary>
    public bool ReadKeepLateData {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadKeepLateData_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadKeepLateData_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean pass-through with no side effects on the managed side.
    /// </summary>
    public bool ReadPrintDebugMessages {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadPrintDebugMessages_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadPrintDebugMessages_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// String field with the same non-owning getter and handle-only setter as ReadRootPrefix.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString WriteComment {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteComment_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteComment_get(swigCPtr);
        OCC.TCollection.TCollection_AsciiString ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Another native string field. The getter returns a non-owning view, so keep the section alive
    /// while the returned string is used.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString WriteAuthor {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteAuthor_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteAuthor_get(swigCPtr);
        OCC.TCollection.TCollection_AsciiString ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Enum sent as int, with the same unchecked casts in both directions as SystemCS.
    /// </summary>
    public OCC.RWGltf.RWGltf_WriterTrsfFormat WriteTrsfFormat {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteTrsfFormat_set(swigCPtr, (int)value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        OCC.RWGltf.RWGltf_WriterTrsfFormat ret = (OCC.RWGltf.RWGltf_WriterTrsfFormat)OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteTrsfFormat_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Name-format enum as an int round trip. It shares its enum type with WriteMeshNameFormat but
    /// uses a separate native field.
    /// </summary>
    public OCC.RWMesh.RWMesh_NameFormat WriteNodeNameFormat {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteNodeNameFormat_set(swigCPtr, (int)value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        OCC.RWMesh.RWMesh_NameFormat ret = (OCC.RWMesh.RWMesh_NameFormat)OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteNodeNameFormat_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Independent of WriteNodeNameFormat, even though both use the same enum type.
    /// </summary>
    public OCC.RWMesh.RWMesh_NameFormat WriteMeshNameFormat {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteMeshNameFormat_set(swigCPtr, (int)value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        OCC.RWMesh.RWMesh_NameFormat ret = (OCC.RWMesh.RWMesh_NameFormat)OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteMeshNameFormat_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean pass-through to the native block.
    /// </summary>
    public bool WriteForcedUVExport {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteForcedUVExport_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteForcedUVExport_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean pass-through; the value is stored whatever output form is chosen later.
    /// </summary>
    public bool WriteEmbedTexturesInGlb {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteEmbedTexturesInGlb_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteEmbedTexturesInGlb_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean pass-through stored in native memory.
    /// </summary>
    public bool WriteMergeFaces {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteMergeFaces_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteMergeFaces_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Boolean pass-through; like every flag here, it has no managed validation or default.
    /// </summary>
    public bool WriteSplitIndices16 {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteSplitIndices16_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteSplitIndices16_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }

    /// <summary>
    /// Public constructor that creates a stand-alone native section and owns it, so its Dispose
    /// deletes the block. This is unlike sections obtained from InternalParameters, which are never
    /// deleted through their wrapper.
    /// </summary>
    public RWGltf_InternalSection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEGLTF_ConfigurationNode_RWGltf_InternalSection(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    }

  }

}
