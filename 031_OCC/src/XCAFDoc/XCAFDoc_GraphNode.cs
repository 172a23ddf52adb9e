/*
 * Wraps a native graph-node attribute that attaches to a TDF_Label and links to other nodes as
 * fathers and children. Every member forwards the native pointer held in the inherited swigCPtr to
 * a matching OCCwrapCSharpPINVOKE entry. It then checks SWIGPendingException so that an error
 * raised on the native side surfaces as a managed exception. Nodes, GUIDs and types that come back
 * are wrapped in new managed objects created with memory ownership set to true. Links can be
 * changed or read either by passing another node or by passing an integer position.
 */
using System;

namespace OCC.XCAFDoc {
/// <summary>
/// The native object lives behind the inherited swigCPtr, and this class adds no managed fields of
/// its own.
/// </summary>
public class XCAFDoc_GraphNode : OCC.TDF.TDF_Attribute {
/// <summary>
/// Takes an already-created native pointer, and cMemoryOwn tells the base whether this wrapper owns
/// it; every factory member in this class passes true.
/// </summary>
public XCAFDoc_GraphNode(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
}

/// <summary>
/// Overrides the base hook with an empty body, so this class adds no step of its own whenever the
/// base invokes it.
/// </summary>
protected override void disposeUnused() {
}

private void ensureTransientInheritance() {
checkTransientInheritance();}

/// <summary>
/// Static lookup on label L; G is never reassigned on the managed side, so the caller learns the
/// outcome only from the bool and from whatever the native call does with G's pointer.
/// </summary>
public static bool Find(OCC.TDF.TDF_Label L, XCAFDoc_GraphNode G) {
bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_Find(OCC.TDF.TDF_Label.getCPtr(L), OCC.Standard.Standard_Transient.getCPtr(G));
// Native errors are queued rather than thrown across the P/Invoke boundary, so this check must run
// right after the call; without it, a value from a failed call would be returned as if it were
// valid.
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

/// <summary>
/// This overload sends only the label; the one below also sends an explicit graph GUID, so the two
/// can address different graph IDs on the same label.
/// </summary>
public static XCAFDoc_GraphNode Set(OCC.TDF.TDF_Label L) {
XCAFDoc_GraphNode ret = new XCAFDoc_GraphNode(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_Set__SWIG_0(OCC.TDF.TDF_Label.getCPtr(L)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

public static XCAFDoc_GraphNode Set(OCC.TDF.TDF_Label L, OCC.Standard.Standard_GUID ExplicitGraphID) {
XCAFDoc_GraphNode ret = new XCAFDoc_GraphNode(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_Set__SWIG_1(OCC.TDF.TDF_Label.getCPtr(L), OCC.Standard.Standard_GUID.getCPtr(ExplicitGraphID)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

/// <summary>
/// Returns a fresh owning wrapper around the native GUID on each call, so two calls yield two
/// distinct managed objects.
/// </summary>
public static OCC.Standard.Standard_GUID GetDefaultGraphID() {
OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_GetDefaultGraphID(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

/// <summary>
/// The native object is created and wrapped with ownership by the chained constructor before this
/// body runs, so the pending-exception check happens after the wrapper already exists.
/// </summary>
public XCAFDoc_GraphNode() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_GraphNode(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void SetGraphID(OCC.Standard.Standard_GUID explicitID) {
OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_SetGraphID(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(explicitID));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Returns the native int result unchanged; SetChild below follows the same pattern for the other
/// direction of the link.
/// </summary>
public int SetFather(XCAFDoc_GraphNode F) {
int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_SetFather(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(F));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

public int SetChild(XCAFDoc_GraphNode Ch) {
int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_SetChild(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Ch));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

public void UnSetFather(XCAFDoc_GraphNode F) {
OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_UnSetFather__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(F));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Removes a father link by integer position instead of by node; the valid range is decided by the
/// native side, and any error it reports surfaces through the check below.
/// </summary>
public void UnSetFather(int Findex) {
OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_UnSetFather__SWIG_1(swigCPtr, Findex);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void UnSetChild(XCAFDoc_GraphNode Ch) {
OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_UnSetChild__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Ch));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void UnSetChild(int Chindex) {
OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_UnSetChild__SWIG_1(swigCPtr, Chindex);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Wraps whatever pointer the native call returns for the position Findex in a new owning wrapper,
/// so each call produces a separate managed object.
/// </summary>
public XCAFDoc_GraphNode GetFather(int Findex) {
XCAFDoc_GraphNode ret = new XCAFDoc_GraphNode(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_GetFather(swigCPtr, Findex), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

public XCAFDoc_GraphNode GetChild(int Chindex) {
XCAFDoc_GraphNode ret = new XCAFDoc_GraphNode(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_GetChild(swigCPtr, Chindex), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

/// <summary>
/// Gives the int the native side reports for F's position; pairing it with GetFather or
/// UnSetFather(int) lets callers move between node and index forms.
/// </summary>
public int FatherIndex(XCAFDoc_GraphNode F) {
int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_FatherIndex(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(F));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

public int ChildIndex(XCAFDoc_GraphNode Ch) {
int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_ChildIndex(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Ch));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

/// <summary>
/// IsFather takes a node named Ch and IsChild takes one named F, and each passes its argument
/// straight through, so the direction of the test is set by the native call.
/// </summary>
public bool IsFather(XCAFDoc_GraphNode Ch) {
bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_IsFather(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Ch));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

public bool IsChild(XCAFDoc_GraphNode F) {
bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_IsChild(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(F));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

/// <summary>
/// A count taken from the native side; together with GetFather it lets callers walk all father
/// links by index.
/// </summary>
public int NbFathers() {
int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_NbFathers(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

public int NbChildren() {
int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_NbChildren(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

/// <summary>
/// Writes the node's state to the native stream; this overload also passes theDepth, while the one
/// below leaves the depth to the native default.
/// </summary>
public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Declared new static, so it hides rather than overrides the base version, and the one called
/// depends on the static type used at the call site.
/// </summary>
public new static string get_type_name() {
string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_get_type_name();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

/// <summary>
/// Wraps the native down-cast result in a new owning wrapper regardless of what T held.
/// </summary>
public new static XCAFDoc_GraphNode DownCast(OCC.Standard.Standard_Transient T) {
XCAFDoc_GraphNode ret = new XCAFDoc_GraphNode(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}

/// <summary>
/// Like get_type_name, this hides the base member, and each call returns a new owning Standard_Type
/// wrapper.
/// </summary>
public new static OCC.Standard.Standard_Type TypeOf() {
OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_GraphNode_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
return ret;}
}
}
