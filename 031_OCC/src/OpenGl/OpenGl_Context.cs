/*
 * Exposes a native OpenGL rendering context to C# by forwarding every call through
 * OCCwrapCSharpPINVOKE with the wrapped native pointer swigCPtr. Each call follows the same
 * sequence: run the native entry point, check SWIGPendingException.Pending, rethrow any exception
 * the native side recorded, and only then return the value. Constructors get a native object from
 * the matching new_ entry point and wrap it with ownership true. Static members (ReadGlVersion,
 * the two-string CheckExtension, DownCast, TypeOf) need no instance pointer.
 */
using OCC.TCollection;
using OCC.SWIG;
using OCC.Standard;
using System;
namespace OCC.OpenGl {
public class OpenGl_Context : Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn goes unchanged to Standard_Transient, which
  /// decides whether disposing this wrapper releases the native object.
  /// </summary>
  public OpenGl_Context(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no cleanup step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// theCaps is turned into a raw pointer with Standard_Transient.getCPtr and passed to the native
  /// constructor. The result is wrapped with ownership true.
  /// </summary>
  public OpenGl_Context(OpenGl_Caps theCaps) : this(OCCwrapCSharpPINVOKE.new_OpenGl_Context__SWIG_0(Standard_Transient.getCPtr(theCaps)), true) {
    // Native code cannot throw across the interop boundary, so any error it recorded is rethrown
    // here, after the wrapper is already built.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the constructor above, but uses the native overload that takes no caps argument.
  /// </summary>
  public OpenGl_Context() : this(OCCwrapCSharpPINVOKE.new_OpenGl_Context__SWIG_1(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void forcedRelease() {
    OCCwrapCSharpPINVOKE.OpenGl_Context_forcedRelease(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Share(OpenGl_Context theShareCtx) {
    OCCwrapCSharpPINVOKE.OpenGl_Context_Share(swigCPtr, Standard_Transient.getCPtr(theShareCtx));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is passed unchanged to the native Init overload, and its boolean result is returned
  /// only after the pending-exception check.
  /// </summary>
  public bool Init(bool theIsCoreProfile) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_Init__SWIG_0(swigCPtr, theIsCoreProfile);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point that takes no profile flag. It does not forward to
  /// Init(bool).
  /// </summary>
  public bool Init() {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_Init__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValid() {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_IsValid(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free. The two results come back through the ref arguments, so C# requires
  /// both variables to be assigned before the call.
  /// </summary>
  public static void ReadGlVersion(ref int theGlVerMajor, ref int theGlVerMinor) {
    OCCwrapCSharpPINVOKE.OpenGl_Context_ReadGlVersion(ref theGlVerMajor, ref theGlVerMinor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Instance overload that checks the name against this context's own data through swigCPtr.
  /// </summary>
  public bool CheckExtension(string theExtName) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_CheckExtension__SWIG_0(swigCPtr, theExtName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static overload that searches the caller-supplied extension string for theExtName, without
  /// needing a context.
  /// </summary>
  public static bool CheckExtension(string theExtString, string theExtName) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_CheckExtension__SWIG_1(theExtString, theExtName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes major and minor as separate ints to the native comparison, for example (3, 2), and
  /// returns its boolean unchanged.
  /// </summary>
  public bool IsGlGreaterEqual(int theVerMajor, int theVerMinor) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_IsGlGreaterEqual(swigCPtr, theVerMajor, theVerMinor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ResetErrors() {
    OCCwrapCSharpPINVOKE.OpenGl_Context_ResetErrors(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsCurrent() {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_IsCurrent(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool MakeCurrent() {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_MakeCurrent(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SwapBuffers() {
    OCCwrapCSharpPINVOKE.OpenGl_Context_SwapBuffers(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool SetSwapInterval(int theInterval) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_SetSwapInterval(swigCPtr, theInterval);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRender() {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_IsRender(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsFeedback() {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_IsFeedback(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is an unsigned 32-bit value, so it is returned as uint, not int.
  /// </summary>
  public uint AvailableMemory() {
    uint ret = OCCwrapCSharpPINVOKE.OpenGl_Context_AvailableMemory(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned native string is wrapped with ownership true, so the caller's
  /// TCollection_AsciiString controls its lifetime.
  /// </summary>
  public TCollection_AsciiString MemoryInfo() {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.OpenGl_Context_MemoryInfo(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int TextureWrapClamp() {
    int ret = OCCwrapCSharpPINVOKE.OpenGl_Context_TextureWrapClamp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int MaxDegreeOfAnisotropy() {
    int ret = OCCwrapCSharpPINVOKE.OpenGl_Context_MaxDegreeOfAnisotropy(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int MaxTextureSize() {
    int ret = OCCwrapCSharpPINVOKE.OpenGl_Context_MaxTextureSize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int MaxClipPlanes() {
    int ret = OCCwrapCSharpPINVOKE.OpenGl_Context_MaxClipPlanes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ToUseVbo() {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_ToUseVbo(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasStereoBuffers() {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_HasStereoBuffers(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDebugContext() {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_Context_IsDebugContext(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void EnableFeatures() {
    OCCwrapCSharpPINVOKE.OpenGl_Context_EnableFeatures(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisableFeatures() {
    OCCwrapCSharpPINVOKE.OpenGl_Context_DisableFeatures(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// T is converted with Standard_Transient.getCPtr. Whatever pointer the native cast returns is
  /// wrapped with ownership true.
  /// </summary>
  public static OpenGl_Context DownCast(Standard_Transient T) {
    OpenGl_Context ret = new OpenGl_Context(OCCwrapCSharpPINVOKE.OpenGl_Context_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance is needed. The returned Standard_Type wrapper owns its native pointer.
  /// </summary>
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.OpenGl_Context_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
