namespace OCC.Graphic3d {
  /// <summary>
  /// Reference-counted native object: lifetime is managed by the base transient handle, not by
  /// deleting it from here.
  /// </summary>
  public class Graphic3d_ViewAffinity : OCC.Standard.Standard_Transient {
    public Graphic3d_ViewAffinity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>Transient objects should not be deleted explicitly.</summary>
    protected override void disposeUnused() {
    }
    /// <summary>It does not do anything, just checks that TypeOf() is properly redefined.</summary>
    private void ensureTransientInheritance() {
      // Called only to confirm that TypeOf is redefined for this class.
      checkTransientInheritance();
    }
    
    /// <summary>Default constructor - initializes flags with defaults.</summary>
    public Graphic3d_ViewAffinity() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ViewAffinity(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns TRUE if object is visible in the computer graphics view with specified identification number (ID).
    /// </summary>
    public bool IsVisible(int theViewId) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ViewAffinity_IsVisible(swigCPtr, theViewId);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Defines global flag indicating that object is visible in all views.
    /// </summary>
    public void SetVisible(bool theIsVisible) {
      // The per-view overload below sets one view's flag; this one sets the flag for every view at
      // once.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ViewAffinity_SetVisible__SWIG_0(swigCPtr, theIsVisible);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Defines flag indicating that object is visible in computer graphics view with specified identification number (ID).
    /// </summary>
    public void SetVisible(int theViewId, bool theIsVisible) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ViewAffinity_SetVisible__SWIG_1(swigCPtr, theViewId, theIsVisible);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Dumps the content of me into the stream
    /// </summary>
    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ViewAffinity_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Dumps the content of me into the stream
    /// </summary>
    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ViewAffinity_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public new static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ViewAffinity_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static Graphic3d_ViewAffinity DownCast(OCC.Standard.Standard_Transient T) {
      // The result owns its handle even when the cast fails, so a failed cast yields a wrapper
      // rather than null; check the handle before use.
      Graphic3d_ViewAffinity ret = new Graphic3d_ViewAffinity(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ViewAffinity_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static OCC.Standard.Standard_Type TypeOf() {
      // A new owning wrapper is created on every call.
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ViewAffinity_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
