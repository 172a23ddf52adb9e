/*
 * Wraps a native gradient background behind a managed class. Constructors create the native
 * object, and each method forwards the stored handle through OCCwrapCSharpPINVOKE, then rethrows
 * any pending native error as a managed exception. This class keeps its own typed pointer while
 * the Aspect_Background base keeps the upcast one. Dispose frees the native object at most once
 * and then lets the base clear its state. CRef lets callers choose between sharing this wrapper
 * and taking a native copy.
 */
namespace OCC.Aspect
{

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Aspect_GradientBackground : Aspect_Background {
  /// <summary>
  /// Pointer typed as the gradient background itself. The base holds the upcast pointer to the same
  /// native object. Zeroed after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class stores the raw
  /// one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public Aspect_GradientBackground(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Aspect_GradientBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public Aspect_GradientBackground(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Aspect_GradientBackground_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(Aspect_GradientBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~Aspect_GradientBackground() {
    Dispose();
  }
  
  /// <summary>
  /// Locked so disposal and finalization cannot both delete. The owner flag is cleared before the
  /// delete and the handle is zeroed after it, so a repeat call only reaches the base Dispose. A
  /// non-owning wrapper just drops its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Aspect_GradientBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public Aspect_GradientBackground() : this(OCCwrapCSharpPINVOKE.new_Aspect_GradientBackground__SWIG_0(), true) {
    // Native errors are recorded rather than thrown across the boundary, so every call is followed
    // by this check, which raises the stored exception on the managed side.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_GradientBackground(Quantity.Quantity_Color theColor1, Quantity.Quantity_Color theColor2, Aspect_GradientFillMethod theMethod) : this(OCCwrapCSharpPINVOKE.new_Aspect_GradientBackground__SWIG_1(Quantity.Quantity_Color.getCPtr(theColor1), Quantity.Quantity_Color.getCPtr(theColor2), (int)theMethod), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_GradientBackground(Quantity.Quantity_Color theColor1, Quantity.Quantity_Color theColor2) : this(OCCwrapCSharpPINVOKE.new_Aspect_GradientBackground__SWIG_2(Quantity.Quantity_Color.getCPtr(theColor1), Quantity.Quantity_Color.getCPtr(theColor2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColors(Quantity.Quantity_Color theColor1, Quantity.Quantity_Color theColor2, Aspect_GradientFillMethod theMethod) {
    OCCwrapCSharpPINVOKE.Aspect_GradientBackground_SetColors__SWIG_0(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor1), Quantity.Quantity_Color.getCPtr(theColor2), (int)theMethod);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColors(Quantity.Quantity_Color theColor1, Quantity.Quantity_Color theColor2) {
    OCCwrapCSharpPINVOKE.Aspect_GradientBackground_SetColors__SWIG_1(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor1), Quantity.Quantity_Color.getCPtr(theColor2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref parameters are never reassigned. Only the handles of the two existing Quantity_Color
  /// objects reach the native call, so any output must go into those objects.
  /// </summary>
  public void Colors(ref Quantity.Quantity_Color theColor1, ref Quantity.Quantity_Color theColor2) {
    OCCwrapCSharpPINVOKE.Aspect_GradientBackground_Colors(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor1), Quantity.Quantity_Color.getCPtr(theColor2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_GradientFillMethod BgGradientFillMethod() {
    Aspect_GradientFillMethod ret = (Aspect_GradientFillMethod)OCCwrapCSharpPINVOKE.Aspect_GradientBackground_BgGradientFillMethod(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Aspect_GradientBackground_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Aspect_GradientBackground_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base MakeCopy to return the derived type. The new wrapper owns the native copy and
  /// deletes it on Dispose.
  /// </summary>
  public new Aspect_GradientBackground MakeCopy() {
    Aspect_GradientBackground ret = new Aspect_GradientBackground(OCCwrapCSharpPINVOKE.Aspect_GradientBackground_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base CRef so the derived type is kept. AsReference shares this wrapper, while AsCopy
  /// builds an independent owning one and throws NullReferenceException if Ptr is null.
  /// </summary>
  public new struct CRef
  {
    public Aspect_GradientBackground Ptr;
    public CRef(Aspect_GradientBackground ptr) { Ptr = ptr; }
    public Aspect_GradientBackground AsReference() { return Ptr; }
    public Aspect_GradientBackground AsCopy() { return Ptr.MakeCopy(); }
  };
}

}
