/*
 * Exposes the native wire-repair tool to C#: every member forwards to an entry point in
 * OCCwrapCSharpPINVOKE, passing the native pointer held in swigCPtr, and returns what that entry
 * point gives back. After each native call the wrapper checks SWIGPendingException and rethrows
 * any error the native side recorded, so failures surface as managed exceptions at the call site.
 * A caller supplies a wire and face (constructor, Init, Load, SetFace or SetSurface), may read
 * modes, runs Perform or single Fix methods, then reads Status queries and results such as Wire or
 * WireData. The wrapper keeps no managed fields and enforces no call order; all state lives on the
 * native object.
 */
using System;
using OCC.Standard;
using OCC.TopoDS;
using OCC.ShapeExtend;
using OCC.TopAbs;
using OCC.Geom2d;
using OCC.Geom;
using OCC.TopLoc;
using OCC.Message;
using OCC.ShapeAnalysis;
using OCC.SWIG;

namespace OCC
{
    namespace ShapeFix
    {
        /// <summary>
        /// Derives from ShapeFix_Root; the members below marked new hide base members of the same
        /// name instead of overriding them, so which one runs depends on the static type of the
        /// reference used.
        /// </summary>
        public  class ShapeFix_Wire : ShapeFix_Root
        {
            /// <summary>
            /// Wraps an existing native pointer; cMemoryOwn tells the base whether this wrapper is
            /// responsible for releasing it. The factory-style members in this class (DownCast and
            /// the public constructors) pass true, so the wrapper they produce owns its pointer.
            /// </summary>
            public ShapeFix_Wire(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }
            /// <summary>
            /// Left empty because this class declares no fields of its own, so it has nothing extra
            /// to release beyond whatever the base handles.
            /// </summary>
            protected override void disposeUnused()
            {
            }
            /// <summary>
            /// Private helper that only forwards to the inherited checkTransientInheritance; it
            /// adds no logic of its own.
            /// </summary>
            void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }
            /// <summary>
            /// Allocates a fresh native tool with nothing loaded and takes ownership of it; the
            /// pending-exception check runs only after the chained constructor has already stored
            /// the pointer in the base.
            /// </summary>
            public ShapeFix_Wire() : this(OCCwrapCSharpPINVOKE.new_ShapeFix_Wire__SWIG_0(), true)
            {
                // Native errors are not thrown across the interop boundary; they are parked in
                // SWIGPendingException and rethrown here. The same check follows every native call
                // in this class, so any member can throw whatever the native side recorded.
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Builds and initialises in one step. The wire and face travel as raw native pointers
            /// via their getCPtr, and prec goes through unchanged, so its units and any validation
            /// belong to the native side.
            /// </summary>
            public ShapeFix_Wire(TopoDS_Wire wire, TopoDS_Face face, double prec) : this(OCCwrapCSharpPINVOKE.new_ShapeFix_Wire__SWIG_1(TopoDS_Wire.getCPtr(wire), TopoDS_Face.getCPtr(face), prec), true)
            {
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Resets the mode settings held by the native object; the mode getters further down
            /// read those same settings back.
            /// </summary>
            public void ClearModes()
            {
                OCCwrapCSharpPINVOKE.ShapeFix_Wire_ClearModes(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Resets the native status flags that the Status queries and LastFixStatus below read.
            /// </summary>
            public void ClearStatuses()
            {
                OCCwrapCSharpPINVOKE.ShapeFix_Wire_ClearStatuses(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Takes the same three inputs as the three-argument constructor but reuses this
            /// instance and its existing native object instead of allocating a new one.
            /// </summary>
            public void Init(TopoDS_Wire wire, TopoDS_Face face, double prec)
            {
                OCCwrapCSharpPINVOKE.ShapeFix_Wire_Init__SWIG_0(swigCPtr, TopoDS_Wire.getCPtr(wire), TopoDS_Face.getCPtr(face), prec);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Initialises from an analyser object rather than a wire and face. It goes through
            /// Standard_Transient.getCPtr, the path this class uses for every handle-style
            /// argument, unlike TopoDS shapes which use their own getCPtr.
            /// </summary>
            public void Init(ShapeAnalysis_Wire saw)
            {
                OCCwrapCSharpPINVOKE.ShapeFix_Wire_Init__SWIG_1(swigCPtr, Standard_Transient.getCPtr(saw));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Loads just a wire; face and precision are not passed here, so they come from earlier
            /// calls or native defaults.
            /// </summary>
            public void Load(TopoDS_Wire wire)
            {
                OCCwrapCSharpPINVOKE.ShapeFix_Wire_Load__SWIG_0(swigCPtr, TopoDS_Wire.getCPtr(wire));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Loads wire data instead of a TopoDS_Wire; like the analyser in Init, it is passed
            /// through Standard_Transient.getCPtr.
            /// </summary>
            public void Load(ShapeExtend_WireData sbwd)
            {
                OCCwrapCSharpPINVOKE.ShapeFix_Wire_Load__SWIG_1(swigCPtr, Standard_Transient.getCPtr(sbwd));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Sets only the face, leaving any loaded wire in place; SetSurface is the variant that
            /// takes a bare surface instead of a face.
            /// </summary>
            public void SetFace(TopoDS_Face face)
            {
                OCCwrapCSharpPINVOKE.ShapeFix_Wire_SetFace(swigCPtr, TopoDS_Face.getCPtr(face));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Passes a surface without a location; the overload below adds a TopLoc_Location and
            /// calls a separate native entry point.
            /// </summary>
            public void SetSurface(Geom_Surface surf)
            {
                OCCwrapCSharpPINVOKE.ShapeFix_Wire_SetSurface__SWIG_0(swigCPtr, Standard_Transient.getCPtr(surf));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Same as the one-argument SetSurface but also hands over a location, passed through
            /// TopLoc_Location.getCPtr rather than the transient path.
            /// </summary>
            public void SetSurface(Geom_Surface surf, TopLoc_Location loc)
            {
                OCCwrapCSharpPINVOKE.ShapeFix_Wire_SetSurface__SWIG_1(swigCPtr, Standard_Transient.getCPtr(surf), TopLoc_Location.getCPtr(loc));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The angle is forwarded unchanged; no range or unit check happens on the C# side.
            /// </summary>
            public void SetMaxTailAngle(double theMaxTailAngle)
            {
                OCCwrapCSharpPINVOKE.ShapeFix_Wire_SetMaxTailAngle(swigCPtr, theMaxTailAngle);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Like SetMaxTailAngle, the width goes straight to native storage without any managed
            /// validation.
            /// </summary>
            public void SetMaxTailWidth(double theMaxTailWidth)
            {
                OCCwrapCSharpPINVOKE.ShapeFix_Wire_SetMaxTailWidth(swigCPtr, theMaxTailWidth);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns the native answer directly; no managed flag tracks whether Load or Init was
            /// called.
            /// </summary>
            public bool IsLoaded()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_IsLoaded(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// A second readiness query kept separate from IsLoaded; both read native state only
            /// and neither changes it.
            /// </summary>
            public bool IsReady()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_IsReady(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Edge count as the native object reports it at call time; after fixes that add or
            /// remove edges, call again rather than caching the value.
            /// </summary>
            public int NbEdges()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_NbEdges(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The new modifier hides the base member of the same name: a call through a
            /// ShapeFix_Root reference binds at compile time to the base version, not this one. The
            /// result is a freshly created TopoDS_Wire wrapper that owns its pointer.
            /// </summary>
            public new TopoDS_Wire Wire()
            {
                TopoDS_Wire ret = new TopoDS_Wire(OCCwrapCSharpPINVOKE.ShapeFix_Wire_Wire(swigCPtr), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// A second way to obtain the result wire through its own native entry point; like
            /// Wire, it returns a new owning wrapper on each call.
            /// </summary>
            public TopoDS_Wire WireAPIMake()
            {
                TopoDS_Wire ret = new TopoDS_Wire(OCCwrapCSharpPINVOKE.ShapeFix_Wire_WireAPIMake(swigCPtr), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Each call builds a new managed wrapper over the pointer the native side returns, so
            /// two calls yield two distinct C# objects and reference equality between them says
            /// nothing about the native object.
            /// </summary>
            public ShapeAnalysis_Wire Analyzer()
            {
                ShapeAnalysis_Wire ret = new ShapeAnalysis_Wire(OCCwrapCSharpPINVOKE.ShapeFix_Wire_Analyzer(swigCPtr), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the wire data as a new owning wrapper; as with Analyzer, repeated calls
            /// create separate managed objects.
            /// </summary>
            public ShapeExtend_WireData WireData()
            {
                ShapeExtend_WireData ret = new ShapeExtend_WireData(OCCwrapCSharpPINVOKE.ShapeFix_Wire_WireData(swigCPtr), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the current face as a new TopoDS_Face wrapper marked as owning its pointer.
            /// </summary>
            public TopoDS_Face Face()
            {
                TopoDS_Face ret = new TopoDS_Face(OCCwrapCSharpPINVOKE.ShapeFix_Wire_Face(swigCPtr), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The two Modify*Mode getters that return bool pass the native boolean through as is;
            /// no setter for these modes exists in this class.
            /// </summary>
            public bool ModifyTopologyMode()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_ModifyTopologyMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool ModifyGeometryMode()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_ModifyGeometryMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Unlike the two getters above, this one returns int; the wrapper passes the number
            /// through without interpreting it.
            /// </summary>
            public int ModifyRemoveLoopMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_ModifyRemoveLoopMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Boolean mode read straight from the native object.
            /// </summary>
            public bool ClosedWireMode()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_ClosedWireMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Another boolean mode; the value reflects the native state at call time, including
            /// any effect of ClearModes.
            /// </summary>
            public bool PreferencePCurveMode()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_PreferencePCurveMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Boolean mode read from native state with no caching on the managed side.
            /// </summary>
            public bool FixGapsByRangesMode()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixGapsByRangesMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// This and the following Fix*Mode getters all return int rather than bool, each
            /// through its own native entry point, and none of them changes state.
            /// </summary>
            public int FixReorderMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixReorderMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Integer mode value passed through unchanged from the native object.
            /// </summary>
            public int FixSmallMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixSmallMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixConnectedMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixConnectedMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Read-only access; the value comes from the native side on every call, so it stays
            /// current after ClearModes.
            /// </summary>
            public int FixEdgeCurvesMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixEdgeCurvesMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixDegeneratedMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixDegeneratedMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Integer mode read per call from the native object.
            /// </summary>
            public int FixSelfIntersectionMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixSelfIntersectionMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixLackingMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixLackingMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The 3d and 2d gap modes are separate getters with separate native entry points.
            /// </summary>
            public int FixGaps3dMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixGaps3dMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixGaps2dMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixGaps2dMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixReversed2dMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixReversed2dMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixRemovePCurveMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixRemovePCurveMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The add and remove pcurve modes are read independently; this wrapper does not
            /// combine or check them against each other.
            /// </summary>
            public int FixAddPCurveMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixAddPCurveMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixRemoveCurve3dMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixRemoveCurve3dMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixAddCurve3dMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixAddCurve3dMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Integer mode read per call from the native object.
            /// </summary>
            public int FixSeamMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixSeamMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixShiftedMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixShiftedMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixSameParameterMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixSameParameterMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Integer mode read directly from native state.
            /// </summary>
            public int FixVertexToleranceMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixVertexToleranceMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixNotchedEdgesMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixNotchedEdgesMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixSelfIntersectingEdgeMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixSelfIntersectingEdgeMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixIntersectingEdgesMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixIntersectingEdgesMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int FixNonAdjacentIntersectingEdgesMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixNonAdjacentIntersectingEdgesMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Integer mode read per call; SetMaxTailAngle and SetMaxTailWidth, above, are the
            /// separate setters for tail values.
            /// </summary>
            public int FixTailMode()
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixTailMode(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Hides the base Perform with new, so through a ShapeFix_Root reference the base
            /// version runs instead. The bool is passed straight through from the native call.
            /// </summary>
            public new bool Perform()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_Perform(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Whole-wire reorder with an explicit flag; the parameterless overload below calls a
            /// different native entry point that takes no flag.
            /// </summary>
            public bool FixReorder(bool theModeBoth)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixReorder__SWIG_0(swigCPtr, theModeBoth);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Relies on the native side for the omitted argument; the wrapper supplies no default
            /// value itself.
            /// </summary>
            public bool FixReorder()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixReorder__SWIG_1(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Whole-wire variant that returns an int from native, unlike the per-edge FixSmall
            /// further down, which returns bool.
            /// </summary>
            public int FixSmall(bool lockvtx, double precsmall)
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixSmall__SWIG_0(swigCPtr, lockvtx, precsmall);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Same as the two-argument overload but without precsmall, calling its own native
            /// entry point, so any default precision is chosen natively.
            /// </summary>
            public int FixSmall(bool lockvtx)
            {
                int ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixSmall__SWIG_1(swigCPtr, lockvtx);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Whole-wire connection fix with an explicit precision; the overload below omits it
            /// and calls a separate native entry point.
            /// </summary>
            public bool FixConnected(double prec)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixConnected__SWIG_0(swigCPtr, prec);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// No precision is passed, so whatever value applies is decided on the native side.
            /// </summary>
            public bool FixConnected()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixConnected__SWIG_1(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Whole-wire operation with no arguments; the bool result is returned unchanged from
            /// native.
            /// </summary>
            public bool FixEdgeCurves()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixEdgeCurves(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Parameterless whole-wire form; the int overload further down calls a different
            /// native entry point for a single index.
            /// </summary>
            public bool FixDegenerated()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixDegenerated__SWIG_0(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Whole-wire operation; its outcome flags are read afterwards with
            /// StatusSelfIntersection.
            /// </summary>
            public bool FixSelfIntersection()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixSelfIntersection(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The force flag is passed unchanged; FixLacking() and the per-index overloads below
            /// each map to their own native entry points.
            /// </summary>
            public bool FixLacking(bool force)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixLacking__SWIG_0(swigCPtr, force);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Leaves the force argument to the native default rather than supplying one here.
            /// </summary>
            public bool FixLacking()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixLacking__SWIG_1(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Explicit-precision form; the parameterless overload below calls a separate native
            /// entry point without it.
            /// </summary>
            public bool FixClosed(double prec)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixClosed__SWIG_0(swigCPtr, prec);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Precision is not passed, so it is decided natively.
            /// </summary>
            public bool FixClosed()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixClosed__SWIG_1(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// 3d and 2d gap fixes are separate calls; their results are checked separately through
            /// StatusGaps3d and StatusGaps2d.
            /// </summary>
            public bool FixGaps3d()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixGaps3d(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// 2d counterpart of FixGaps3d with its own native entry point and status query.
            /// </summary>
            public bool FixGaps2d()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixGaps2d(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Reorders using a supplied order object, which is passed through
            /// ShapeAnalysis_WireOrder.getCPtr rather than Standard_Transient.getCPtr.
            /// </summary>
            public bool FixReorder(ShapeAnalysis_WireOrder wi)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixReorder__SWIG_2(swigCPtr, ShapeAnalysis_WireOrder.getCPtr(wi));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Per-index form: num is passed unchanged with no range check in C#, so bounds
            /// handling is native, and the result is bool rather than the int of the whole-wire
            /// FixSmall.
            /// </summary>
            public bool FixSmall(int num, bool lockvtx, double precsmall)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixSmall__SWIG_2(swigCPtr, num, lockvtx, precsmall);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Per-index connection fix; num and prec pass through unchanged, with no managed
            /// validation of either.
            /// </summary>
            public bool FixConnected(int num, double prec)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixConnected__SWIG_2(swigCPtr, num, prec);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Takes only an index; num goes straight to the native call.
            /// </summary>
            public bool FixSeam(int num)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixSeam(swigCPtr, num);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Whole-wire operation with no arguments; the bool comes straight from native.
            /// </summary>
            public bool FixShifted()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixShifted(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Per-index form of FixDegenerated; num is not range-checked in C#.
            /// </summary>
            public bool FixDegenerated(int num)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixDegenerated__SWIG_1(swigCPtr, num);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Per-index FixLacking with an explicit force flag; the overload below omits force and
            /// calls another native entry point.
            /// </summary>
            public bool FixLacking(int num, bool force)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixLacking__SWIG_2(swigCPtr, num, force);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Index only; the force argument is left to the native default.
            /// </summary>
            public bool FixLacking(int num)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixLacking__SWIG_3(swigCPtr, num);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Whole-wire operation; StatusNotches reads its outcome flags afterwards.
            /// </summary>
            public bool FixNotchedEdges()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixNotchedEdges(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Per-index 3d gap fix; convert is forwarded unchanged, and the overload below omits
            /// it.
            /// </summary>
            public bool FixGap3d(int num, bool convert)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixGap3d__SWIG_0(swigCPtr, num, convert);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Calls a separate native entry point without convert, so the native side decides that
            /// argument.
            /// </summary>
            public bool FixGap3d(int num)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixGap3d__SWIG_1(swigCPtr, num);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// 2d counterpart of FixGap3d(int, bool); both arguments pass through untouched.
            /// </summary>
            public bool FixGap2d(int num, bool convert)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixGap2d__SWIG_0(swigCPtr, num, convert);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Index only; the convert argument is left to native.
            /// </summary>
            public bool FixGap2d(int num)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixGap2d__SWIG_1(swigCPtr, num);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Whole-wire tail fix; its result flags are read through StatusFixTails.
            /// </summary>
            public bool FixTails()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixTails(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// (int)status converts the enum to its underlying number because the native entry
            /// takes an int, so ShapeExtend_Status numbering must match the native values for the
            /// query to ask about the intended flag. The same cast appears in every Status query
            /// here.
            /// </summary>
            public bool StatusReorder(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusReorder(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Reads a flag left by the FixSmall calls, using the same enum-to-int conversion.
            /// </summary>
            public bool StatusSmall(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusSmall(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Same enum-to-int pattern; reads native flags only and changes nothing.
            /// </summary>
            public bool StatusConnected(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusConnected(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool StatusEdgeCurves(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusEdgeCurves(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Same enum-to-int pattern, reading the flags from the FixDegenerated calls.
            /// </summary>
            public bool StatusDegenerated(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusDegenerated(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool StatusSelfIntersection(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusSelfIntersection(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Reads native flags with the same enum-to-int conversion.
            /// </summary>
            public bool StatusLacking(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusLacking(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Status query for FixClosed, using the same enum-to-int conversion as the others.
            /// </summary>
            public bool StatusClosed(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusClosed(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Separate status sets exist for 3d and 2d gaps, so check the one matching the fix
            /// that was run.
            /// </summary>
            public bool StatusGaps3d(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusGaps3d(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool StatusGaps2d(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusGaps2d(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Status query for FixNotchedEdges, with the same enum-to-int conversion.
            /// </summary>
            public bool StatusNotches(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusNotches(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The one status query here that takes no ShapeExtend_Status argument; it returns a
            /// single bool from native.
            /// </summary>
            public bool StatusRemovedSegment()
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusRemovedSegment(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Status query for FixTails, using the same enum-to-int conversion.
            /// </summary>
            public bool StatusFixTails(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_StatusFixTails(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Unlike the per-operation queries above, this one is not tied to a named fix; it uses
            /// the same enum-to-int conversion.
            /// </summary>
            public bool LastFixStatus(ShapeExtend_Status status)
            {
                bool ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_LastFixStatus(swigCPtr, (int)status);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns a new ShapeFix_Edge wrapper marked as owning its pointer; each call creates
            /// a separate managed object.
            /// </summary>
            public ShapeFix_Edge FixEdgeTool()
            {
                ShapeFix_Edge ret = new ShapeFix_Edge(OCCwrapCSharpPINVOKE.ShapeFix_Wire_FixEdgeTool(swigCPtr), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Static, so no instance pointer is passed; new hides the base method of the same
            /// name, and the string comes straight from native.
            /// </summary>
            public static new string get_type_name()
            {
                string ret = OCCwrapCSharpPINVOKE.ShapeFix_Wire_get_type_name();
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Static; the result is always a new, non-null wrapper built before the
            /// pending-exception check, so a null test on it is always false whatever the native
            /// cast returned.
            /// </summary>
            public static new ShapeFix_Wire DownCast(Standard_Transient T)
            {
                ShapeFix_Wire ret = new ShapeFix_Wire(OCCwrapCSharpPINVOKE.ShapeFix_Wire_DownCast(Standard_Transient.getCPtr(T)), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Static and hidden with new like get_type_name; wraps the returned Standard_Type with
            /// ownership set to true.
            /// </summary>
            public static new Standard_Type TypeOf()
            {
                Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.ShapeFix_Wire_TypeOf(), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }
    }
}
