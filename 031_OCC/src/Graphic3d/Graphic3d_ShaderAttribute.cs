/*
 * Wraps a native shader attribute that pairs a name string with an integer location; it is built
 * from both values and read back through Name and Location. It derives from Standard_Transient, so
 * the handle and its disposal come from that base class. Each accessor forwards the handle to one
 * native call and rethrows any error recorded during it. The static get_type_name, TypeOf and
 * DownCast hide the base class statics of the same names with versions bound to this type.
 */
namespace OCC.Graphic3d {
  public class Graphic3d_ShaderAttribute : OCC.Standard.Standard_Transient {
    public Graphic3d_ShaderAttribute(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overrides the base class hook with an empty body, so this class runs nothing extra when the
    /// base calls it.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public Graphic3d_ShaderAttribute(OCC.TCollection.TCollection_AsciiString theName, int theLocation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderAttribute(OCC.TCollection.TCollection_AsciiString.getCPtr(theName), theLocation), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TCollection.TCollection_AsciiString Name() {
      // A new owning string wrapper is created on every call, so callers get a separate C# object
      // each time.
      OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttribute_Name(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Location() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttribute_Location(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttribute_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Graphic3d_ShaderAttribute DownCast(OCC.Standard.Standard_Transient T) {
      // Wraps whatever pointer the native cast returns as owned; a null T is passed on as a zero
      // handle.
      Graphic3d_ShaderAttribute ret = new Graphic3d_ShaderAttribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttribute_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OCC.Standard.Standard_Type TypeOf() {
      // The type descriptor is wrapped fresh and owned on every call.
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderAttribute_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
