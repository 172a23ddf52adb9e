/*
 * Wraps a native graduated trihedron and its per-axis aspect objects as disposable managed classes
 * that forward every call through OCCwrapCSharpPINVOKE. Each wrapper holds a native pointer in a
 * HandleRef and a flag saying whether it owns that pointer; Dispose, whether called directly or by
 * the finalizer, deletes the native object only when the flag is set. Getters that return fonts,
 * colors or copies wrap the native result as owned, while the axis-aspect accessors wrap it as not
 * owned. After every native call the code checks SWIGPendingException and rethrows any error
 * recorded on the native side as a managed exception before a result is returned.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Graphic3d {
/// <summary>
/// Managed handle for one native trihedron object; all state lives on the native side, and this
/// class only stores the pointer and its ownership, so every getter reads the current native value
/// and every setter writes it immediately.
/// </summary>
public class Graphic3d_GraduatedTrihedron : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the
  /// duration of each P/Invoke call that receives it, and the pointer is reset to zero once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; cleared inside Dispose
  /// before the delete call so a second Dispose cannot delete the same pointer again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so that the object holding the real native storage stays
  /// reachable for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn true the wrapper deletes it on Dispose, with false
  /// it only forgets it.
  /// </summary>
  public Graphic3d_GraduatedTrihedron(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Like the two-argument form, but a non-owning wrapper also keeps Parent alive; an owning
  /// wrapper ignores Parent because it controls the native lifetime itself.
  /// </summary>
  public Graphic3d_GraduatedTrihedron(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) { swigParent = Parent; }
  }

  /// <summary>
  /// Lets native calls accept a null wrapper: null becomes a zero pointer rather than a
  /// NullReferenceException, so what happens next depends on the native function receiving it.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_GraduatedTrihedron obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an undisposed owning wrapper still frees its
  /// native object when collected.
  /// </summary>
  ~Graphic3d_GraduatedTrihedron() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so concurrent Dispose calls, or Dispose racing the finalizer, run the
  /// check-delete-reset sequence one at a time. Once the handle is zero, later calls skip straight
  /// to SuppressFinalize, so calling Dispose repeatedly is harmless.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting so that even if the delete call re-enters Dispose the pointer
          // is not freed twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Graphic3d_GraduatedTrihedron(swigCPtr);
        }
        // Reset for owning and non-owning wrappers alike, so any later method call passes a zero
        // pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose call, including repeats, so the finalizer does not run Dispose a
      // second time after an explicit call.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Full constructor: every argument is forwarded to the native constructor, and the chained
  /// two-argument constructor wraps the result as owned. The two font aspects are passed by ref, so
  /// callers must supply variables and the native side is able to write back into them.
  /// </summary>
  public Graphic3d_GraduatedTrihedron(OCC.TCollection.TCollection_AsciiString theNamesFont, ref OCC.Font.Font_FontAspect theNamesStyle, int theNamesSize, OCC.TCollection.TCollection_AsciiString theValuesFont, ref OCC.Font.Font_FontAspect theValuesStyle, int theValuesSize, float theArrowsLength, OCC.Quantity.Quantity_Color theGridColor, bool theToDrawGrid, bool theToDrawAxes) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron__SWIG_0(OCC.TCollection.TCollection_AsciiString.getCPtr(theNamesFont), ref theNamesStyle, theNamesSize, OCC.TCollection.TCollection_AsciiString.getCPtr(theValuesFont), ref theValuesStyle, theValuesSize, theArrowsLength, OCC.Quantity.Quantity_Color.getCPtr(theGridColor), theToDrawGrid, theToDrawAxes), true) {
    // By the time this check runs, the chained constructor has already stored the pointer with
    // ownership set, so a thrown exception leaves a finalizable wrapper whose finalizer will see
    // whatever pointer was returned.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each following overload drops the last parameter of the one before it, from theToDrawAxes down
  /// to no arguments at all; the omitted trailing values are left to the matching native
  /// constructor.
  /// </summary>
  public Graphic3d_GraduatedTrihedron(OCC.TCollection.TCollection_AsciiString theNamesFont, ref OCC.Font.Font_FontAspect theNamesStyle, int theNamesSize, OCC.TCollection.TCollection_AsciiString theValuesFont, ref OCC.Font.Font_FontAspect theValuesStyle, int theValuesSize, float theArrowsLength, OCC.Quantity.Quantity_Color theGridColor, bool theToDrawGrid) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron__SWIG_1(OCC.TCollection.TCollection_AsciiString.getCPtr(theNamesFont), ref theNamesStyle, theNamesSize, OCC.TCollection.TCollection_AsciiString.getCPtr(theValuesFont), ref theValuesStyle, theValuesSize, theArrowsLength, OCC.Quantity.Quantity_Color.getCPtr(theGridColor), theToDrawGrid), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_GraduatedTrihedron(OCC.TCollection.TCollection_AsciiString theNamesFont, ref OCC.Font.Font_FontAspect theNamesStyle, int theNamesSize, OCC.TCollection.TCollection_AsciiString theValuesFont, ref OCC.Font.Font_FontAspect theValuesStyle, int theValuesSize, float theArrowsLength, OCC.Quantity.Quantity_Color theGridColor) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron__SWIG_2(OCC.TCollection.TCollection_AsciiString.getCPtr(theNamesFont), ref theNamesStyle, theNamesSize, OCC.TCollection.TCollection_AsciiString.getCPtr(theValuesFont), ref theValuesStyle, theValuesSize, theArrowsLength, OCC.Quantity.Quantity_Color.getCPtr(theGridColor)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same forwarding with the grid color and both draw flags omitted; for example, passing fonts,
  /// aspects, sizes and theArrowsLength calls the __SWIG_3 entry point.
  /// </summary>
  public Graphic3d_GraduatedTrihedron(OCC.TCollection.TCollection_AsciiString theNamesFont, ref OCC.Font.Font_FontAspect theNamesStyle, int theNamesSize, OCC.TCollection.TCollection_AsciiString theValuesFont, ref OCC.Font.Font_FontAspect theValuesStyle, int theValuesSize, float theArrowsLength) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron__SWIG_3(OCC.TCollection.TCollection_AsciiString.getCPtr(theNamesFont), ref theNamesStyle, theNamesSize, OCC.TCollection.TCollection_AsciiString.getCPtr(theValuesFont), ref theValuesStyle, theValuesSize, theArrowsLength), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_GraduatedTrihedron(OCC.TCollection.TCollection_AsciiString theNamesFont, ref OCC.Font.Font_FontAspect theNamesStyle, int theNamesSize, OCC.TCollection.TCollection_AsciiString theValuesFont, ref OCC.Font.Font_FontAspect theValuesStyle, int theValuesSize) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron__SWIG_4(OCC.TCollection.TCollection_AsciiString.getCPtr(theNamesFont), ref theNamesStyle, theNamesSize, OCC.TCollection.TCollection_AsciiString.getCPtr(theValuesFont), ref theValuesStyle, theValuesSize), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theValuesStyle is still a ref parameter here even though theValuesSize is omitted, so a caller
  /// picking this overload still needs a variable for it.
  /// </summary>
  public Graphic3d_GraduatedTrihedron(OCC.TCollection.TCollection_AsciiString theNamesFont, ref OCC.Font.Font_FontAspect theNamesStyle, int theNamesSize, OCC.TCollection.TCollection_AsciiString theValuesFont, ref OCC.Font.Font_FontAspect theValuesStyle) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron__SWIG_5(OCC.TCollection.TCollection_AsciiString.getCPtr(theNamesFont), ref theNamesStyle, theNamesSize, OCC.TCollection.TCollection_AsciiString.getCPtr(theValuesFont), ref theValuesStyle), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_GraduatedTrihedron(OCC.TCollection.TCollection_AsciiString theNamesFont, ref OCC.Font.Font_FontAspect theNamesStyle, int theNamesSize, OCC.TCollection.TCollection_AsciiString theValuesFont) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron__SWIG_6(OCC.TCollection.TCollection_AsciiString.getCPtr(theNamesFont), ref theNamesStyle, theNamesSize, OCC.TCollection.TCollection_AsciiString.getCPtr(theValuesFont)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_GraduatedTrihedron(OCC.TCollection.TCollection_AsciiString theNamesFont, ref OCC.Font.Font_FontAspect theNamesStyle, int theNamesSize) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron__SWIG_7(OCC.TCollection.TCollection_AsciiString.getCPtr(theNamesFont), ref theNamesStyle, theNamesSize), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_GraduatedTrihedron(OCC.TCollection.TCollection_AsciiString theNamesFont, ref OCC.Font.Font_FontAspect theNamesStyle) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron__SWIG_8(OCC.TCollection.TCollection_AsciiString.getCPtr(theNamesFont), ref theNamesStyle), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the names font is given; the same null-to-zero-pointer rule applies, so passing null
  /// forwards a zero pointer to the native constructor.
  /// </summary>
  public Graphic3d_GraduatedTrihedron(OCC.TCollection.TCollection_AsciiString theNamesFont) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron__SWIG_9(OCC.TCollection.TCollection_AsciiString.getCPtr(theNamesFont)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless form; every setting comes from the native constructor's defaults.
  /// </summary>
  public Graphic3d_GraduatedTrihedron() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron__SWIG_10(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the X-axis aspect wrapped as not owned: disposing it never deletes native memory, and
  /// the wrapper holds no reference back to this trihedron, so its lifetime is not tied to this
  /// object on the managed side.
  /// </summary>
  public Graphic3d_GraduatedTrihedron.AxisAspect ChangeXAxisAspect() {
    Graphic3d_GraduatedTrihedron.AxisAspect ret = new Graphic3d_GraduatedTrihedron.AxisAspect(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_ChangeXAxisAspect(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as ChangeXAxisAspect, for the Y axis.
  /// </summary>
  public Graphic3d_GraduatedTrihedron.AxisAspect ChangeYAxisAspect() {
    Graphic3d_GraduatedTrihedron.AxisAspect ret = new Graphic3d_GraduatedTrihedron.AxisAspect(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_ChangeYAxisAspect(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as ChangeXAxisAspect, for the Z axis.
  /// </summary>
  public Graphic3d_GraduatedTrihedron.AxisAspect ChangeZAxisAspect() {
    Graphic3d_GraduatedTrihedron.AxisAspect ret = new Graphic3d_GraduatedTrihedron.AxisAspect(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_ChangeZAxisAspect(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects the axis by theIndex; no range check is made here, so the accepted range and the
  /// result for an out-of-range index are decided by the native function.
  /// </summary>
  public Graphic3d_GraduatedTrihedron.AxisAspect ChangeAxisAspect(int theIndex) {
    Graphic3d_GraduatedTrihedron.AxisAspect ret = new Graphic3d_GraduatedTrihedron.AxisAspect(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_ChangeAxisAspect(swigCPtr, theIndex), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped exactly like ChangeXAxisAspect; the returned AxisAspect still exposes its setters, so
  /// nothing on the managed side makes this result read-only.
  /// </summary>
  public Graphic3d_GraduatedTrihedron.AxisAspect XAxisAspect() {
    Graphic3d_GraduatedTrihedron.AxisAspect ret = new Graphic3d_GraduatedTrihedron.AxisAspect(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_XAxisAspect(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as XAxisAspect, for the Y axis.
  /// </summary>
  public Graphic3d_GraduatedTrihedron.AxisAspect YAxisAspect() {
    Graphic3d_GraduatedTrihedron.AxisAspect ret = new Graphic3d_GraduatedTrihedron.AxisAspect(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_YAxisAspect(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as XAxisAspect, for the Z axis.
  /// </summary>
  public Graphic3d_GraduatedTrihedron.AxisAspect ZAxisAspect() {
    Graphic3d_GraduatedTrihedron.AxisAspect ret = new Graphic3d_GraduatedTrihedron.AxisAspect(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_ZAxisAspect(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index-based counterpart of XAxisAspect; theIndex goes to native code unchecked, as in
  /// ChangeAxisAspect.
  /// </summary>
  public Graphic3d_GraduatedTrihedron.AxisAspect AxisAspectAt(int theIndex) {
    Graphic3d_GraduatedTrihedron.AxisAspect ret = new Graphic3d_GraduatedTrihedron.AxisAspect(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspectAt(swigCPtr, theIndex), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain value read through P/Invoke; nothing is cached, so each call reflects the latest setter
  /// or native change.
  /// </summary>
  public float ArrowsLength() {
    float ret = OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_ArrowsLength(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value straight to the native object; no validation is done here, so a zero or
  /// negative length is passed through unchanged.
  /// </summary>
  public void SetArrowsLength(float theValue) {
    OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_SetArrowsLength(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned color as owned, so the caller gets its own native color object to dispose;
  /// changing it does not go through SetGridColor.
  /// </summary>
  public OCC.Quantity.Quantity_Color GridColor() {
    OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_GridColor(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the color's pointer; a null color becomes a zero pointer via getCPtr. The argument
  /// remains owned by the caller after the call.
  /// </summary>
  public void SetGridColor(OCC.Quantity.Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_SetGridColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the grid flag set either by the constructor's theToDrawGrid or by SetDrawGrid.
  /// </summary>
  public bool ToDrawGrid() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_ToDrawGrid(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the grid flag directly to the native object.
  /// </summary>
  public void SetDrawGrid(bool theToDraw) {
    OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_SetDrawGrid(swigCPtr, theToDraw);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the axes flag set either by the constructor's theToDrawAxes or by SetDrawAxes.
  /// </summary>
  public bool ToDrawAxes() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_ToDrawAxes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the axes flag directly to the native object.
  /// </summary>
  public void SetDrawAxes(bool theToDraw) {
    OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_SetDrawAxes(swigCPtr, theToDraw);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the axis-names font as an owned string wrapper, so each call yields a separate object
  /// the caller should dispose.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString NamesFont() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_NamesFont(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the font string's pointer; null passes a zero pointer to native code.
  /// </summary>
  public void SetNamesFont(OCC.TCollection.TCollection_AsciiString theFont) {
    OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_SetNamesFont(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFont));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to the enum without a range check, so a value outside the enum's
  /// declared members comes through unchanged.
  /// </summary>
  public OCC.Font.Font_FontAspect NamesFontAspect() {
    OCC.Font.Font_FontAspect ret = (OCC.Font.Font_FontAspect)OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_NamesFontAspect(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses to native code as its int value.
  /// </summary>
  public void SetNamesFontAspect(OCC.Font.Font_FontAspect theAspect) {
    OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_SetNamesFontAspect(swigCPtr, (int)theAspect);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain int read of the names size.
  /// </summary>
  public int NamesSize() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_NamesSize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The size is forwarded without validation, so zero or negative values reach the native side
  /// unchanged.
  /// </summary>
  public void SetNamesSize(int theValue) {
    OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_SetNamesSize(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned string wrapper for the values font, handled like NamesFont.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString ValuesFont() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_ValuesFont(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the values font pointer, with null becoming a zero pointer as in SetNamesFont.
  /// </summary>
  public void SetValuesFont(OCC.TCollection.TCollection_AsciiString theFont) {
    OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_SetValuesFont(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFont));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unchecked int-to-enum cast, as in NamesFontAspect.
  /// </summary>
  public OCC.Font.Font_FontAspect ValuesFontAspect() {
    OCC.Font.Font_FontAspect ret = (OCC.Font.Font_FontAspect)OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_ValuesFontAspect(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses to native code as its int value, as in SetNamesFontAspect.
  /// </summary>
  public void SetValuesFontAspect(OCC.Font.Font_FontAspect theAspect) {
    OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_SetValuesFontAspect(swigCPtr, (int)theAspect);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain int read of the values size.
  /// </summary>
  public int ValuesSize() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_ValuesSize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded without validation, as in SetNamesSize.
  /// </summary>
  public void SetValuesSize(int theValue) {
    OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_SetValuesSize(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native copy as owned, so the result is a separate native object with its own
  /// lifetime; it must be disposed independently of this one.
  /// </summary>
  public Graphic3d_GraduatedTrihedron MakeCopy() {
    Graphic3d_GraduatedTrihedron ret = new Graphic3d_GraduatedTrihedron(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Small holder that lets a caller choose between sharing the wrapped trihedron and taking a
  /// copy. For default(CRef), Ptr is null.
  /// </summary>
  public struct CRef {
    public Graphic3d_GraduatedTrihedron Ptr;
    public CRef(Graphic3d_GraduatedTrihedron ptr) { this.Ptr = ptr; }
    /// <summary>
    /// Returns the same wrapper, so changes through it affect the shared native object.
    /// </summary>
    public Graphic3d_GraduatedTrihedron AsReference() { return Ptr; }
    /// <summary>
    /// Calls MakeCopy on Ptr, so a null Ptr throws NullReferenceException here, and the copy is a
    /// new owned object.
    /// </summary>
    public Graphic3d_GraduatedTrihedron AsCopy() { return Ptr.MakeCopy(); }
  }


  /// <summary>
  /// Managed handle for one axis's label, color and tick settings, with the same pointer, ownership
  /// and Dispose rules as the outer class but no parent-keeping constructor.
  /// </summary>
  public class AxisAspect : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Internal so that only this assembly can wrap raw pointers; the axis accessors above use it
    /// with ownership false.
    /// </summary>
    internal AxisAspect(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null-tolerant pointer lookup used when an aspect is passed to native calls; null maps to a
    /// zero pointer.
    /// </summary>
    internal static HandleRef getCPtr(Graphic3d_GraduatedTrihedron.AxisAspect obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer delegates to Dispose; for a non-owning aspect from an axis accessor, this only
    /// clears the handle.
    /// </summary>
    ~AxisAspect() {
      Dispose();
    }

    /// <summary>
    /// Same locked, repeat-safe sequence as the outer Dispose: clear ownership, delete if owned,
    /// zero the handle, suppress finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Graphic3d_GraduatedTrihedron_AxisAspect(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Full constructor; the result is owned by this wrapper, unlike aspects obtained from the
    /// trihedron's accessors. Passing it to the trihedron is not possible through this class, since
    /// no setter accepts an AxisAspect.
    /// </summary>
    public AxisAspect(OCC.TCollection.TCollection_ExtendedString theName, OCC.Quantity.Quantity_Color theNameColor, OCC.Quantity.Quantity_Color theColor, int theValuesOffset, int theNameOffset, int theTickmarksNumber, int theTickmarksLength, bool theToDrawName, bool theToDrawValues, bool theToDrawTickmarks) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron_AxisAspect__SWIG_0(OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Quantity.Quantity_Color.getCPtr(theNameColor), OCC.Quantity.Quantity_Color.getCPtr(theColor), theValuesOffset, theNameOffset, theTickmarksNumber, theTickmarksLength, theToDrawName, theToDrawValues, theToDrawTickmarks), true) {
      // Same post-construction error check as the outer constructors, after ownership has already
      // been recorded.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each following overload drops the last parameter of the one before it, down to the
    /// parameterless form, leaving the omitted trailing values to the native constructor.
    /// </summary>
    public AxisAspect(OCC.TCollection.TCollection_ExtendedString theName, OCC.Quantity.Quantity_Color theNameColor, OCC.Quantity.Quantity_Color theColor, int theValuesOffset, int theNameOffset, int theTickmarksNumber, int theTickmarksLength, bool theToDrawName, bool theToDrawValues) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron_AxisAspect__SWIG_1(OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Quantity.Quantity_Color.getCPtr(theNameColor), OCC.Quantity.Quantity_Color.getCPtr(theColor), theValuesOffset, theNameOffset, theTickmarksNumber, theTickmarksLength, theToDrawName, theToDrawValues), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public AxisAspect(OCC.TCollection.TCollection_ExtendedString theName, OCC.Quantity.Quantity_Color theNameColor, OCC.Quantity.Quantity_Color theColor, int theValuesOffset, int theNameOffset, int theTickmarksNumber, int theTickmarksLength, bool theToDrawName) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron_AxisAspect__SWIG_2(OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Quantity.Quantity_Color.getCPtr(theNameColor), OCC.Quantity.Quantity_Color.getCPtr(theColor), theValuesOffset, theNameOffset, theTickmarksNumber, theTickmarksLength, theToDrawName), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public AxisAspect(OCC.TCollection.TCollection_ExtendedString theName, OCC.Quantity.Quantity_Color theNameColor, OCC.Quantity.Quantity_Color theColor, int theValuesOffset, int theNameOffset, int theTickmarksNumber, int theTickmarksLength) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron_AxisAspect__SWIG_3(OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Quantity.Quantity_Color.getCPtr(theNameColor), OCC.Quantity.Quantity_Color.getCPtr(theColor), theValuesOffset, theNameOffset, theTickmarksNumber, theTickmarksLength), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public AxisAspect(OCC.TCollection.TCollection_ExtendedString theName, OCC.Quantity.Quantity_Color theNameColor, OCC.Quantity.Quantity_Color theColor, int theValuesOffset, int theNameOffset, int theTickmarksNumber) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron_AxisAspect__SWIG_4(OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Quantity.Quantity_Color.getCPtr(theNameColor), OCC.Quantity.Quantity_Color.getCPtr(theColor), theValuesOffset, theNameOffset, theTickmarksNumber), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public AxisAspect(OCC.TCollection.TCollection_ExtendedString theName, OCC.Quantity.Quantity_Color theNameColor, OCC.Quantity.Quantity_Color theColor, int theValuesOffset, int theNameOffset) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron_AxisAspect__SWIG_5(OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Quantity.Quantity_Color.getCPtr(theNameColor), OCC.Quantity.Quantity_Color.getCPtr(theColor), theValuesOffset, theNameOffset), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public AxisAspect(OCC.TCollection.TCollection_ExtendedString theName, OCC.Quantity.Quantity_Color theNameColor, OCC.Quantity.Quantity_Color theColor, int theValuesOffset) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron_AxisAspect__SWIG_6(OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Quantity.Quantity_Color.getCPtr(theNameColor), OCC.Quantity.Quantity_Color.getCPtr(theColor), theValuesOffset), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public AxisAspect(OCC.TCollection.TCollection_ExtendedString theName, OCC.Quantity.Quantity_Color theNameColor, OCC.Quantity.Quantity_Color theColor) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron_AxisAspect__SWIG_7(OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Quantity.Quantity_Color.getCPtr(theNameColor), OCC.Quantity.Quantity_Color.getCPtr(theColor)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only name and name color are given; the axis color and all numeric and flag settings come
    /// from the native constructor.
    /// </summary>
    public AxisAspect(OCC.TCollection.TCollection_ExtendedString theName, OCC.Quantity.Quantity_Color theNameColor) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron_AxisAspect__SWIG_8(OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.Quantity.Quantity_Color.getCPtr(theNameColor)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public AxisAspect(OCC.TCollection.TCollection_ExtendedString theName) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron_AxisAspect__SWIG_9(OCC.TCollection.TCollection_ExtendedString.getCPtr(theName)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Parameterless form relying entirely on native defaults, including the name.
    /// </summary>
    public AxisAspect() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_GraduatedTrihedron_AxisAspect__SWIG_10(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the name string's pointer; a null name becomes a zero pointer.
    /// </summary>
    public void SetName(OCC.TCollection.TCollection_ExtendedString theName) {
      OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_SetName(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Owned wrapper around the returned name, so each call yields a separate object the caller
    /// should dispose.
    /// </summary>
    public OCC.TCollection.TCollection_ExtendedString Name() {
      OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_Name(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the name flag set by the constructor's theToDrawName or by SetDrawName.
    /// </summary>
    public bool ToDrawName() {
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_ToDrawName(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetDrawName(bool theToDraw) {
      OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_SetDrawName(swigCPtr, theToDraw);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the tickmarks flag set by the constructor's theToDrawTickmarks or by SetDrawTickmarks.
    /// </summary>
    public bool ToDrawTickmarks() {
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_ToDrawTickmarks(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetDrawTickmarks(bool theToDraw) {
      OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_SetDrawTickmarks(swigCPtr, theToDraw);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the values flag set by the constructor's theToDrawValues or by SetDrawValues.
    /// </summary>
    public bool ToDrawValues() {
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_ToDrawValues(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetDrawValues(bool theToDraw) {
      OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_SetDrawValues(swigCPtr, theToDraw);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Owned color wrapper; editing it does not change the axis until passed back through
    /// SetNameColor.
    /// </summary>
    public OCC.Quantity.Quantity_Color NameColor() {
      OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_NameColor(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetNameColor(OCC.Quantity.Quantity_Color theColor) {
      OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_SetNameColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Owned color wrapper for the axis itself, handled like NameColor.
    /// </summary>
    public OCC.Quantity.Quantity_Color Color() {
      OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_Color(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetColor(OCC.Quantity.Quantity_Color theColor) {
      OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_SetColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Plain int read of the tickmark count.
    /// </summary>
    public int TickmarksNumber() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_TickmarksNumber(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwarded unchecked, so zero or negative counts reach native code as given.
    /// </summary>
    public void SetTickmarksNumber(int theValue) {
      OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_SetTickmarksNumber(swigCPtr, theValue);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Plain int read of the tickmark length.
    /// </summary>
    public int TickmarksLength() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_TickmarksLength(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwarded unchecked, as in SetTickmarksNumber.
    /// </summary>
    public void SetTickmarksLength(int theValue) {
      OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_SetTickmarksLength(swigCPtr, theValue);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Plain int read of the values offset.
    /// </summary>
    public int ValuesOffset() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_ValuesOffset(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwarded without validation.
    /// </summary>
    public void SetValuesOffset(int theValue) {
      OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_SetValuesOffset(swigCPtr, theValue);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Plain int read of the name offset.
    /// </summary>
    public int NameOffset() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_NameOffset(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwarded without validation, like the other offset and size setters.
    /// </summary>
    public void SetNameOffset(int theValue) {
      OCCwrapCSharpPINVOKE.Graphic3d_GraduatedTrihedron_AxisAspect_SetNameOffset(swigCPtr, theValue);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
