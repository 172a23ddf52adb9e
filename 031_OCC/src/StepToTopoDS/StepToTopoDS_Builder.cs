/*
 * Lets C# code drive a native object that turns STEP entities, such as solids, shells, surface
 * models, geometric sets and tessellated items, into a TopoDS_Shape. The object is reached through
 * a HandleRef. Every Init overload hands the native handles of its arguments to a native entry
 * point of its own. It then rethrows any exception that the native side left in
 * SWIGPendingException. The expected order of calls is: construct, call one Init, then read the
 * shape with Value and the status with Error. Dispose and the finalizer free the native object
 * only when this wrapper owns it, and then hand on to the base class's own cleanup.
 */
using OCC.SWIG;
using System;
using System.Runtime.InteropServices;

namespace OCC.StepToTopoDS {
	/// <summary>
	/// Holds a second pointer to the same native object, typed for this class, alongside the upcast
	/// pointer that the base class keeps. Every Init, Value and Error call uses this pointer, not
	/// the base one.
	/// </summary>
	public class StepToTopoDS_Builder : StepToTopoDS_Root {
		/// <summary>
		/// The native pointer wrapped with this instance as its owner. The HandleRef keeps the
		/// wrapper reachable while a native call is running. Dispose sets it to zero, so calls made
		/// after disposal pass a null pointer to the native side.
		/// </summary>
		private HandleRef swigCPtr;

