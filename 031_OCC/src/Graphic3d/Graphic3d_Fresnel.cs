/*
 * Wraps a native Fresnel reflectance object behind a handle, with static factories that build it
 * from a specular colour, a constant reflection, a dielectric refraction index or conductor
 * indices, and with calls to read its model type, serialize it to a Vec4, dump it as JSON or copy
 * it. Each native call is followed by a pending-exception check, which rethrows any error raised
 * on the native side before the result is used. A flag records whether this wrapper owns the
 * native memory, and only owning wrappers delete it on dispose or finalization.
 */
namespace OCC.Graphic3d {

using System;
using System.Runtime.InteropServices;

public class Graphic3d_Fresnel : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the delete so a later
  /// Dispose or the finalizer cannot delete it twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the object that owns the native memory stays reachable
  /// while this wrapper borrows it.
  /// </summary>
  protected object swigParent;

  public Graphic3d_Fresnel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only when cMemoryOwn is false; owning wrappers ignore it.
  /// </summary>
  public Graphic3d_Fresnel(IntPtr cPtr, bool cMemoryOwn, object Parent)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
    {
        swigParent = Parent;
    }
   }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing in C#.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_Fresnel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_Fresnel() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose against the finalizer running Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Fresnel(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so this wrapper no longer points at
        // memory it does not own.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed, the finalizer need not run again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object and marks this wrapper as its owner.
  /// </summary>
  public Graphic3d_Fresnel() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Fresnel(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Graphic3d_Fresnel CreateSchlick(Graphic3d_Vec3 theSpecularColor) {
    Graphic3d_Fresnel ret = new Graphic3d_Fresnel(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Fresnel_CreateSchlick(Graphic3d_Vec3.getCPtr(theSpecularColor)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Fresnel CreateConstant(float theReflection) {
    Graphic3d_Fresnel ret = new Graphic3d_Fresnel(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Fresnel_CreateConstant(theReflection), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Fresnel CreateDielectric(float theRefractionIndex) {
    Graphic3d_Fresnel ret = new Graphic3d_Fresnel(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Fresnel_CreateDielectric(theRefractionIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar overload; the Vec3 overload below passes per-channel indices through their handles.
  /// </summary>
  public static Graphic3d_Fresnel CreateConductor(float theRefractionIndex, float theAbsorptionIndex) {
    Graphic3d_Fresnel ret = new Graphic3d_Fresnel(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Fresnel_CreateConductor__SWIG_0(theRefractionIndex, theAbsorptionIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Fresnel CreateConductor(Graphic3d_Vec3 theRefractionIndex, Graphic3d_Vec3 theAbsorptionIndex) {
    Graphic3d_Fresnel ret = new Graphic3d_Fresnel(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Fresnel_CreateConductor__SWIG_1(Graphic3d_Vec3.getCPtr(theRefractionIndex), Graphic3d_Vec3.getCPtr(theAbsorptionIndex)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec4 Serialize() {
    // The serialized Vec4 comes back as a new owning wrapper.
    Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Fresnel_Serialize(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_FresnelModel FresnelType() {
    // The native integer result is cast straight to the enum.
    Graphic3d_FresnelModel ret = (Graphic3d_FresnelModel)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Fresnel_FresnelType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Fresnel_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above but calls a separate native entry that takes no depth.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Fresnel_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Fresnel MakeCopy() {
    // The copy gets its own owning wrapper, so it is disposed independently of this one.
    Graphic3d_Fresnel ret = new Graphic3d_Fresnel(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Fresnel_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lets a caller choose between sharing this wrapper and taking a native copy.
  /// </summary>
  public struct CRef {
    public Graphic3d_Fresnel Ptr;
    public CRef(Graphic3d_Fresnel ptr) {
      Ptr=ptr;
    }

    public Graphic3d_Fresnel AsReference() {
      return Ptr;
    }

    public Graphic3d_Fresnel AsCopy() {
      // Throws NullReferenceException if Ptr is null.
      return this.Ptr.MakeCopy();
    }
  }
}
}
