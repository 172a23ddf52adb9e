/*
 * Wraps a native TObj object for .NET: every member forwards the inherited swigCPtr to a matching
 * entry in OCCwrapCSharpPINVOKE, then checks SWIGPendingException so that an exception recorded
 * during the native call is rethrown here as a managed one. Object results such as the model,
 * labels, iterators, name and father object come back as new wrappers built with ownership true,
 * while bool, int and string results are returned as they are. Wrapper arguments travel as their
 * native pointers through getCPtr. Apart from the inherited pointer, the class keeps no managed
 * state, so every query goes to native code again.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.TObj {

  /// <summary>
  /// Managed handle over a native object of the TObj data framework: a labelled item of a model, with a
  /// name, children and references.
  /// </summary>
  public class TObj_Object : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Wraps an existing native pointer and hands cMemoryOwn to the base class; every factory
    /// method below passes true for the wrappers it builds.
    /// </summary>
    public TObj_Object(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Builds a new owning wrapper on each call, so two calls give two distinct managed objects and
    /// reference equality between them is always false.
    /// </summary>
    public OCC.TObj.TObj_Model GetModel() {
      OCC.TObj.TObj_Model ret = new OCC.TObj.TObj_Model(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetModel(swigCPtr), true);
      // This check has to follow the native call directly and come before ret is returned,
      // otherwise a failure recorded on the native side would go unseen and the caller would get a
      // wrapper as if the call had succeeded.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call returns a new owning iterator wrapper, so keep one instance while iterating
    /// instead of calling GetChildren again inside the loop.
    /// </summary>
    public OCC.TObj.TObj_ObjectIterator GetChildren() {
      OCC.TObj.TObj_ObjectIterator ret = new OCC.TObj.TObj_ObjectIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetChildren(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// GetChildLabel, GetLabel, GetDataLabel and GetReferenceLabel share one shape: each builds a
    /// new TDF_Label wrapper with ownership true from its own native entry.
    /// </summary>
    public OCC.TDF.TDF_Label GetChildLabel() {
      OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetChildLabel(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TDF.TDF_Label GetLabel() {
      OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetLabel(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TDF.TDF_Label GetDataLabel() {
      OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetDataLabel(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TDF.TDF_Label GetReferenceLabel() {
      OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetReferenceLabel(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned pointer is wrapped with ownership true without any inspection on the managed
    /// side; whatever the native entry yields becomes the result.
    /// </summary>
    public OCC.TObj.TObj_Object GetFatherObject() {
      OCC.TObj.TObj_Object ret = new OCC.TObj.TObj_Object(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetFatherObject(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This parameterless overload returns the name as a new owning TCollection_HExtendedString,
    /// while the two overloads below take a string object and return a bool.
    /// </summary>
    public OCC.TCollection.TCollection_HExtendedString GetName() {
      OCC.TCollection.TCollection_HExtendedString ret = new OCC.TCollection.TCollection_HExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetName__SWIG_0(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the native pointer of theName, so the native call works on the caller's own string
    /// object; the bool is the native result, unchanged.
    /// </summary>
    public bool GetName(OCC.TCollection.TCollection_ExtendedString theName) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetName__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the overload above but for a TCollection_AsciiString; the overload is chosen by the
    /// static type of the argument at compile time.
    /// </summary>
    public bool GetName(OCC.TCollection.TCollection_AsciiString theName) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetName__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The name is passed through Standard_Transient.getCPtr, that is as a transient handle, unlike
    /// the plain string objects that the GetName overloads take.
    /// </summary>
    public bool SetName(OCC.TCollection.TCollection_HExtendedString theName) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_SetName__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// ASCII counterpart of the overload above; it goes to a separate native entry and returns its
    /// bool unchanged.
    /// </summary>
    public bool SetName(OCC.TCollection.TCollection_HAsciiString theName) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_SetName__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forward references and, below, back references are each returned as a new owning
    /// TObj_ObjectIterator from separate native entries.
    /// </summary>
    public OCC.TObj.TObj_ObjectIterator GetReferences() {
      OCC.TObj.TObj_ObjectIterator ret = new OCC.TObj.TObj_ObjectIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetReferences(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns nothing, so a pending exception is the only way a failure of this call reaches the
    /// caller.
    /// </summary>
    public void RemoveAllReferences() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_RemoveAllReferences(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TObj.TObj_ObjectIterator GetBackReferences() {
      OCC.TObj.TObj_ObjectIterator ret = new OCC.TObj.TObj_ObjectIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetBackReferences(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theObject travels as its transient pointer, and the bool comes straight from native code.
    /// </summary>
    public bool HasReference(OCC.TObj.TObj_Object theObject) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_HasReference(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool HasBackReferences() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_HasBackReferences(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same argument passing as HasReference; the wrapper only reports the native answer and
    /// removes nothing itself.
    /// </summary>
    public bool CanRemoveReference(OCC.TObj.TObj_Object theObject) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_CanRemoveReference(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theObject));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CanDetach() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_CanDetach(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Detach does not call CanDetach first, so any such check is left to the caller or to native
    /// code; the bool is returned as is.
    /// </summary>
    public bool Detach() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_Detach(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Flags cross the boundary as a plain int in both directions, and the wrapper does no bit
    /// arithmetic of its own, so combining mask values is the caller's job.
    /// </summary>
    public int GetFlags() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetFlags(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theMask is passed unchanged; the setter returns nothing.
    /// </summary>
    public void SetFlags(int theMask) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_SetFlags(swigCPtr, theMask);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native bool for the given mask unchanged.
    /// </summary>
    public bool TestFlags(int theMask) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_TestFlags(swigCPtr, theMask);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theMask is passed unchanged, as in SetFlags.
    /// </summary>
    public void ClearFlags(int theMask) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_ClearFlags(swigCPtr, theMask);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The int is returned exactly as native code gives it; SetOrder below is its setter
    /// counterpart and reports through a bool.
    /// </summary>
    public int GetOrder() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_GetOrder(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Any int, including negative ones, is passed on; the wrapper does no range check, so the bool
    /// result is the only signal of rejection.
    /// </summary>
    public bool SetOrder(int theIndx) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_SetOrder(swigCPtr, theIndx);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks native code each time; nothing is cached, so the answer can change between calls.
    /// </summary>
    public bool IsAlive() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_IsAlive(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static: it needs no instance pointer, so it can be called before any TObj_Object exists.
    /// </summary>
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// T is passed by its transient pointer, and the result is wrapped with ownership true without
    /// being checked on the managed side.
    /// </summary>
    public static OCC.TObj.TObj_Object DownCast(OCC.Standard.Standard_Transient T) {
      OCC.TObj.TObj_Object ret = new OCC.TObj.TObj_Object(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static; it returns a new owning Standard_Type wrapper on every call.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Object_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
