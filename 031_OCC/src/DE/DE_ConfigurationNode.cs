/*
 * Wraps a native transient configuration node that describes one format and vendor pair, loads and
 * saves its settings, and builds a provider from them. Every member forwards to one native entry
 * point with the node handle and then rethrows any native exception left pending. Handle lifetime
 * comes from the Standard_Transient base. Global unit settings sit in the nested DE_SectionGlobal,
 * which keeps its own handle and ownership flag and reaches the node only through the
 * GlobalParameters property.
 */
namespace OCC.DE {
using System;
using System.Runtime.InteropServices;

public class DE_ConfigurationNode : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Passes the pointer and ownership flag to the base, which holds swigCPtr.
  /// </summary>
  public DE_ConfigurationNode(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: the node keeps no resources beyond what the base releases.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Only forwards to the base class check.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static, so it needs no node instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Load overloads take a resource path, no argument and a context, and each maps to its
  /// own native entry point.
  /// </summary>
  public virtual bool Load(OCC.TCollection.TCollection_AsciiString theResourcePath) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_Load__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theResourcePath));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Load() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_Load__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The context is passed through the Standard_Transient handle lookup because it is converted as
  /// a transient object.
  /// </summary>
  public virtual bool Load(DE_ConfigurationContext theResource) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_Load__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theResource));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual, and returns success as a bool, whereas the parameterless Save returns the saved
  /// text.
  /// </summary>
  public bool Save(OCC.TCollection.TCollection_AsciiString theResourcePath) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_Save__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theResourcePath));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.TCollection.TCollection_AsciiString Save() {
    // The text comes back as a string wrapper created with ownership true.
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_Save__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DE_Provider BuildProvider() {
    // The provider wrapper is created with ownership true, so the caller should dispose it.
    DE_Provider ret = new DE_Provider(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_BuildProvider(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DE_ConfigurationNode Copy() {
    // The result is always typed as DE_ConfigurationNode, whatever the native object's actual
    // class, and owns its handle; use DownCast-style checks through the base for more.
    DE_ConfigurationNode ret = new DE_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_Copy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool UpdateLoad(bool theToImport, bool theToKeep) {
    // Both flags reach the native call unchanged; no combination is checked here.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_UpdateLoad(swigCPtr, theToImport, theToKeep);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsImportSupported() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_IsImportSupported(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsExportSupported() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_IsExportSupported(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.TCollection.TCollection_AsciiString GetFormat() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_GetFormat(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.TCollection.TCollection_AsciiString GetVendor() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_GetVendor(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.TColStd.TColStd_ListOfAsciiString GetExtensions() {
    OCC.TColStd.TColStd_ListOfAsciiString ret = new OCC.TColStd.TColStd_ListOfAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_GetExtensions(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool CheckExtension(OCC.TCollection.TCollection_AsciiString theExtension) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_CheckExtension(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theExtension));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool CheckContent(OCC.NCollection.NCollection_Buffer theBuffer) {
    // The buffer goes through the Standard_Transient handle lookup, as it is handled as a
    // transient object.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_CheckContent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theBuffer));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEnabled() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_IsEnabled(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter name says loaded, but the value goes to the native enabled setter that IsEnabled
  /// reads.
  /// </summary>
  public void SetEnabled(bool theIsLoaded) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_SetEnabled(swigCPtr, theIsLoaded);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void CustomActivation(OCC.TColStd.TColStd_ListOfAsciiString arg0) {
    // The list is passed by handle; no copy is taken on the managed side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_CustomActivation(swigCPtr, OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(arg0));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DE_ConfigurationNode.DE_SectionGlobal GlobalParameters {
    set {
      // A null value is sent as a zero handle, following DE_SectionGlobal.getCPtr.
      OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_GlobalParameters_set(swigCPtr, DE_ConfigurationNode.DE_SectionGlobal.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_GlobalParameters_get(swigCPtr);
      // A zero pointer gives null; otherwise the wrapper is non-owning and stores no reference to
      // this node, so disposing it leaves the native section alone.
      DE_ConfigurationNode.DE_SectionGlobal ret = (cPtr == IntPtr.Zero) ? null : new DE_ConfigurationNode.DE_SectionGlobal(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static DE_ConfigurationNode DownCast(OCC.Standard.Standard_Transient T) {
    // No zero check here, unlike the GlobalParameters getter, so the result is never null in C#,
    // even when the native cast yields no object.
    DE_ConfigurationNode ret = new DE_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and marked new, it hides the base TypeOf, and the returned type wrapper is owning.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Unlike the node, this class is not transient-based; it keeps its own handle and ownership
    /// flag.
    /// </summary>
    public class DE_SectionGlobal : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Internal, so outside code gets instances only from GlobalParameters or the public
    /// constructor.
    /// </summary>
    internal DE_SectionGlobal(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(DE_ConfigurationNode.DE_SectionGlobal obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~DE_SectionGlobal() {
    Dispose();
    }

    /// <summary>
    /// Same one-time release as the iterator: delete only when owning, then zero the handle and
    /// suppress finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DE_ConfigurationNode_DE_SectionGlobal(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Reads and writes the native field directly; the value is not range-checked on this side.
    /// </summary>
    public double LengthUnit {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_DE_SectionGlobal_LengthUnit_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_DE_SectionGlobal_LengthUnit_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same direct field access as LengthUnit, with no conversion between the two values here.
    /// </summary>
    public double SystemUnit {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_DE_SectionGlobal_SystemUnit_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationNode_DE_SectionGlobal_SystemUnit_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates an owning native section; assigning it to GlobalParameters passes its handle to the
    /// node's setter.
    /// </summary>
    public DE_SectionGlobal() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ConfigurationNode_DE_SectionGlobal(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
