/*
 * Wraps a native pipe-sweep object that moves a profile shape along a spine wire and lets managed
 * code query the result and how its parts map back to the inputs. A constructor or Perform
 * supplies the spine and profile, after which Shape, FirstShape, LastShape, ErrorOnSurface and the
 * lookup methods read from the same native object. Each call passes native handles, then rethrows
 * any exception the native code left pending. Shapes returned here get wrappers that own their
 * native objects, unlike lists viewed through a parent, so each can be disposed on its own.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepFill
{
	public class BRepFill_Pipe : IDisposable
	{
		private HandleRef swigCPtr;
		/// <summary>
		/// True when this wrapper must delete the native object; Dispose clears it before deleting
		/// so the object is freed at most once.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// Keeps the owning object reachable while this wrapper only views memory inside it.
		/// </summary>
		protected object swigParent;

		public BRepFill_Pipe(IntPtr cPtr, bool cMemoryOwn)
		{
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// The parent is stored only when the wrapper does not own the pointer; an owning wrapper
		/// has no need to keep another object alive.
		/// </summary>
		public BRepFill_Pipe(IntPtr cPtr, bool cMemoryOwn, object Parent)
		{
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
			if (!cMemoryOwn) swigParent = Parent;
		}

		/// <summary>
		/// A null wrapper yields a zero handle, letting a null argument reach the native side as a
		/// null pointer.
		/// </summary>
		public static HandleRef getCPtr(BRepFill_Pipe obj)
		{
			return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
		}

		~BRepFill_Pipe()
		{
			Dispose();
		}

		/// <summary>
		/// Virtual so subclasses can release their own pointer first; the lock keeps the finalizer
		/// and an explicit call from both deleting, and finalization is suppressed once the handle
		/// is cleared.
		/// </summary>
		public virtual void Dispose()
		{
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						OCCwrapCSharpPINVOKE.delete_BRepFill_Pipe(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
			}
		}

		public BRepFill_Pipe() : this(OCCwrapCSharpPINVOKE.new_BRepFill_Pipe__SWIG_0(), true) {
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The trihedron mode crosses to native code as its integer value; the shorter overloads
		/// below drop trailing arguments from the end, each calling its own native constructor
		/// instead of passing explicit defaults.
		/// </summary>
		public BRepFill_Pipe(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Shape Profile, OCC.GeomFill.GeomFill_Trihedron aMode, bool ForceApproxC1, bool GeneratePartCase) : this(OCCwrapCSharpPINVOKE.new_BRepFill_Pipe__SWIG_1(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), (int)aMode, ForceApproxC1, GeneratePartCase), true) {
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public BRepFill_Pipe(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Shape Profile, OCC.GeomFill.GeomFill_Trihedron aMode, bool ForceApproxC1) : this(OCCwrapCSharpPINVOKE.new_BRepFill_Pipe__SWIG_2(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), (int)aMode, ForceApproxC1), true) {
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public BRepFill_Pipe(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Shape Profile, OCC.GeomFill.GeomFill_Trihedron aMode) : this(OCCwrapCSharpPINVOKE.new_BRepFill_Pipe__SWIG_3(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), (int)aMode), true) {
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public BRepFill_Pipe(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Shape Profile) : this(OCCwrapCSharpPINVOKE.new_BRepFill_Pipe__SWIG_4(OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Shape.getCPtr(Profile)), true) {
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Perform takes the same spine and profile as the constructors, so an object made with the
		/// empty constructor can be filled later.
		/// </summary>
		public void Perform(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Shape Profile, bool GeneratePartCase) {
			OCCwrapCSharpPINVOKE.BRepFill_Pipe_Perform__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Shape.getCPtr(Profile), GeneratePartCase);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Perform(OCC.TopoDS.TopoDS_Wire Spine, OCC.TopoDS.TopoDS_Shape Profile) {
			OCCwrapCSharpPINVOKE.BRepFill_Pipe_Perform__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(Spine), OCC.TopoDS.TopoDS_Shape.getCPtr(Profile));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Ownership is true, so the returned wrapper frees its own native shape and stays usable
		/// after this pipe object is disposed.
		/// </summary>
		public OCC.TopoDS.TopoDS_Shape Spine() {
			OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepFill_Pipe_Spine(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OCC.TopoDS.TopoDS_Shape Profile() {
			OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepFill_Pipe_Profile(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OCC.TopoDS.TopoDS_Shape Shape() {
			OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepFill_Pipe_Shape(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the native value as is, with no check or conversion on the managed side.
		/// </summary>
		public double ErrorOnSurface() {
			double ret = OCCwrapCSharpPINVOKE.BRepFill_Pipe_ErrorOnSurface(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OCC.TopoDS.TopoDS_Shape FirstShape() {
			OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepFill_Pipe_FirstShape(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OCC.TopoDS.TopoDS_Shape LastShape() {
			OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepFill_Pipe_LastShape(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Only L's native pointer is passed, so results are written into the list L already refers
		/// to and the reference itself is never replaced; the caller must pass an existing list,
		/// since a null L reaches native code as a zero handle.
		/// </summary>
		public void Generated(OCC.TopoDS.TopoDS_Shape S, ref OCC.TopTools.TopTools_ListOfShape L) {
			OCCwrapCSharpPINVOKE.BRepFill_Pipe_Generated(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(L));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Looks up a face by a pair of input edges, one from the spine and one from the profile;
		/// the returned face is owned by its new wrapper.
		/// </summary>
		public OCC.TopoDS.TopoDS_Face Face(OCC.TopoDS.TopoDS_Edge ESpine, OCC.TopoDS.TopoDS_Edge EProfile) {
			OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCCwrapCSharpPINVOKE.BRepFill_Pipe_Face(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(ESpine), OCC.TopoDS.TopoDS_Edge.getCPtr(EProfile)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Pairs a spine edge with a profile vertex to look up an edge; the result is wrapped and
		/// owned like the other returned shapes.
		/// </summary>
		public OCC.TopoDS.TopoDS_Edge Edge(OCC.TopoDS.TopoDS_Edge ESpine, OCC.TopoDS.TopoDS_Vertex VProfile) {
			OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.BRepFill_Pipe_Edge(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(ESpine), OCC.TopoDS.TopoDS_Vertex.getCPtr(VProfile)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes a vertex of the spine and returns the corresponding section as an owned shape.
		/// </summary>
		public OCC.TopoDS.TopoDS_Shape Section(OCC.TopoDS.TopoDS_Vertex VSpine) {
			OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepFill_Pipe_Section(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(VSpine)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The point is passed by native handle, and the returned wire gets its own owning wrapper.
		/// </summary>
		public OCC.TopoDS.TopoDS_Wire PipeLine(OCC.gp.gp_Pnt Point) {
			OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCCwrapCSharpPINVOKE.BRepFill_Pipe_PipeLine(swigCPtr, OCC.gp.gp_Pnt.getCPtr(Point)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	}
}
