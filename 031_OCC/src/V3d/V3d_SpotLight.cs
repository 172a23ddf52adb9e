/*
 * Wraps a native spot light for .NET code. Each constructor and method passes its arguments over
 * P/Invoke to one native entry point. It then checks SWIGPendingException and rethrows any error
 * recorded on the native side, so that check must follow every call before a result is used.
 * Geometry and color arguments cross as raw handles from getCPtr, and enum arguments cross as
 * their int values. Constructors and value-returning methods wrap the native result with ownership
 * true, so the new managed object is the one that releases that native memory.
 */
using System;
using OCC.SWIG;
using OCC.gp;
using OCC.Quantity;
using OCC.Standard;
using static OCC.SWIG.OCCwrapCSharpPINVOKE;

namespace OCC.V3d {
  public class V3d_SpotLight : V3d_PositionLight {
    /// <summary>
    /// Adopts an existing native pointer, and cMemoryOwn decides whether this wrapper releases it.
    /// Every public constructor below chains here passing true.
    /// </summary>
    public V3d_SpotLight(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    /// <summary>
    /// The empty override means this class adds no release step of its own here.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.V3d_SpotLight_get_type_name();
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The five constructors differ only in which native constructor they select. Each takes a
    /// position plus either a predefined orientation or a gp_Dir, with or without a color.
    /// </summary>
    public V3d_SpotLight(gp_Pnt thePos, V3d_TypeOfOrientation theDirection, Quantity_Color theColor) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_0(gp_Pnt.getCPtr(thePos), (int)theDirection, Quantity_Color.getCPtr(theColor)), true) {
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public V3d_SpotLight(gp_Pnt thePos, V3d_TypeOfOrientation theDirection) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_1(gp_Pnt.getCPtr(thePos), (int)theDirection), true) {
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only the position crosses over, so direction and color are left to the native constructor.
    /// </summary>
    public V3d_SpotLight(gp_Pnt thePos) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_2(gp_Pnt.getCPtr(thePos)), true) {
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public V3d_SpotLight(gp_Pnt thePos, gp_Dir theDirection, Quantity_Color theColor) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_3(gp_Pnt.getCPtr(thePos), gp_Dir.getCPtr(theDirection), Quantity_Color.getCPtr(theColor)), true) {
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public V3d_SpotLight(gp_Pnt thePos, gp_Dir theDirection) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_4(gp_Pnt.getCPtr(thePos), gp_Dir.getCPtr(theDirection)), true) {
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public void SetDirection(V3d_TypeOfOrientation theOrientation) {
      OCCwrapCSharpPINVOKE.V3d_SpotLight_SetDirection__SWIG_0(swigCPtr, (int)theOrientation);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public gp_Pnt Position() {
      // The returned gp_Pnt is marked as owning its native memory (flag true).
      gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.V3d_SpotLight_Position_SWIG_0_0(swigCPtr), true);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the position into the caller's three ref variables instead of allocating a gp_Pnt
    /// wrapper.
    /// </summary>
    public void Position(ref double theX, ref double theY, ref double theZ) {
      OCCwrapCSharpPINVOKE.V3d_SpotLight_Position_SWIG_0_1(swigCPtr, ref theX, ref theY, ref theZ);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public void SetDirection(gp_Dir theDir) {
      OCCwrapCSharpPINVOKE.V3d_SpotLight_SetDirection__SWIG_1_0(swigCPtr, gp_Dir.getCPtr(theDir));
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The components go straight to native code, and nothing here checks or normalizes them.
    /// </summary>
    public void SetDirection(double theVx, double theVy, double theVz) {
      OCCwrapCSharpPINVOKE.V3d_SpotLight_SetDirection__SWIG_1_1(swigCPtr, theVx, theVy, theVz);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public void SetPosition(gp_Pnt thePosition) {
      OCCwrapCSharpPINVOKE.V3d_SpotLight_SetPosition_SWIG_0_0(swigCPtr, gp_Pnt.getCPtr(thePosition));
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public void SetPosition(double theX, double theY, double theZ) {
      OCCwrapCSharpPINVOKE.V3d_SpotLight_SetPosition_SWIG_0_1(swigCPtr, theX, theY, theZ);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public new static V3d_SpotLight DownCast(Standard_Transient T) {
      // The native cast result for T's handle goes into a new wrapper marked as owning. The new
      // modifier hides the base class static of the same name.
      V3d_SpotLight ret = new V3d_SpotLight(OCCwrapCSharpPINVOKE.V3d_SpotLight_DownCast(Standard_Transient.getCPtr(T)), true);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public new static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.V3d_SpotLight_TypeOf(), true);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