		/// <summary>
		/// The base constructor gets cPtr after StepToTopoDS_Builder_SWIGUpcast has converted it,
		/// while this class stores the pointer unchanged. cMemoryOwn decides whether Dispose will
		/// delete the native object: pass false for a pointer whose lifetime something else
		/// manages.
		/// </summary>
		public StepToTopoDS_Builder(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Works like the two-argument constructor, except that Parent is passed to the base
		/// constructor unchanged.
		/// </summary>
		public StepToTopoDS_Builder(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// For a null wrapper it returns a HandleRef holding IntPtr.Zero rather than throwing. A
		/// native call therefore receives a null pointer, and the caller sees no
		/// NullReferenceException on the C# side.
		/// </summary>
		public static HandleRef getCPtr(StepToTopoDS_Builder obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs only when Dispose was never called, because Dispose suppresses finalization.
		/// Without it, an owned native object would leak once the wrapper is collected.
		/// </summary>
		~StepToTopoDS_Builder() {
			Dispose();
		}

		public override void Dispose() {
			// Locking on the instance serializes an explicit Dispose against the finalizer or
			// another thread, so the ownership check and the delete cannot interleave.
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					// Ownership is cleared before the native delete, so a second Dispose call
					// cannot free the same native object twice. Non-owning wrappers skip the
					// delete and only forget the pointer.
					if (swigCMemOwn) {
						swigCMemOwn = false;
    					OCCwrapCSharpPINVOKE.delete_StepToTopoDS_Builder(swigCPtr);
					}
					// Zeroing the handle makes later Dispose calls skip this block. Methods called
					// afterwards send a null pointer instead of a freed one.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// Native resources are already released at this point, so finalization is turned
				// off whether or not this instance owned anything.
				global::System.GC.SuppressFinalize(this);
				// The base class disposes its own upcast pointer only after this class has cleared
				// its handle, and this still runs inside the lock.
				base.Dispose();
			}
		}
		/// <summary>
		/// Creates a new native builder and marks this wrapper as its owner (true), so Dispose or
		/// the finalizer deletes it.
		/// </summary>
		public StepToTopoDS_Builder() : this(OCCwrapCSharpPINVOKE.new_StepToTopoDS_Builder(), true) {
			// Native failures are recorded in SWIGPendingException, not thrown across the native
			// boundary. Each call checks the flag right after returning and rethrows here in C#.
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds from a manifold solid, passing the transfer process, the local factors and a
		/// progress range. The entity and the process are passed through
		/// Standard_Transient.getCPtr, that is, as transient handles. The factors are passed as the
		/// opaque SWIGTYPE_p_StepData_Factors pointer.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_ManifoldSolidBrep theManifoldSolid, OCC.Transfer.Transfer_TransientProcess theTP, SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Message.Message_ProgressRange theProgress) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theManifoldSolid), OCC.Standard.Standard_Transient.getCPtr(theTP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same input without the progress range: a separate native entry point is called and
		/// nothing is sent for the missing argument.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_ManifoldSolidBrep theManifoldSolid, OCC.Transfer.Transfer_TransientProcess theTP, SWIGTYPE_p_StepData_Factors theLocalFactors) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theManifoldSolid), OCC.Standard.Standard_Transient.getCPtr(theTP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same input with only the entity and the process. Factors and progress are sent by
		/// neither this method nor its native entry point.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_ManifoldSolidBrep theManifoldSolid, OCC.Transfer.Transfer_TransientProcess theTP) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theManifoldSolid), OCC.Standard.Standard_Transient.getCPtr(theTP));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds from a brep-with-voids entity. Its three overloads follow the manifold solid
		/// pattern, each dropping one trailing argument and calling its own native entry point.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_BrepWithVoids theBRepWithVoids, OCC.Transfer.Transfer_TransientProcess theTP, SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Message.Message_ProgressRange theProgress) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theBRepWithVoids), OCC.Standard.Standard_Transient.getCPtr(theTP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Init(OCC.StepShape.StepShape_BrepWithVoids theBRepWithVoids, OCC.Transfer.Transfer_TransientProcess theTP, SWIGTYPE_p_StepData_Factors theLocalFactors) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theBRepWithVoids), OCC.Standard.Standard_Transient.getCPtr(theTP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Init(OCC.StepShape.StepShape_BrepWithVoids theBRepWithVoids, OCC.Transfer.Transfer_TransientProcess theTP) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_5(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theBRepWithVoids), OCC.Standard.Standard_Transient.getCPtr(theTP));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds from a faceted brep. The three overloads step down from four arguments to two, as
		/// for the solid kinds above.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_FacetedBrep theFB, OCC.Transfer.Transfer_TransientProcess theTP, SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Message.Message_ProgressRange theProgress) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_6(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFB), OCC.Standard.Standard_Transient.getCPtr(theTP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Init(OCC.StepShape.StepShape_FacetedBrep theFB, OCC.Transfer.Transfer_TransientProcess theTP, SWIGTYPE_p_StepData_Factors theLocalFactors) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_7(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFB), OCC.Standard.Standard_Transient.getCPtr(theTP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Init(OCC.StepShape.StepShape_FacetedBrep theFB, OCC.Transfer.Transfer_TransientProcess theTP) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_8(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFB), OCC.Standard.Standard_Transient.getCPtr(theTP));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds from an entity that is both a faceted brep and a brep with voids. It uses the
		/// same four-, three- and two-argument pattern.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_FacetedBrepAndBrepWithVoids theFBABWV, OCC.Transfer.Transfer_TransientProcess theTP, SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Message.Message_ProgressRange theProgress) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_9(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFBABWV), OCC.Standard.Standard_Transient.getCPtr(theTP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Init(OCC.StepShape.StepShape_FacetedBrepAndBrepWithVoids theFBABWV, OCC.Transfer.Transfer_TransientProcess theTP, SWIGTYPE_p_StepData_Factors theLocalFactors) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_10(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFBABWV), OCC.Standard.Standard_Transient.getCPtr(theTP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Init(OCC.StepShape.StepShape_FacetedBrepAndBrepWithVoids theFBABWV, OCC.Transfer.Transfer_TransientProcess theTP) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_11(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFBABWV), OCC.Standard.Standard_Transient.getCPtr(theTP));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds from a shell-based surface model. NMTool is required in every overload of this
		/// kind and is passed through StepToTopoDS_NMTool.getCPtr, so a null tool arrives on the
		/// native side as a zero pointer.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_ShellBasedSurfaceModel S, OCC.Transfer.Transfer_TransientProcess TP, StepToTopoDS_NMTool NMTool, SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Message.Message_ProgressRange theProgress) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_12(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(TP), StepToTopoDS_NMTool.getCPtr(NMTool), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Omits only the progress range; the NMTool and the factors are still passed.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_ShellBasedSurfaceModel S, OCC.Transfer.Transfer_TransientProcess TP, StepToTopoDS_NMTool NMTool, SWIGTYPE_p_StepData_Factors theLocalFactors) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_13(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(TP), StepToTopoDS_NMTool.getCPtr(NMTool), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Keeps the model, the process and NMTool, and passes no factors or progress.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_ShellBasedSurfaceModel S, OCC.Transfer.Transfer_TransientProcess TP, StepToTopoDS_NMTool NMTool) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_14(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(TP), StepToTopoDS_NMTool.getCPtr(NMTool));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds from an edge-based wireframe model. Unlike the solid kinds, no overload here
		/// takes a progress range.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_EdgeBasedWireframeModel S, OCC.Transfer.Transfer_TransientProcess TP, SWIGTYPE_p_StepData_Factors theLocalFactors) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_15(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(TP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Passes only the model and the transfer process.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_EdgeBasedWireframeModel S, OCC.Transfer.Transfer_TransientProcess TP) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_16(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(TP));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds from a face-based surface model. Like the wireframe kind, it offers a
		/// three-argument form and a two-argument form, with no progress overload.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_FaceBasedSurfaceModel S, OCC.Transfer.Transfer_TransientProcess TP, SWIGTYPE_p_StepData_Factors theLocalFactors) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_17(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(TP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Passes only the model and the transfer process.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_FaceBasedSurfaceModel S, OCC.Transfer.Transfer_TransientProcess TP) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_18(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(TP));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds from a geometric set. RA, an actor of the transient process, also goes through
		/// Standard_Transient.getCPtr, while isManifold crosses by value. This is the longest
		/// overload of the set kind, and the four after it drop trailing arguments one at a time.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_GeometricSet S, OCC.Transfer.Transfer_TransientProcess TP, SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Transfer.Transfer_ActorOfTransientProcess RA, bool isManifold, OCC.Message.Message_ProgressRange theProgress) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_19(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(TP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Standard.Standard_Transient.getCPtr(RA), isManifold, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Omits the progress range and keeps RA and isManifold.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_GeometricSet S, OCC.Transfer.Transfer_TransientProcess TP, SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Transfer.Transfer_ActorOfTransientProcess RA, bool isManifold) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_20(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(TP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Standard.Standard_Transient.getCPtr(RA), isManifold);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Omits isManifold and progress, so this wrapper supplies no manifold flag.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_GeometricSet S, OCC.Transfer.Transfer_TransientProcess TP, SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Transfer.Transfer_ActorOfTransientProcess RA) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_21(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(TP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Standard.Standard_Transient.getCPtr(RA));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Passes the set, the process and the factors only.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_GeometricSet S, OCC.Transfer.Transfer_TransientProcess TP, SWIGTYPE_p_StepData_Factors theLocalFactors) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_22(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(TP), SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The shortest geometric-set form: the set and the transfer process.
		/// </summary>
		public void Init(OCC.StepShape.StepShape_GeometricSet S, OCC.Transfer.Transfer_TransientProcess TP) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_23(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(TP));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds from a tessellated solid. theHasGeom is passed by ref, so the caller's value goes
		/// in and the native side can overwrite it. Read the variable after the call rather than
		/// assuming it keeps the value it had.
		/// </summary>
		public void Init(OCC.StepVisual.StepVisual_TessellatedSolid theTSo, OCC.Transfer.Transfer_TransientProcess theTP, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom, SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Message.Message_ProgressRange theProgress) {
			// The ref bool is handed straight to the native call. Any write the native code makes
			// therefore lands in the caller's variable before the pending-exception check below.
			// The variable may be modified even when an exception follows.
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_24(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSo), OCC.Standard.Standard_Transient.getCPtr(theTP), theReadTessellatedWhenNoBRepOnly, ref theHasGeom, SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same as above without the progress range; theHasGeom is still passed by ref.
		/// </summary>
		public void Init(OCC.StepVisual.StepVisual_TessellatedSolid theTSo, OCC.Transfer.Transfer_TransientProcess theTP, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom, SWIGTYPE_p_StepData_Factors theLocalFactors) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_25(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSo), OCC.Standard.Standard_Transient.getCPtr(theTP), theReadTessellatedWhenNoBRepOnly, ref theHasGeom, SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Omits the factors and progress but keeps the flag and the ref output.
		/// </summary>
		public void Init(OCC.StepVisual.StepVisual_TessellatedSolid theTSo, OCC.Transfer.Transfer_TransientProcess theTP, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_26(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSo), OCC.Standard.Standard_Transient.getCPtr(theTP), theReadTessellatedWhenNoBRepOnly, ref theHasGeom);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds from a tessellated shell, with the same flag and ref output contract as the
		/// tessellated solid overloads.
		/// </summary>
		public void Init(OCC.StepVisual.StepVisual_TessellatedShell theTSh, OCC.Transfer.Transfer_TransientProcess theTP, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom, SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Message.Message_ProgressRange theProgress) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_27(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSh), OCC.Standard.Standard_Transient.getCPtr(theTP), theReadTessellatedWhenNoBRepOnly, ref theHasGeom, SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Omits the progress range; theHasGeom is still updated by reference.
		/// </summary>
		public void Init(OCC.StepVisual.StepVisual_TessellatedShell theTSh, OCC.Transfer.Transfer_TransientProcess theTP, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom, SWIGTYPE_p_StepData_Factors theLocalFactors) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_28(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSh), OCC.Standard.Standard_Transient.getCPtr(theTP), theReadTessellatedWhenNoBRepOnly, ref theHasGeom, SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Passes only the shell, the process, the flag and the ref output.
		/// </summary>
		public void Init(OCC.StepVisual.StepVisual_TessellatedShell theTSh, OCC.Transfer.Transfer_TransientProcess theTP, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_29(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSh), OCC.Standard.Standard_Transient.getCPtr(theTP), theReadTessellatedWhenNoBRepOnly, ref theHasGeom);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds from a tessellated face. Unlike solids and shells, the face kind has no overload
		/// that takes a progress range.
		/// </summary>
		public void Init(OCC.StepVisual.StepVisual_TessellatedFace theTF, OCC.Transfer.Transfer_TransientProcess theTP, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom, SWIGTYPE_p_StepData_Factors theLocalFactors) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_30(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTF), OCC.Standard.Standard_Transient.getCPtr(theTP), theReadTessellatedWhenNoBRepOnly, ref theHasGeom, SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Passes only the face, the process, the flag and the ref output.
		/// </summary>
		public void Init(OCC.StepVisual.StepVisual_TessellatedFace theTF, OCC.Transfer.Transfer_TransientProcess theTP, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_31(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTF), OCC.Standard.Standard_Transient.getCPtr(theTP), theReadTessellatedWhenNoBRepOnly, ref theHasGeom);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds from a tessellated surface set. This kind takes no
		/// theReadTessellatedWhenNoBRepOnly flag; only the ref output theHasGeom and the optional
		/// factors are passed.
		/// </summary>
		public void Init(OCC.StepVisual.StepVisual_TessellatedSurfaceSet theTSS, OCC.Transfer.Transfer_TransientProcess theTP, ref bool theHasGeom, SWIGTYPE_p_StepData_Factors theLocalFactors) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_32(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSS), OCC.Standard.Standard_Transient.getCPtr(theTP), ref theHasGeom, SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The shortest surface-set form, which still reports back through theHasGeom.
		/// </summary>
		public void Init(OCC.StepVisual.StepVisual_TessellatedSurfaceSet theTSS, OCC.Transfer.Transfer_TransientProcess theTP, ref bool theHasGeom) {
			OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Init__SWIG_33(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSS), OCC.Standard.Standard_Transient.getCPtr(theTP), ref theHasGeom);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns the shape held by the native builder. It is meant to be called after an Init
		/// call on this instance.
		/// </summary>
		public OCC.TopoDS.TopoDS_Shape Value() {
			// The new wrapper is marked as owning the returned pointer (true), so disposing that
			// TopoDS_Shape frees the native object it points to. It is built before the pending
			// check, so if an exception is thrown here that wrapper is dropped and left to its
			// finalizer.
			OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Value(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the native status code as a StepToTopoDS_BuilderError. Check it before trusting
		/// Value.
		/// </summary>
		public StepToTopoDS_BuilderError Error() {
			// The integer from the native call is cast straight to the enum with no range check. A
			// code that has no named member still becomes an enum value, so switch statements on
			// it need a default branch.
			StepToTopoDS_BuilderError ret = (StepToTopoDS_BuilderError)OCCwrapCSharpPINVOKE.StepToTopoDS_Builder_Error(swigCPtr);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
