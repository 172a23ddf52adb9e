/*
 * Wraps a native pave block so managed callers can use it. Each method passes swigCPtr and its
 * arguments to the matching OCCwrapCSharpPINVOKE entry point. After the call it checks
 * SWIGPendingException and rethrows any error the native side recorded. The setters (SetPave1,
 * SetPave2, SetEdge, SetOriginalEdge, SetShrunkData) write into the native object, and the
 * matching getters read back from it, so the only state this wrapper keeps is the native pointer
 * held by its base class. Getters that return Pave or ListOfPave wrappers create them without
 * ownership and pass this block as their parent.
 */
namespace OCC.BOPDS {
using System;

public class BOPDS_PaveBlock : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Passes the pointer and ownership flag to the base class unchanged. The public constructors and
  /// DownCast below always pass true, so the wrappers they create own their native object.
  /// </summary>
  public BOPDS_PaveBlock(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Empty override, so this class adds nothing to the base class's disposal hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The chained constructor runs first, so the base class already holds the new native pointer
  /// when the pending-exception check runs. If native construction recorded an error, the exception
  /// is thrown only after that pointer has been stored.
  /// </summary>
  public BOPDS_PaveBlock() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_PaveBlock__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native block with the given allocator, whose native pointer comes from
  /// Standard_Transient.getCPtr. Ownership and error handling are the same as in the default
  /// constructor.
  /// </summary>
  public BOPDS_PaveBlock(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_PaveBlock__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the pave's native pointer crosses the boundary, through BOPDS_Pave.getCPtr.
  /// </summary>
  public void SetPave1(BOPDS_Pave thePave) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_SetPave1(swigCPtr, BOPDS_Pave.getCPtr(thePave));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_Pave Pave1() {
    // The pave wrapper is created with cMemoryOwn false and this block as its parent, unlike the
    // owning wrappers made by the constructors. If the native call recorded an error, that wrapper
    // is discarded and the exception propagates.
    BOPDS_Pave ret = new BOPDS_Pave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_Pave1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPave2(BOPDS_Pave thePave) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_SetPave2(swigCPtr, BOPDS_Pave.getCPtr(thePave));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_Pave Pave2() {
    // Built the same way as Pave1: not owning, with this block as parent.
    BOPDS_Pave ret = new BOPDS_Pave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_Pave2(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEdge(int theEdge) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_SetEdge(swigCPtr, theEdge);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Edge() {
    // Reads back whatever integer SetEdge last stored on the native side; this wrapper applies no
    // conversion or check.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_Edge(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasEdge() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_HasEdge__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theEdge is passed by ref, so the native call can write an edge index into the caller's
  /// variable as well as returning the bool. Whatever value the caller passes in may be
  /// overwritten.
  /// </summary>
  public bool HasEdge(ref int theEdge) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_HasEdge__SWIG_1(swigCPtr, ref theEdge);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOriginalEdge(int theEdge) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_SetOriginalEdge(swigCPtr, theEdge);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int OriginalEdge() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_OriginalEdge(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSplitEdge() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_IsSplitEdge(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both ends of the range come back through the ref parameters rather than as a return value. The
  /// caller's initial values are only placeholders for the native call to fill.
  /// </summary>
  public void Range(ref double theT1, ref double theT2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_Range(swigCPtr, ref theT1, ref theT2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasSameBounds(BOPDS_PaveBlock theOther) {
    // The other block goes across through Standard_Transient.getCPtr, which serves here as a
    // generic pointer accessor.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_HasSameBounds(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns two indices through ref parameters, in the same way as Range.
  /// </summary>
  public void Indices(ref int theIndex1, ref int theIndex2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_Indices(swigCPtr, ref theIndex1, ref theIndex2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsToUpdate() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_IsToUpdate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AppendExtPave(BOPDS_Pave thePave) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_AppendExtPave(swigCPtr, BOPDS_Pave.getCPtr(thePave));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AppendExtPave1(BOPDS_Pave thePave) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_AppendExtPave1(swigCPtr, BOPDS_Pave.getCPtr(thePave));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveExtPave(int theVertNum) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_RemoveExtPave(swigCPtr, theVertNum);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_ListOfPave ExtPaves() {
    // Wraps the native list with cMemoryOwn false and this block as parent. ChangeExtPaves below
    // builds its wrapper the same way and differs only in the native entry point it calls.
    BOPDS_ListOfPave ret = new BOPDS_ListOfPave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_ExtPaves(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_ListOfPave ChangeExtPaves() {
    BOPDS_ListOfPave ret = new BOPDS_ListOfPave(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_ChangeExtPaves(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Update(BOPDS_ListOfPaveBlock theLPB, bool theFlag) {
    // The two Update overloads call separate native entry points; this one forwards theFlag, and
    // the single-argument form passes no flag at all.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_Update__SWIG_0(swigCPtr, BOPDS_ListOfPaveBlock.getCPtr(theLPB), theFlag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Update(BOPDS_ListOfPaveBlock theLPB) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_Update__SWIG_1(swigCPtr, BOPDS_ListOfPaveBlock.getCPtr(theLPB));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsParameter(double thePrm, double theTol, ref int theInd) {
    // theInd is passed by ref so the native call can report an index alongside the bool result.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_ContainsParameter(swigCPtr, thePrm, theTol, ref theInd);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShrunkData(double theTS1, double theTS2, OCC.Bnd.Bnd_Box theBox, bool theIsSplittable) {
    // The two parameters, the box's native pointer and the splittable flag are sent in one call.
    // ShrunkData returns the same group and HasShrunkData queries it.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_SetShrunkData(swigCPtr, theTS1, theTS2, OCC.Bnd.Bnd_Box.getCPtr(theBox), theIsSplittable);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ShrunkData(ref double theTS1, ref double theTS2, ref OCC.Bnd.Bnd_Box theBox, ref bool theIsSplittable) {
    // theTS1, theTS2 and theIsSplittable are written back through ref. For theBox only its native
    // pointer is passed, so the caller must supply an existing box for the native call to fill;
    // the ref variable itself is never reassigned here.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_ShrunkData(swigCPtr, ref theTS1, ref theTS2, OCC.Bnd.Bnd_Box.getCPtr(theBox), ref theIsSplittable);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasShrunkData() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_HasShrunkData(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_Dump(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsSplittable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_IsSplittable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    // Static, so no instance pointer is involved; the string comes straight from the native entry
    // point.
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BOPDS_PaveBlock DownCast(OCC.Standard.Standard_Transient T) {
    // T goes across through Standard_Transient.getCPtr. Whatever pointer the native cast returns
    // is wrapped with ownership true.
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // The returned type descriptor wrapper owns the pointer it receives.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_PaveBlock_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
