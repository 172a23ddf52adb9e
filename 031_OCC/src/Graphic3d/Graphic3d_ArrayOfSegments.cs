/*
 * Wraps a native segment-array object for managed code. Each public constructor calls a native
 * factory and hands the returned pointer to the pointer-taking constructor with ownership set to
 * true. It then rethrows any exception the native side left pending. The static members follow the
 * same pattern for type queries and down-casting, so every path into native code ends with the
 * pending-exception check before a result is used.
 */
namespace OCC.Graphic3d {
  public class Graphic3d_ArrayOfSegments : Graphic3d_ArrayOfPrimitives {
    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn tells the base wrapper whether this object is
    /// responsible for the native memory, and every public constructor below passes true.
    /// </summary>
    public Graphic3d_ArrayOfSegments(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }


  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }    public static string get_type_name() {
      // The pending check has to follow the native call so that an error raised during it surfaces
      // here as a managed exception rather than being returned as an ordinary string.
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfSegments_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    /// <summary>
    /// C# picks the native entry point from the argument count and types: new
    /// Graphic3d_ArrayOfSegments(8, 6, 0) reaches __SWIG_0 with an integer flags value, while (8,
    /// 6, true) reaches __SWIG_1 with the boolean switch.
    /// </summary>
    public Graphic3d_ArrayOfSegments(int theMaxVertexs, int theMaxEdges, int theArrayFlags) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfSegments__SWIG_0(theMaxVertexs, theMaxEdges, theArrayFlags), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public Graphic3d_ArrayOfSegments(int theMaxVertexs, int theMaxEdges, bool theHasVColors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfSegments__SWIG_1(theMaxVertexs, theMaxEdges, theHasVColors), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public Graphic3d_ArrayOfSegments(int theMaxVertexs, int theMaxEdges) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfSegments__SWIG_2(theMaxVertexs, theMaxEdges), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// Only the single count is forwarded; whatever the other forms receive explicitly is left to
    /// the native factory __SWIG_3.
    /// </summary>
    public Graphic3d_ArrayOfSegments(int theMaxVertexs) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfSegments__SWIG_3(theMaxVertexs), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public static Graphic3d_ArrayOfSegments DownCast(OCC.Standard.Standard_Transient T) {
      // The returned pointer gets its own wrapper with ownership true, independent of the wrapper
      // passed in as T, so the two are separate managed objects.
      Graphic3d_ArrayOfSegments ret = new Graphic3d_ArrayOfSegments(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfSegments_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfSegments_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
