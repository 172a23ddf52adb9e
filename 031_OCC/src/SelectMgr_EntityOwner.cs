/*
 * Wraps a native entity owner, which carries a priority, a selectable object, a selected flag, an
 * integer state, a location and highlight behaviour. Each of the six public constructors creates
 * its native object through its own entry point and wraps it with true. After that, every read and
 * write forwards to a native call on swigCPtr, so this class keeps none of that state on the C#
 * side. The highlight, clear and dump methods come in pairs, one with an extra argument and one
 * without, and each member of a pair calls a different native function. Every call ends by
 * rethrowing any pending native exception.
 */
namespace OCC
{
    namespace SelectMgr
    {
        using System;


        public class SelectMgr_EntityOwner : OCC.Standard.Standard_Transient
        {
            /// <summary>
            /// Adopts an existing native pointer; every other constructor in this class chains to
            /// this one with true.
            /// </summary>
            public SelectMgr_EntityOwner(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// Empty override, so this class adds no release step of its own to the base disposal.
            /// </summary>
            protected override void disposeUnused()
            {
            }

            private void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            public static new string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The native object is created first, inside the this(...) chain, so the exception
            /// check runs only after the wrapper already holds the pointer; if it throws, the
            /// caller never receives that wrapper.
            /// </summary>
            public SelectMgr_EntityOwner(int aPriority) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_0(aPriority), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The parameterless form has its own native constructor, so any default priority is
            /// set natively rather than by a C# default value.
            /// </summary>
            public SelectMgr_EntityOwner() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_1(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// aSO is passed only as a pointer through Standard_Transient.getCPtr; this wrapper
            /// keeps no C# reference to it.
            /// </summary>
            public SelectMgr_EntityOwner(SelectMgr_SelectableObject aSO, int aPriority) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(aSO), aPriority), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public SelectMgr_EntityOwner(SelectMgr_SelectableObject aSO) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(aSO)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Builds a new native owner from an existing one passed by pointer; the new wrapper
            /// holds only the newly created object.
            /// </summary>
            public SelectMgr_EntityOwner(SelectMgr_EntityOwner theOwner, int aPriority) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theOwner), aPriority), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public SelectMgr_EntityOwner(SelectMgr_EntityOwner theOwner) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(theOwner)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Read from native state on each call, so it reflects changes made through
            /// SetPriority, Set(int) or native code.
            /// </summary>
            public int Priority()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Priority(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetPriority(int thePriority)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_SetPriority(swigCPtr, thePriority);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Check this before Selectable when an owner may have no selectable object.
            /// </summary>
            public bool HasSelectable()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HasSelectable(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual SelectMgr_SelectableObject Selectable()
            {
                // A new wrapper is built on each call, so two calls yield distinct C# objects;
                // compare owners with IsSameSelectable rather than by reference.
                SelectMgr_SelectableObject ret = new SelectMgr_SelectableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Selectable(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual void SetSelectable(SelectMgr_SelectableObject theSelObj)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_SetSelectable(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSelObj));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Point, button and modifier flags go to native code unchanged, and the returned bool
            /// is the native result.
            /// </summary>
            public virtual bool HandleMouseClick(OCC.Graphic3d.Graphic3d_Vec2i thePoint, uint theButton, uint theModifiers, bool theIsDoubleClick)
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HandleMouseClick(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint), theButton, theModifiers, theIsDoubleClick);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual bool IsHilighted(OCC.PrsMgr.PrsMgr_PresentationManager thePrsMgr, int theMode)
            {
                // This overload and the one without theMode call different native entry points, so
                // the shorter form does not fill in a mode from C#.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsHilighted__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsMgr), theMode);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual bool IsHilighted(OCC.PrsMgr.PrsMgr_PresentationManager thePrsMgr)
            {
                // Shorter overload: no mode argument is sent, and the native side uses its own
                // entry point for this form.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsHilighted__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsMgr));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual void HilightWithColor(OCC.PrsMgr.PrsMgr_PresentationManager thePrsMgr, OCC.Prs3d.Prs3d_Drawer theStyle, int theMode)
            {
                // theStyle is a Prs3d_Drawer passed by pointer alongside the presentation manager
                // and the mode.
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HilightWithColor__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsMgr), OCC.Standard.Standard_Transient.getCPtr(theStyle), theMode);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void HilightWithColor(OCC.PrsMgr.PrsMgr_PresentationManager thePrsMgr, OCC.Prs3d.Prs3d_Drawer theStyle)
            {
                // As with IsHilighted, the two-argument form maps to its own native function
                // rather than passing a default mode.
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HilightWithColor__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsMgr), OCC.Standard.Standard_Transient.getCPtr(theStyle));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void Unhilight(OCC.PrsMgr.PrsMgr_PresentationManager thePrsMgr, int theMode)
            {
                // Takes the same manager and mode arguments as HilightWithColor.
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Unhilight__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsMgr), theMode);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void Unhilight(OCC.PrsMgr.PrsMgr_PresentationManager thePrsMgr)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Unhilight__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsMgr));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void Clear(OCC.PrsMgr.PrsMgr_PresentationManager thePrsMgr, int theMode)
            {
                // Clear follows the same overload pattern, one native function with a mode and a
                // separate one without.
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsMgr), theMode);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void Clear(OCC.PrsMgr.PrsMgr_PresentationManager thePrsMgr)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Clear__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePrsMgr));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual bool HasLocation()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HasLocation(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual OCC.TopLoc.TopLoc_Location Location()
            {
                // Returns a new TopLoc_Location wrapper on every call, built with true; use
                // SetLocation to change the owner's location.
                OCC.TopLoc.TopLoc_Location ret = new OCC.TopLoc.TopLoc_Location(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Location(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual void SetLocation(OCC.TopLoc.TopLoc_Location theLocation)
            {
                // The location is passed by pointer via TopLoc_Location.getCPtr, not as a
                // Standard_Transient.
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_SetLocation(swigCPtr, OCC.TopLoc.TopLoc_Location.getCPtr(theLocation));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool IsSelected()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsSelected(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetSelected(bool theIsSelected)
            {
                // Sets the flag directly, whereas Select below takes a selection scheme and a
                // detected flag and returns a bool computed natively.
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_SetSelected(swigCPtr, theIsSelected);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool Select(OCC.AIS.AIS_SelectionScheme theSelScheme, bool theIsDetected)
            {
                // The AIS_SelectionScheme is passed as its int value, so the managed enum must
                // keep the same numbering as the native one.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Select(swigCPtr, (int)theSelScheme, theIsDetected);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int State()
            {
                // State has a getter and a setter overload distinguished only by the int argument,
                // and no range check happens on the C# side.
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_State__SWIG_0(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void State(int theStatus)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_State__SWIG_1(swigCPtr, theStatus);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual bool IsAutoHilight()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsAutoHilight(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual bool IsForcedHilight()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsForcedHilight(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual void SetZLayer(int theLayerId)
            {
                // The layer id is forwarded unchanged, with no validation here.
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_SetZLayer(swigCPtr, theLayerId);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void UpdateHighlightTrsf(OCC.V3d.V3d_Viewer theViewer, OCC.PrsMgr.PrsMgr_PresentationManager theManager, int theDispMode)
            {
                // Needs the viewer, the presentation manager and a display mode together, and both
                // objects are passed as pointers.
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_UpdateHighlightTrsf(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theViewer), OCC.Standard.Standard_Transient.getCPtr(theManager), theDispMode);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool IsSameSelectable(SelectMgr_SelectableObject theOther)
            {
                // Compares against the native selectable object by pointer, which stays correct
                // even though Selectable returns a new wrapper each time.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsSameSelectable(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOther));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool ComesFromDecomposition()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_ComesFromDecomposition(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetComesFromDecomposition(bool theIsFromDecomposition)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_SetComesFromDecomposition(swigCPtr, theIsFromDecomposition);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
            {
                // theOStream is an opaque stream pointer type, and theDepth is forwarded
                // unchanged; the overload without a depth calls a separate native function.
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Set(SelectMgr_SelectableObject theSelObj)
            {
                // Set is overloaded on its argument type: a SelectMgr_SelectableObject goes to
                // this native function, and an int goes to the priority form below.
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Set__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSelObj));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Set(int thePriority)
            {
                // Passing an integer literal to Set selects this overload rather than the
                // SelectMgr_SelectableObject one.
                OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Set__SWIG_1(swigCPtr, thePriority);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public static new SelectMgr_EntityOwner DownCast(OCC.Standard.Standard_Transient T)
            {
                // Always constructs a wrapper built with true, so the result is never C# null;
                // being static new, the version called follows the class named at the call site.
                SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static new OCC.Standard.Standard_Type TypeOf()
            {
                // The returned Standard_Type wrapper is new on each call and is built with true.
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

    }
}
