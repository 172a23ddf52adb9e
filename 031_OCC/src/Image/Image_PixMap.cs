/*
 * Exposes a native pixel-map object to .NET. Each member forwards its arguments to a matching
 * entry point in OCCwrapCSharpPINVOKE. Instance members pass this object's native handle,
 * swigCPtr, which the base class holds, and returned native pointers are wrapped in new managed
 * objects marked as owners. After every native call the code checks SWIGPendingException.Pending
 * and rethrows the stored exception, so a native error becomes a managed exception before any
 * result is returned. The Init* methods set format and dimensions; the accessors hand back sizes,
 * enum values or raw IntPtr addresses that callers must marshal themselves.
 */
namespace OCC.Image {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

/// <summary>
/// Wrapper over one native image instance; lifetime and handle storage come from
/// Standard_Transient, and every member here delegates to the native side.
/// </summary>
public class Image_PixMap : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn tells the base class whether this managed object
  /// owns the native instance; every factory method in this class passes true.
  /// </summary>
  public Image_PixMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
  {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds nothing to whatever cleanup step the base
  /// class calls here.
  /// </summary>
  protected override void disposeUnused()
  {
  }

  /// <summary>
  /// Delegates to the base-class check on the transient hierarchy; it takes no arguments and
  /// touches no state of its own.
  /// </summary>
  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static, so it needs no instance. Like every call below, it throws the pending native exception
  /// in place of returning a result.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Image_PixMap_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports a property of the running process, not of any image, so the same answer holds for all
  /// instances.
  /// </summary>
  public static bool IsBigEndianHost() {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_IsBigEndianHost();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static overload keyed by format alone. The enum crosses the boundary as its int value. The
  /// parameterless instance overload further down asks the native object for its own current format
  /// instead.
  /// </summary>
  public static uint SizePixelBytes(Image_Format thePixelFormat) {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_SizePixelBytes__SWIG_0((int)thePixelFormat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helpers such as this one, ToBlackWhite and FlipY act on the image passed in, not on a
  /// receiver; getCPtr turns the managed argument into its native handle. The bool comes straight
  /// from native code.
  /// </summary>
  public static bool SwapRgbaBgra(Image_PixMap theImage) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_SwapRgbaBgra(OCC.Standard.Standard_Transient.getCPtr(theImage));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the pending-exception check is the only way a native failure shows up to
  /// the caller.
  /// </summary>
  public static void ToBlackWhite(Image_PixMap theImage) {
    OCCwrapCSharpPINVOKE.Image_PixMap_ToBlackWhite(OCC.Standard.Standard_Transient.getCPtr(theImage));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool FlipY(Image_PixMap theImage) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_FlipY(OCC.Standard.Standard_Transient.getCPtr(theImage));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned allocator wrapper is created with ownership set to true, so a new managed object
  /// is produced on each call.
  /// </summary>
  public static NCollection.NCollection_BaseAllocator DefaultAllocator() {
    NCollection.NCollection_BaseAllocator ret = new NCollection.NCollection_BaseAllocator(OCCwrapCSharpPINVOKE.Image_PixMap_DefaultAllocator(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two overloads with one name; C# picks between them by the enum type of the argument, and each
  /// goes to its own native entry point.
  /// </summary>
  public static string ImageFormatToString(Image_Format theFormat) {
    string ret = OCCwrapCSharpPINVOKE.Image_PixMap_ImageFormatToString__SWIG_0((int)theFormat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string ImageFormatToString(Image_CompressedFormat theFormat) {
    string ret = OCCwrapCSharpPINVOKE.Image_PixMap_ImageFormatToString__SWIG_1((int)theFormat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theRawValue is wrapped in a HandleRef with a null owner, so the pointer is passed as a bare
  /// address and no managed object is kept alive for it. The result is a fresh, owning colour
  /// wrapper.
  /// </summary>
  public static Quantity.Quantity_ColorRGBA ColorFromRawPixel(IntPtr theRawValue, Image_Format theFormat, bool theToLinearize) {
    Quantity.Quantity_ColorRGBA ret = new Quantity.Quantity_ColorRGBA(OCCwrapCSharpPINVOKE.Image_PixMap_ColorFromRawPixel__SWIG_0(new HandleRef(null, theRawValue), (int)theFormat, theToLinearize), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shorter overload calls a separate native entry point, so whatever value stands in for
  /// theToLinearize is chosen on the native side, not here.
  /// </summary>
  public static Quantity.Quantity_ColorRGBA ColorFromRawPixel(IntPtr theRawValue, Image_Format theFormat) {
    Quantity.Quantity_ColorRGBA ret = new Quantity.Quantity_ColorRGBA(OCCwrapCSharpPINVOKE.Image_PixMap_ColorFromRawPixel__SWIG_1(new HandleRef(null, theRawValue), (int)theFormat), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through theRawValue; only the address is sent, so the caller is responsible for what
  /// that address refers to.
  /// </summary>
  public static void ColorToRawPixel(IntPtr theRawValue, Image_Format theFormat, Quantity.Quantity_ColorRGBA theColor, bool theToDeLinearize) {
    OCCwrapCSharpPINVOKE.Image_PixMap_ColorToRawPixel__SWIG_0(new HandleRef(null, theRawValue), (int)theFormat, Quantity.Quantity_ColorRGBA.getCPtr(theColor), theToDeLinearize);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same call without theToDeLinearize; the value used in its place is chosen natively, as with
  /// the other shortened overloads.
  /// </summary>
  public static void ColorToRawPixel(IntPtr theRawValue, Image_Format theFormat, Quantity.Quantity_ColorRGBA theColor) {
    OCCwrapCSharpPINVOKE.Image_PixMap_ColorToRawPixel__SWIG_1(new HandleRef(null, theRawValue), (int)theFormat, Quantity.Quantity_ColorRGBA.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast back to Image_Format without range checking; C# allows an int that
  /// matches no named member to flow through unchanged.
  /// </summary>
  public Image_Format Format() {
    int ret = OCCwrapCSharpPINVOKE.Image_PixMap_Format(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (Image_Format)ret;
  }

  /// <summary>
  /// Sends the format as its int value; this wrapper does no validation against current storage.
  /// </summary>
  public void SetFormat(Image_Format thePixelFormat) {
    OCCwrapCSharpPINVOKE.Image_PixMap_SetFormat(swigCPtr, (int)thePixelFormat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width, Height and Depth, like SizeX, SizeY and SizeZ, each cross the boundary separately; use
  /// SizeXYZ to fetch all three in one call.
  /// </summary>
  public uint Width() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_Width(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Height() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_Height(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Depth() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_Depth(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint SizeX() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_SizeX(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint SizeY() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_SizeY(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint SizeZ() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_SizeZ(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning vector wrapper; changing it does not resize the image unless it is passed
  /// back to an Init*3D method.
  /// </summary>
  public NCollection.NCollection_Vec3_Standard_Size SizeXYZ() {
    NCollection.NCollection_Vec3_Standard_Size ret = new NCollection.NCollection_Vec3_Standard_Size(OCCwrapCSharpPINVOKE.Image_PixMap_SizeXYZ(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A floating-point value computed natively from the image's stored dimensions; nothing is cached
  /// on the managed side.
  /// </summary>
  public double Ratio() {
    double ret = OCCwrapCSharpPINVOKE.Image_PixMap_Ratio(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object each time; no emptiness flag is kept in managed code.
  /// </summary>
  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native instance first, then checks for a pending exception; if one is pending the
  /// constructor throws after the base has already received the pointer.
  /// </summary>
  public Image_PixMap() : this(OCCwrapCSharpPINVOKE.new_Image_PixMap(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Coordinates are signed ints here, unlike the uint indices the raw-value accessors take. Each
  /// call yields a separate, owning colour wrapper.
  /// </summary>
  public Quantity.Quantity_ColorRGBA PixelColor(int theX, int theY, bool theToLinearize) {
    Quantity.Quantity_ColorRGBA ret = new Quantity.Quantity_ColorRGBA(OCCwrapCSharpPINVOKE.Image_PixMap_PixelColor__SWIG_0(swigCPtr, theX, theY, theToLinearize), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits theToLinearize; that value is chosen natively.
  /// </summary>
  public Quantity.Quantity_ColorRGBA PixelColor(int theX, int theY) {
    Quantity.Quantity_ColorRGBA ret = new Quantity.Quantity_ColorRGBA(OCCwrapCSharpPINVOKE.Image_PixMap_PixelColor__SWIG_1(swigCPtr, theX, theY), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four SetPixelColor overloads accept either an RGB Quantity_Color or an RGBA
  /// Quantity_ColorRGBA, with or without the de-linearize flag. Each maps to its own native entry
  /// point.
  /// </summary>
  public void SetPixelColor(int theX, int theY, Quantity.Quantity_Color theColor, bool theToDeLinearize) {
    OCCwrapCSharpPINVOKE.Image_PixMap_SetPixelColor__SWIG_0(swigCPtr, theX, theY, Quantity.Quantity_Color.getCPtr(theColor), theToDeLinearize);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPixelColor(int theX, int theY, Quantity.Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.Image_PixMap_SetPixelColor__SWIG_1(swigCPtr, theX, theY, Quantity.Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPixelColor(int theX, int theY, Quantity.Quantity_ColorRGBA theColor, bool theToDeLinearize) {
    OCCwrapCSharpPINVOKE.Image_PixMap_SetPixelColor__SWIG_2(swigCPtr, theX, theY, Quantity.Quantity_ColorRGBA.getCPtr(theColor), theToDeLinearize);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPixelColor(int theX, int theY, Quantity.Quantity_ColorRGBA theColor) {
    OCCwrapCSharpPINVOKE.Image_PixMap_SetPixelColor__SWIG_3(swigCPtr, theX, theY, Quantity.Quantity_ColorRGBA.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The data pointer goes over as a HandleRef with a null owner, so nothing managed is pinned or
  /// kept alive by this call. The bool result is whatever native code reports.
  /// </summary>
  public virtual bool InitWrapper(Image_Format thePixelFormat, IntPtr theDataPtr, uint theSizeX, uint theSizeY, uint theSizeRowBytes) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitWrapper__SWIG_0(swigCPtr, (int)thePixelFormat, new HandleRef(null, theDataPtr), theSizeX, theSizeY, theSizeRowBytes);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits theSizeRowBytes; the row pitch is settled on the native side.
  /// </summary>
  public virtual bool InitWrapper(Image_Format thePixelFormat, IntPtr theDataPtr, uint theSizeX, uint theSizeY) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitWrapper__SWIG_1(swigCPtr, (int)thePixelFormat, new HandleRef(null, theDataPtr), theSizeX, theSizeY);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets format and dimensions without a data pointer. The bool is the native success result and
  /// is not checked here.
  /// </summary>
  public virtual bool InitTrash(Image_Format thePixelFormat, uint theSizeX, uint theSizeY, uint theSizeRowBytes) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitTrash__SWIG_0(swigCPtr, (int)thePixelFormat, theSizeX, theSizeY, theSizeRowBytes);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits theSizeRowBytes; the row pitch is settled on the native side.
  /// </summary>
  public virtual bool InitTrash(Image_Format thePixelFormat, uint theSizeX, uint theSizeY) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitTrash__SWIG_1(swigCPtr, (int)thePixelFormat, theSizeX, theSizeY);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the other image's native handle, so the operation runs entirely between native objects.
  /// </summary>
  public virtual bool InitCopy(Image_PixMap theCopy) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitCopy(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCopy));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// InitZero overloads drop trailing arguments from right to left: first theValue, then
  /// theSizeRowBytes. Each reaches a distinct native entry point.
  /// </summary>
  public bool InitZero(Image_Format thePixelFormat, uint theSizeX, uint theSizeY, uint theSizeRowBytes, byte theValue) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitZero__SWIG_0(swigCPtr, (int)thePixelFormat, theSizeX, theSizeY, theSizeRowBytes, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InitZero(Image_Format thePixelFormat, uint theSizeX, uint theSizeY, uint theSizeRowBytes) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitZero__SWIG_1(swigCPtr, (int)thePixelFormat, theSizeX, theSizeY, theSizeRowBytes);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InitZero(Image_Format thePixelFormat, uint theSizeX, uint theSizeY) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitZero__SWIG_2(swigCPtr, (int)thePixelFormat, theSizeX, theSizeY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, like the Init* methods, so a subclass can override it; the base version only forwards
  /// the call.
  /// </summary>
  public virtual void Clear() {
    OCCwrapCSharpPINVOKE.Image_PixMap_Clear(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 3D variants take sizes as one NCollection_Vec3_Standard_Size and pass its native handle
  /// instead of three separate integers.
  /// </summary>
  public virtual bool InitWrapper3D(Image_Format thePixelFormat, IntPtr theDataPtr, NCollection.NCollection_Vec3_Standard_Size theSizeXYZ, uint theSizeRowBytes) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitWrapper3D__SWIG_0(swigCPtr, (int)thePixelFormat, new HandleRef(null, theDataPtr), NCollection.NCollection_Vec3_Standard_Size.getCPtr(theSizeXYZ), theSizeRowBytes);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool InitWrapper3D(Image_Format thePixelFormat, IntPtr theDataPtr, NCollection.NCollection_Vec3_Standard_Size theSizeXYZ) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitWrapper3D__SWIG_1(swigCPtr, (int)thePixelFormat, new HandleRef(null, theDataPtr), NCollection.NCollection_Vec3_Standard_Size.getCPtr(theSizeXYZ));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as InitTrash, with the three sizes in one vector; the second overload omits
  /// theSizeRowBytes.
  /// </summary>
  public virtual bool InitTrash3D(Image_Format thePixelFormat, NCollection.NCollection_Vec3_Standard_Size theSizeXYZ, uint theSizeRowBytes) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitTrash3D__SWIG_0(swigCPtr, (int)thePixelFormat, NCollection.NCollection_Vec3_Standard_Size.getCPtr(theSizeXYZ), theSizeRowBytes);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool InitTrash3D(Image_Format thePixelFormat, NCollection.NCollection_Vec3_Standard_Size theSizeXYZ) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitTrash3D__SWIG_1(swigCPtr, (int)thePixelFormat, NCollection.NCollection_Vec3_Standard_Size.getCPtr(theSizeXYZ));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// InitZero3D overloads drop theValue, then theSizeRowBytes, as the 2D InitZero does.
  /// </summary>
  public bool InitZero3D(Image_Format thePixelFormat, NCollection.NCollection_Vec3_Standard_Size theSizeXYZ, uint theSizeRowBytes, byte theValue) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitZero3D__SWIG_0(swigCPtr, (int)thePixelFormat, NCollection.NCollection_Vec3_Standard_Size.getCPtr(theSizeXYZ), theSizeRowBytes, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InitZero3D(Image_Format thePixelFormat, NCollection.NCollection_Vec3_Standard_Size theSizeXYZ, uint theSizeRowBytes) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitZero3D__SWIG_1(swigCPtr, (int)thePixelFormat, NCollection.NCollection_Vec3_Standard_Size.getCPtr(theSizeXYZ), theSizeRowBytes);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InitZero3D(Image_Format thePixelFormat, NCollection.NCollection_Vec3_Standard_Size theSizeXYZ) {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_InitZero3D__SWIG_2(swigCPtr, (int)thePixelFormat, NCollection.NCollection_Vec3_Standard_Size.getCPtr(theSizeXYZ));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Row order is a flag on the native object; SetTopDown changes it and TopDownInc reads a related
  /// native value.
  /// </summary>
  public bool IsTopDown() {
    bool ret = OCCwrapCSharpPINVOKE.Image_PixMap_IsTopDown(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTopDown(bool theIsTopDown) {
    OCCwrapCSharpPINVOKE.Image_PixMap_SetTopDown(swigCPtr, theIsTopDown);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint TopDownInc() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_TopDownInc(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Data and ChangeData both return a plain IntPtr, so in managed code nothing stops writes
  /// through the read accessor; the split exists only in name.
  /// </summary>
  public IntPtr Data() {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_Data(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr ChangeData() {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_ChangeData(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Row, Slice and SliceRow return addresses inside native storage; index bounds are not checked
  /// in this wrapper.
  /// </summary>
  public IntPtr Row(uint theRow) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_Row(swigCPtr, theRow);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr ChangeRow(uint theRow) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_ChangeRow(swigCPtr, theRow);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr Slice(uint theSlice) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_Slice(swigCPtr, theSlice);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr ChangeSlice(uint theSlice) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_ChangeSlice(swigCPtr, theSlice);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the slice index first, then the row.
  /// </summary>
  public IntPtr SliceRow(uint theSlice, uint theRow) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_SliceRow(swigCPtr, theSlice, theRow);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        public IntPtr ChangeSliceRow(uint theSlice, uint theRow) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_ChangeSliceRow(swigCPtr, theSlice, theRow);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance overload that uses the image's own format; compare the static
  /// SizePixelBytes(Image_Format) above.
  /// </summary>
  public uint SizePixelBytes() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_SizePixelBytes__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SizeRowBytes, RowExtraBytes, MaxRowAligmentBytes, SizeSliceBytes and SizeBytes are each read
  /// from native state on every call, never cached.
  /// </summary>
  public uint SizeRowBytes() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_SizeRowBytes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint RowExtraBytes() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_RowExtraBytes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint MaxRowAligmentBytes() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_MaxRowAligmentBytes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint SizeSliceBytes() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_SizeSliceBytes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint SizeBytes() {
    uint ret = OCCwrapCSharpPINVOKE.Image_PixMap_SizeBytes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RawValue takes row then column, while RawValueXY takes x then y. Mixing up the two argument
  /// orders gives a different address, not an error.
  /// </summary>
  public IntPtr RawValue(uint theRow, uint theCol) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_RawValue(swigCPtr, theRow, theCol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr ChangeRawValue(uint theRow, uint theCol) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_ChangeRawValue(swigCPtr, theRow, theCol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr RawValueXY(uint theX, uint theY) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_RawValueXY(swigCPtr, theX, theY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr ChangeRawValueXY(uint theX, uint theY) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_ChangeRawValueXY(swigCPtr, theX, theY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 3D form adds a slice coordinate z; like the others it returns a bare native address.
  /// </summary>
  public IntPtr RawValueXYZ(uint theX, uint theY, uint theZ) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_RawValueXYZ(swigCPtr, theX, theY, theZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr ChangeRawValueXYZ(uint theX, uint theY, uint theZ) {
    IntPtr ret = OCCwrapCSharpPINVOKE.Image_PixMap_ChangeRawValueXYZ(swigCPtr, theX, theY, theZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ConvertFromHalfFloat and ConvertToHalfFloat are static and stateless; the 16-bit value travels
  /// as a ushort.
  /// </summary>
  public static float ConvertFromHalfFloat(ushort theHalf) {
    float ret = OCCwrapCSharpPINVOKE.Image_PixMap_ConvertFromHalfFloat(theHalf);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ushort ConvertToHalfFloat(float theFloat) {
    ushort ret = OCCwrapCSharpPINVOKE.Image_PixMap_ConvertToHalfFloat(theFloat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds a new Image_PixMap around whatever pointer the native cast returns, so this
  /// method itself never returns null.
  /// </summary>
  public static Image_PixMap DownCast(OCC.Standard.Standard_Transient T) {
    Image_PixMap ret = new Image_PixMap(OCCwrapCSharpPINVOKE.Image_PixMap_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning Standard_Type wrapper describing this class on the native side.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Image_PixMap_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
