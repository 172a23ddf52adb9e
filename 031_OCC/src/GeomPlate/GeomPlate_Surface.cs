/*
 * Wraps a native surface from the Geom_Surface family, built from an initial surface and a
 * Plate_Plate object. CallSurfinit returns the initial surface as a plain Geom_Surface wrapper,
 * and SetBounds sends four parameter limits. RealBounds and Constraints fill variables the caller
 * provides, and static members give the type name, the runtime type and a downcast. Every native
 * call is followed by a check that rethrows any pending native error.
 */
using System;
using OCC.Geom;
using OCC.Plate;
using OCC.Standard;
using OCC.SWIG;
using OCC.TColgp;

namespace OCC.GeomPlate {
  public class GeomPlate_Surface : Geom_Surface {
    /// <summary>
    /// Pointer constructor, also used by DownCast; ownership is handled by the base class.
    /// </summary>
    public GeomPlate_Surface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public GeomPlate_Surface(Geom_Surface Surfinit, Plate_Plate Surfinter) : this(OCCwrapCSharpPINVOKE.new_GeomPlate_Surface(Standard_Transient.getCPtr(Surfinit), Plate_Plate.getCPtr(Surfinter)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom_Surface CallSurfinit() {
      // Wrapped as a base Geom_Surface that owns its pointer, not as a derived type, so subclass
      // members are reachable only after a DownCast.
      Geom_Surface ret = new Geom_Surface(OCCwrapCSharpPINVOKE.GeomPlate_Surface_CallSurfinit(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetBounds(double Umin, double Umax, double Vmin, double Vmax) {
      OCCwrapCSharpPINVOKE.GeomPlate_Surface_SetBounds(swigCPtr, Umin, Umax, Vmin, Vmax);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RealBounds(ref double U1, ref double U2, ref double V1, ref double V2) {
      // The four doubles are marshalled by reference, so their current values go in and native
      // code writes the bounds straight into the caller's variables.
      OCCwrapCSharpPINVOKE.GeomPlate_Surface_RealBounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Constraints(ref TColgp_SequenceOfXY Seq) {
      // Seq is not reassigned; the native call fills the sequence it already refers to.
      OCCwrapCSharpPINVOKE.GeomPlate_Surface_Constraints(swigCPtr, TColgp_SequenceOfXY.getCPtr(Seq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.GeomPlate_Surface_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static GeomPlate_Surface DownCast(Standard_Transient T) {
      GeomPlate_Surface ret = new GeomPlate_Surface(OCCwrapCSharpPINVOKE.GeomPlate_Surface_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.GeomPlate_Surface_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
