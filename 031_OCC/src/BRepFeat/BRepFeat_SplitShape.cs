/*
 * Wraps a native shape-splitting object so managed code can feed it a shape and the cutting edges,
 * wires or compounds, run it, and read the resulting pieces. Init or the shape constructor
 * supplies the shape, the Add overloads and SetCheckInterior configure the cut, and Build runs it
 * before DirectLeft, Left or Right are read. Every method forwards its arguments as native handles
 * and then rethrows any exception the native side left pending. The native pointer's ownership
 * flag is shared with the base wrapper, so Dispose here releases the object and the base Dispose
 * then finds nothing left to free.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepFeat
{
	public class BRepFeat_SplitShape : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape {
		/// <summary>
		/// Handle to this type's own native pointer; the base class keeps the upcast pointer, so
		/// both views of the same object exist until Dispose clears them.
		/// </summary>
		private HandleRef swigCPtr;

		/// <summary>
		/// The base receives the pointer converted to the base type, while this class stores the
		/// unconverted pointer for its own native calls.
		/// </summary>
		public BRepFeat_SplitShape(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Same as the two-argument constructor, but the parent is passed on to the base so the
		/// object it lives inside stays reachable while this wrapper is in use.
		/// </summary>
		public BRepFeat_SplitShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
		/// a managed exception being thrown.
		/// </summary>
		public static HandleRef getCPtr(BRepFeat_SplitShape obj) {
			return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
		}

		~BRepFeat_SplitShape() {
			Dispose();
		}

		/// <summary>
		/// The ownership flag is set false before the native delete, so a second Dispose, including
		/// the finalizer's, never frees the same object twice; base.Dispose then sees no ownership
		/// and only clears its own handle.
		/// </summary>
		public override void Dispose() {
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						OCCwrapCSharpPINVOKE.delete_BRepFeat_SplitShape(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		public BRepFeat_SplitShape() : this(OCCwrapCSharpPINVOKE.new_BRepFeat_SplitShape__SWIG_0(), true) {
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public BRepFeat_SplitShape(OCC.TopoDS.TopoDS_Shape S) : this(OCCwrapCSharpPINVOKE.new_BRepFeat_SplitShape__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) {
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the native result unchanged; the meaning of true or false is decided entirely by
		/// the native call.
		/// </summary>
		public bool Add(OCC.TopTools.TopTools_SequenceOfShape theEdges) {
			bool ret = OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_Add__SWIG_0(swigCPtr, OCC.TopTools.TopTools_SequenceOfShape.getCPtr(theEdges));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Init(OCC.TopoDS.TopoDS_Shape S) {
			OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_Init(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetCheckInterior(bool ToCheckInterior) {
			OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_SetCheckInterior(swigCPtr, ToCheckInterior);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Add(OCC.TopoDS.TopoDS_Wire W, OCC.TopoDS.TopoDS_Face F) {
			OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_Add__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(W), OCC.TopoDS.TopoDS_Face.getCPtr(F));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Add(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F) {
			OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_Add__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Add(OCC.TopoDS.TopoDS_Compound Comp, OCC.TopoDS.TopoDS_Face F) {
			OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_Add__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Compound.getCPtr(Comp), OCC.TopoDS.TopoDS_Face.getCPtr(F));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Add(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Edge EOn) {
			OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_Add__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Edge.getCPtr(EOn));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The list is wrapped without ownership and with this object as its parent, so it views
		/// memory held by the split object and must not outlive it.
		/// </summary>
		public OCC.TopTools.TopTools_ListOfShape DirectLeft() {
			OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_DirectLeft(swigCPtr), false, this);
				if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OCC.TopTools.TopTools_ListOfShape Left() {
			OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_Left(swigCPtr), false, this);
				if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OCC.TopTools.TopTools_ListOfShape Right() {
			OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_Right(swigCPtr), false, this);
				if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Build runs the native operation; the overload without a range calls a separate native
		/// entry point rather than passing a default range.
		/// </summary>
		public override void Build(OCC.Message.Message_ProgressRange theRange) {
			OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void Build() {
			OCCwrapCSharpPINVOKE.BRepFeat_SplitShape_Build__SWIG_1(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
