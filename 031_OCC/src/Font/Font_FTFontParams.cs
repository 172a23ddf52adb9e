/*
 * Wraps a native font-parameters object behind a pointer held in a HandleRef, and forwards each
 * property get and set to a matching OCCwrapCSharpPINVOKE entry point. After each native call the
 * code rethrows any exception the native side left pending. Ownership follows the cMemoryOwn flag:
 * only an owning wrapper deletes the native object in Dispose, and a non-owning one may keep a
 * parent reference. CRef lets callers choose between sharing this wrapper and taking an
 * independent native copy through MakeCopy.
 */
namespace OCC.Font {

using global::System;
using OCC.Graphic3d;
using OCC.SWIG;

public class Font_FTFontParams : IDisposable {
  /// <summary>
  /// AsReference hands back the same wrapper, so changes through it reach the same native object,
  /// while AsCopy goes through MakeCopy and yields a separate, owning wrapper.
  /// </summary>
  public struct CRef
  {
    public Font_FTFontParams Ptr;

    public CRef(Font_FTFontParams ptr) {
      this.Ptr = ptr;
    }

    public Font_FTFontParams AsReference()
    {
      return this.Ptr;
    }

    public Font_FTFontParams AsCopy()
    {
      return this.Ptr.MakeCopy();
    }

  }
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each native call, so the
  /// finalizer cannot run mid-call; Dispose resets it to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting,
  /// so a second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected Object swigParent;

  public Font_FTFontParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Font_FTFontParams(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The parent is stored only for non-owning wrappers, so the object holding the real memory
    // stays reachable while this view exists.
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Font_FTFontParams obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  
  ~Font_FTFontParams() {
     Dispose();
  }

  /// <summary>
  /// The lock keeps an explicit call and the finalizer from racing. Once the handle is zero, later
  /// calls only suppress finalization. A non-owning wrapper just drops its pointer without deleting
  /// anything.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Font_FTFontParams(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint PointSize {
    set {
      OCCwrapCSharpPINVOKE.Font_FTFontParams_PointSize_set(swigCPtr, value);
      // The pending-exception check right after the native call makes a native error surface here
      // as a managed exception rather than being silently lost.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = OCCwrapCSharpPINVOKE.Font_FTFontParams_PointSize_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Resolution {
    set {
      OCCwrapCSharpPINVOKE.Font_FTFontParams_Resolution_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = OCCwrapCSharpPINVOKE.Font_FTFontParams_Resolution_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Font_Hinting FontHinting {
    set {
      // The enum crosses the native boundary as its int value and is cast back to Font_Hinting on
      // get.
      OCCwrapCSharpPINVOKE.Font_FTFontParams_FontHinting_set(swigCPtr, (int)value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCCwrapCSharpPINVOKE.Font_FTFontParams_FontHinting_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (Font_Hinting)ret;
    } 
  }

  public bool ToSynthesizeItalic {
    set {
      OCCwrapCSharpPINVOKE.Font_FTFontParams_ToSynthesizeItalic_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCCwrapCSharpPINVOKE.Font_FTFontParams_ToSynthesizeItalic_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool IsSingleStrokeFont {
    set {
      OCCwrapCSharpPINVOKE.Font_FTFontParams_IsSingleStrokeFont_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCCwrapCSharpPINVOKE.Font_FTFontParams_IsSingleStrokeFont_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The owning wrapper is fully built before the pending check, so if native construction failed,
  /// the exception is thrown from this constructor.
  /// </summary>
  public Font_FTFontParams() : this(OCCwrapCSharpPINVOKE.new_Font_FTFontParams__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Font_FTFontParams(uint thePointSize, uint theResolution) : this(OCCwrapCSharpPINVOKE.new_Font_FTFontParams__SWIG_1(thePointSize, theResolution), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy owns its own native object, so disposing either wrapper leaves the other usable.
  /// </summary>
  public Font_FTFontParams MakeCopy() {
    Font_FTFontParams ret = new Font_FTFontParams(OCCwrapCSharpPINVOKE.Font_FTFontParams_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
