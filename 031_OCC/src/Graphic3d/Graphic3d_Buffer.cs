/*
 * Exposes a native buffer of elements, described by a table of attributes, to managed code. Every
 * method forwards to a native entry point through the handle held by the NCollection_Buffer base.
 * A buffer is created with an allocator and is laid out by one of the Init overloads from an
 * element count and an attribute description. FindAttribute, AttributeOffset, Data, value and the
 * AttributeData pair then give raw pointers into its memory, while Stride, NbElements and
 * NbAttributes read and write its layout fields. After each native call the pending-exception slot
 * is checked and any error recorded there is rethrown, so a value is returned only when the call
 * completed.
 */
namespace OCC.Graphic3d {
using System;

public class Graphic3d_Buffer : OCC.NCollection.NCollection_Buffer {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn tells the base wrapper whether this object is
  /// responsible for the native buffer.
  /// </summary>
  public Graphic3d_Buffer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new wrapper flagged as owner of the native allocator it was handed.
  /// </summary>
  public static OCC.NCollection.NCollection_BaseAllocator DefaultAllocator() {
    OCC.NCollection.NCollection_BaseAllocator ret = new OCC.NCollection.NCollection_BaseAllocator(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_DefaultAllocator(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native buffer bound to theAlloc and owns it. The native constructor runs before
  /// the pending-exception check, so a native failure surfaces as an exception thrown from this
  /// constructor.
  /// </summary>
  public Graphic3d_Buffer(OCC.NCollection.NCollection_BaseAllocator theAlloc) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Buffer(OCC.Standard.Standard_Transient.getCPtr(theAlloc)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbMaxElements() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_NbMaxElements(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Attribute AttributesArray() {
    // A zero pointer maps to null. A non-null result is a non-owning view that, unlike the one
    // from Attribute, keeps no reference to this buffer.
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_AttributesArray(swigCPtr);
    Graphic3d_Attribute ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Attribute(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Attribute Attribute(int theAttribIndex) {
    // Returns a non-owning wrapper with this buffer as its parent. Disposing it never frees the
    // buffer's own table.
    Graphic3d_Attribute ret = new Graphic3d_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_Attribute(swigCPtr, theAttribIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the same kind of non-owning, parent-linked wrapper as Attribute, but from the native
  /// entry meant for changes, and hands it back inside a Graphic3d_Attribute.CRef.
  /// </summary>
  public Graphic3d_Attribute.CRef ChangeAttribute(int theAttribIndex) {
    Graphic3d_Attribute ret = new Graphic3d_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_ChangeAttribute(swigCPtr, theAttribIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Graphic3d_Attribute.CRef(ret);
  }

  /// <summary>
  /// Looks an attribute up by its kind rather than by its position; the enum crosses to native code
  /// as its int value.
  /// </summary>
  public int FindAttribute(Graphic3d_TypeOfAttribute theAttrib) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_FindAttribute(swigCPtr, (int)theAttrib);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AttributeOffset(int theAttribIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_AttributeOffset(swigCPtr, theAttribIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Data and ChangeData(int) differ only in which native entry they call. Neither checks
  /// theAttribIndex on the managed side, and the IntPtr returned is a bare address with no length
  /// or wrapper attached.
  /// </summary>
  public IntPtr Data(int theAttribIndex) {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_Data__SWIG_0(swigCPtr, theAttribIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr ChangeData(int theAttribIndex) {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_ChangeData__SWIG_0(swigCPtr, theAttribIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an element index, not an attribute index, and returns a raw address like Data does.
  /// </summary>
  public IntPtr value(int theElem) {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_value(swigCPtr, theElem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr changeValue(int theElem) {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_changeValue(swigCPtr, theElem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overloads of ChangeData and Data call separate native entries from the
  /// per-attribute ones above.
  /// </summary>
  public IntPtr ChangeData() {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_ChangeData__SWIG_1_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr Data() {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_Data__SWIG_1_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theAttribIndex and theAttribStride are passed by reference, so the native call can write
  /// values back into the caller's variables alongside the returned pointer.
  /// </summary>
  public IntPtr ChangeAttributeData(Graphic3d_TypeOfAttribute theAttrib, ref int theAttribIndex, ref ulong theAttribStride) {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_ChangeAttributeData(swigCPtr, (int)theAttrib, ref theAttribIndex, ref theAttribStride);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr AttributeData(Graphic3d_TypeOfAttribute theAttrib, ref int theAttribIndex, ref ulong theAttribStride) {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_AttributeData(swigCPtr, (int)theAttrib, ref theAttribIndex, ref theAttribStride);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void release() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_release(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Describes the layout as a pointer to the first Graphic3d_Attribute plus a count, theNbAttribs;
  /// the bool result comes straight from native code.
  /// </summary>
  public bool Init(int theNbElems, Graphic3d_Attribute theAttribs, int theNbAttribs) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_Init__SWIG_0(swigCPtr, theNbElems, Graphic3d_Attribute.getCPtr(theAttribs), theNbAttribs);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other Init, but the attributes arrive as one Graphic3d_Array1OfAttribute, so no
  /// separate count is passed.
  /// </summary>
  public bool Init(int theNbElems, Graphic3d_Array1OfAttribute theAttribs) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_Init__SWIG_1(swigCPtr, theNbElems, Graphic3d_Array1OfAttribute.getCPtr(theAttribs));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsInterleaved() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_IsInterleaved(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsMutable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_IsMutable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is flagged as owning, so calling its Dispose (see Graphic3d_BufferRange) deletes
  /// the native range it points to.
  /// </summary>
  public virtual Graphic3d_BufferRange InvalidatedRange() {
    Graphic3d_BufferRange ret = new Graphic3d_BufferRange(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_InvalidatedRange(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Validate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_Validate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Invalidate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_Invalidate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without theDepth calls its own native entry rather than supplying a depth here.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stride, NbElements and NbAttributes keep no managed copy: every get and set crosses into
  /// native code and reads or writes the field there directly.
  /// </summary>
  public int Stride {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_Stride_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_Stride_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int NbElements {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_NbElements_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_NbElements_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int NbAttributes {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_NbAttributes_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_NbAttributes_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// There is no zero-pointer check here, unlike AttributesArray, so a new owning wrapper is
  /// returned whatever pointer the native cast gives back.
  /// </summary>
  public new static Graphic3d_Buffer DownCast(OCC.Standard.Standard_Transient T) {
    Graphic3d_Buffer ret = new Graphic3d_Buffer(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf with `new`; each call returns a fresh owning wrapper.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Buffer_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
