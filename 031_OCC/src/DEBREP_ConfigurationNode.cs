/*
 * Wraps a native configuration node in a managed class derived from DE_ConfigurationNode, together
 * with a nested section object whose four properties read and write native fields. Every member
 * forwards to an entry point in OCCwrapCSharpPINVOKE. It then checks SWIGPendingException, so an
 * error raised on the native side surfaces as a managed exception instead of an ordinary return
 * value. Nodes made by the constructors here own their native object. The section returned by
 * InternalParameters does not, so disposing it frees nothing.
 */
using System;
                using System.Runtime.InteropServices;

using OCC;

namespace OCC {
namespace DEBREP {

/// <summary>
/// Managed handle for the native node; the pointer is kept by the base class as swigCPtr, which the
/// property accessors below pass first to every native call.
/// </summary>
public class DEBREP_ConfigurationNode : OCC.DE.DE_ConfigurationNode {
  /// <summary>
  /// Hands both values unchanged to the base constructor; the public constructors and DownCast in
  /// this class always pass true.
  /// </summary>
  public DEBREP_ConfigurationNode(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Static and marked new, so it hides the inherited method rather than overriding it; which one
  /// runs depends on the type named at the call site.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native node and chains to the pointer constructor with ownership true; the
  /// pending-exception check runs only after that constructor has stored the pointer.
  /// </summary>
  public DEBREP_ConfigurationNode() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEBREP_ConfigurationNode__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: theNode's pointer is read through Standard_Transient.getCPtr and passed to
  /// native code, and the resulting wrapper is created with ownership true.
  /// </summary>
  public DEBREP_ConfigurationNode(DEBREP_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEBREP_ConfigurationNode__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setter passes the section's pointer to native code, or a zero pointer when value is null.
  /// The getter returns null for a zero pointer and otherwise wraps it with ownership false.
  /// Disposing that wrapper therefore never deletes the native section, and each get builds a new
  /// wrapper object.
  /// </summary>
  public OCC.DEBREP.DEBREP_ConfigurationNode.DEBRep_InternalSection InternalParameters {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_InternalParameters_set(swigCPtr, OCC.DEBREP.DEBREP_ConfigurationNode.DEBRep_InternalSection.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_InternalParameters_get(swigCPtr);
      OCC.DEBREP.DEBREP_ConfigurationNode.DEBRep_InternalSection ret = (cPtr == IntPtr.Zero) ? null : new OCC.DEBREP.DEBREP_ConfigurationNode.DEBRep_InternalSection(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns, with ownership true, without testing it for
  /// zero.
  /// </summary>
  public static DEBREP_ConfigurationNode DownCast(OCC.Standard.Standard_Transient T) {
    DEBREP_ConfigurationNode ret = new DEBREP_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning Standard_Type wrapper on each call and, like get_type_name, hides the
  /// base static.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not a Standard_Transient, so it keeps its own pointer and ownership flag and frees itself
  /// through its own delete entry point.
  /// </summary>
  public class DEBRep_InternalSection : global::System.IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True only while this wrapper must delete the native section; Dispose clears it before
    /// deleting, so a second pass cannot delete twice.
    /// </summary>
    protected bool swigCMemOwn;

    internal DEBRep_InternalSection(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Maps a null wrapper to a zero HandleRef, so null can be passed straight through to native
    /// code.
    /// </summary>
    internal static HandleRef getCPtr(DEBRep_InternalSection obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Falls back to Dispose when the caller never disposed the wrapper.
    /// </summary>
    ~DEBRep_InternalSection() {
      Dispose();
    }

    /// <summary>
    /// Locks the wrapper and deletes the native section only if owned. It then zeroes the handle so
    /// later calls skip that work. SuppressFinalize runs on every call, so after an explicit
    /// Dispose the finalizer no longer fires.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DEBREP_ConfigurationNode_DEBRep_InternalSection(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public bool WriteBinary {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteBinary_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteBinary_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Enum values cross the native boundary as int: the setter casts to int and the getter casts
    /// the returned int back, so a number with no named member comes back as an unnamed enum value,
    /// not an error.
    /// </summary>
    public OCC.BinTools.BinTools_FormatVersion WriteVersionBin {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteVersionBin_set(swigCPtr, (int)value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        OCC.BinTools.BinTools_FormatVersion ret = (OCC.BinTools.BinTools_FormatVersion)OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteVersionBin_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public OCC.TopTools.TopTools_FormatVersion WriteVersionAscii {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteVersionAscii_set(swigCPtr, (int)value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        OCC.TopTools.TopTools_FormatVersion ret = (OCC.TopTools.TopTools_FormatVersion)OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteVersionAscii_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool WriteTriangles {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteTriangles_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteTriangles_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool WriteNormals {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteNormals_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteNormals_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a native section with ownership true, so this wrapper deletes it on Dispose or
    /// finalization, unlike a section obtained from InternalParameters.
    /// </summary>
    public DEBRep_InternalSection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEBREP_ConfigurationNode_DEBRep_InternalSection(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
}
