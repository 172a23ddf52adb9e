/*
 * Wraps a native IGES entity object for C# through the native pointer swigCPtr inherited from
 * Standard_Transient. Every member forwards to a matching entry point in OCCwrapCSharpPINVOKE,
 * passing swigCPtr and any object arguments turned into native pointers with getCPtr. After each
 * native call it checks SWIGPendingException.Pending, so an error raised natively surfaces as a
 * managed exception before any result is returned. Getters returning entities, strings or
 * transforms wrap the returned pointer in a new C# object built with cMemoryOwn set to true, and
 * enum getters cast the returned integer. The Init, Set, Associate and property methods change
 * native state only; nothing is cached on the managed side.
 */
namespace OCC.IGESData {
    using System;
    using System.Runtime.InteropServices;

    using global::System;

    using global::OCC.TCollection;
    using global::OCC.SWIG;
    using global::OCC.Standard;

    using global::OCC.gp;

    /// <summary>
    ///  Root definition for all IGES entity classes In addition to its
    ///  own specific data, an IGESEntity has data as follows
    ///    . a Decimal Type Number (incorporated as line 1 of Directory Entry)
    ///      the value is automatically maintained from its actual class
    ///    . a Form Number, which may have a particular semantics, intrinsic
    ///      to the class itself. This number is given in the Directory Entry
    ///      line 2, Shared parameter
    ///    . Status information, embedded in the Directory Entry
    ///      (BlankStatus, UseFlag, SubordinateStatus, HierarchyStatus)
    ///    . IGES structure : cf Structure, Labelled Display, Single Parent
    ///    . Entity usage : Associativities, Properties
    ///    . Optional attributes, some of them being modelled
    ///      (transformation, lines, color, etc...)
    /// </summary>
    public class IGESData_IGESEntity : Standard_Transient {
        /// <summary>
        /// Takes a raw native pointer and an ownership flag and hands both unchanged to
        /// Standard_Transient, with no check here on whether the pointer is zero or really refers
        /// to an IGES entity; the getters below use this constructor with true for every entity
        /// they return.
        /// </summary>
        public IGESData_IGESEntity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Overrides the base disposal hook with an empty body, so this level adds no extra release
        /// work beyond what Standard_Transient does itself.
        /// </summary>
        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            // Only delegates to the inherited checkTransientInheritance; this class adds no logic
            // of its own to that check.
            checkTransientInheritance();
        }

        public IGESData_IGESType IGESType() {
            // Each call builds a fresh IGESData_IGESType wrapper, so two calls yield distinct C#
            // objects even when the native data is the same.
            IGESData_IGESType ret = new IGESData_IGESType(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_IGESType(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int TypeNumber() {
            // The integer comes straight from the native call with no range check on the managed
            // side, and the pending-exception test runs before it is returned.
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_TypeNumber(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int FormNumber() {
            // Like TypeNumber, the value is passed through unchanged; any meaning attached to
            // particular form values lives in native code.
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_FormNumber(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// fieldnum is forwarded without validation, so an out-of-range number is only caught if
        /// the native side raises an error, which then comes back through the pending-exception
        /// check as a managed exception.
        /// </summary>
        public IGESData_IGESEntity DirFieldEntity(int fieldnum) {
            // A new wrapper is made on every call, so reference equality between two returned
            // entities says nothing about whether they wrap the same native entity; compare native
            // pointers instead.
            IGESData_IGESEntity ret = new IGESData_IGESEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_DirFieldEntity(swigCPtr, fieldnum), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasStructure() {
            bool ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasStructure(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_IGESEntity Structure() {
            // Built the same way as DirFieldEntity; HasStructure above is a separate native call,
            // so nothing on the managed side ties its answer to what this call returns.
            IGESData_IGESEntity ret = new IGESData_IGESEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Structure(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Although virtual, this base body calls the native function directly; a C# override
        /// changes only managed callers and does not alter what native code sees.
        /// </summary>
        public virtual IGESData_DefType DefLineFont() {
            // The native integer is cast to IGESData_DefType without validation, so a value that
            // matches no named member becomes an unnamed enum value rather than throwing.
            IGESData_DefType ret = (IGESData_DefType)OCCwrapCSharpPINVOKE.IGESData_IGESEntity_DefLineFont(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int RankLineFont() {
            // Returned as a plain int from the native entity, with no mapping to IGESData_DefType
            // done here.
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_RankLineFont(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_LineFontEntity LineFont() {
            // Wraps whatever line-font pointer the native side returns; callers who need to know
            // whether a font is set should consult DefLineFont rather than testing this C#
            // reference, which is never null.
            IGESData_LineFontEntity ret = new IGESData_LineFontEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_LineFont(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual IGESData_DefList DefLevel() {
            // Same unchecked integer-to-enum cast as DefLineFont, here into IGESData_DefList.
            IGESData_DefList ret = (IGESData_DefList)OCCwrapCSharpPINVOKE.IGESData_IGESEntity_DefLevel(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Level() {
            // Level and LevelList read through different native entry points, so each call
            // reflects the native state at the moment it is made.
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Level(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_LevelListEntity LevelList() {
            IGESData_LevelListEntity ret = new IGESData_LevelListEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_LevelList(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual IGESData_DefList DefView() {
            // Virtual with a direct native call and an unchecked cast, as for DefLevel.
            IGESData_DefList ret = (IGESData_DefList)OCCwrapCSharpPINVOKE.IGESData_IGESEntity_DefView(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_ViewKindEntity View() {
            // View, SingleView and ViewList all return IGESData_ViewKindEntity through three
            // distinct native entry points; the managed return type does not distinguish which one
            // produced the object.
            IGESData_ViewKindEntity ret = new IGESData_ViewKindEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_View(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_ViewKindEntity SingleView() {
            IGESData_ViewKindEntity ret = new IGESData_ViewKindEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_SingleView(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_ViewKindEntity ViewList() {
            IGESData_ViewKindEntity ret = new IGESData_ViewKindEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_ViewList(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasTransf() {
            // The boolean is read fresh from native state on each call, so calling InitTransf in
            // between changes what later calls may report.
            bool ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasTransf(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_TransfEntity Transf() {
            // Returns a newly built IGESData_TransfEntity wrapper every time; it is never a null
            // C# reference.
            IGESData_TransfEntity ret = new IGESData_TransfEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Transf(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasLabelDisplay() {
            // Pairs with LabelDisplay below; the two are separate native calls with no shared
            // managed state.
            bool ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasLabelDisplay(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_LabelDisplayEntity LabelDisplay() {
            IGESData_LabelDisplayEntity ret = new IGESData_LabelDisplayEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_LabelDisplay(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int BlankStatus() {
            // BlankStatus, SubordinateStatus, UseFlag and HierarchyStatus read the four values
            // that InitStatus writes in one native call.
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_BlankStatus(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int SubordinateStatus() {
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_SubordinateStatus(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int UseFlag() {
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_UseFlag(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int HierarchyStatus() {
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HierarchyStatus(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int LineWeightNumber() {
            // The integer and the real-valued LineWeight below are separate native reads; how the
            // real value relates to this number and to the values given to SetLineWeight is
            // decided entirely in native code.
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_LineWeightNumber(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public double LineWeight() {
            // Returned as a double exactly as produced natively, without rounding or clamping
            // here.
            double ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_LineWeight(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual IGESData_DefType DefColor() {
            // Unchecked cast of the native integer into IGESData_DefType, as for DefLineFont;
            // being virtual affects managed callers only.
            IGESData_DefType ret = (IGESData_DefType)OCCwrapCSharpPINVOKE.IGESData_IGESEntity_DefColor(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int RankColor() {
            // Plain int from native code; no conversion to a colour or enum happens on the managed
            // side.
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_RankColor(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_ColorEntity Color() {
            // Wraps the returned colour pointer in a new IGESData_ColorEntity owned by that
            // wrapper.
            IGESData_ColorEntity ret = new IGESData_ColorEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Color(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool CResValues(string res1, string res2) {
            // Both managed strings are handed to the native entry point, whose P/Invoke
            // declaration governs how they are marshalled; the boolean result is returned only
            // after the pending-exception check.
            bool ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_CResValues(swigCPtr, res1, res2);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasShortLabel() {
            bool ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasShortLabel(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TCollection_HAsciiString ShortLabel() {
            // The label is returned as a new TCollection_HAsciiString wrapper, not as a
            // System.String, so callers read its text through that class.
            TCollection_HAsciiString ret = new TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_ShortLabel(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual bool HasSubScriptNumber() {
            // Virtual on the managed side only; the base body always goes to the native
            // implementation.
            bool ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasSubScriptNumber(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int SubScriptNumber() {
            // SubScriptNumber is read independently of HasSubScriptNumber, so the managed side
            // does not enforce calling one before the other.
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_SubScriptNumber(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void InitDirFieldEntity(int fieldnum, IGESData_IGESEntity ent) {
            // The entity is converted with getCPtr and stored natively under fieldnum; the field
            // number is not validated here.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitDirFieldEntity(swigCPtr, fieldnum, IGESData_IGESEntity.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitTransf(IGESData_TransfEntity ent) {
            // Replaces native transform state through a direct native call; later HasTransf,
            // Transf and the Location getters read from that native state.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitTransf(swigCPtr, IGESData_TransfEntity.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitView(IGESData_ViewKindEntity ent) {
            // Forwards the view entity pointer; which of View, SingleView or ViewList then
            // reflects it is decided natively.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitView(swigCPtr, IGESData_ViewKindEntity.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitLineFont(IGESData_LineFontEntity ent, int rank) {
            // Two-argument form passes rank explicitly to the first native overload.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitLineFont__SWIG_0(swigCPtr, IGESData_LineFontEntity.getCPtr(ent), rank);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitLineFont(IGESData_LineFontEntity ent) {
            // One-argument form calls a separate native overload, so the default for rank is
            // chosen in native code rather than by a C# default value.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitLineFont__SWIG_1(swigCPtr, IGESData_LineFontEntity.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitLevel(IGESData_LevelListEntity ent, int val) {
            // Passes val explicitly with the level list pointer.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitLevel__SWIG_0(swigCPtr, IGESData_LevelListEntity.getCPtr(ent), val);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitLevel(IGESData_LevelListEntity ent) {
            // Without val the separate native overload supplies whatever default it uses.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitLevel__SWIG_1(swigCPtr, IGESData_LevelListEntity.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitColor(IGESData_ColorEntity ent, int rank) {
            // Passes rank explicitly alongside the colour entity pointer.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitColor__SWIG_0(swigCPtr, IGESData_ColorEntity.getCPtr(ent), rank);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitColor(IGESData_ColorEntity ent) {
            // Calls the native overload without rank, leaving its default to native code.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitColor__SWIG_1(swigCPtr, IGESData_ColorEntity.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitStatus(int blank, int subordinate, int useflag, int hierarchy) {
            // The four ints are forwarded in the order blank, subordinate, useflag, hierarchy;
            // swapping arguments at a call site silently writes values into the wrong status
            // fields, because none are checked here.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitStatus(swigCPtr, blank, subordinate, useflag, hierarchy);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetLabel(TCollection_HAsciiString label, int sub) {
            // Sets the label together with the subscript number sub in one native call.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_SetLabel__SWIG_0(swigCPtr, TCollection_HAsciiString.getCPtr((TCollection_HAsciiString)label), sub);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetLabel(TCollection_HAsciiString label) {
            // Separate native overload without sub, so its treatment of the subscript is decided
            // natively.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_SetLabel__SWIG_1(swigCPtr, TCollection_HAsciiString.getCPtr((TCollection_HAsciiString)label));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InitMisc(IGESData_IGESEntity str, IGESData_LabelDisplayEntity lab, int weightnum) {
            // Sets structure, label display and line weight number together in one native call,
            // each entity going through its own getCPtr conversion.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_InitMisc(swigCPtr, IGESData_IGESEntity.getCPtr(str), IGESData_LabelDisplayEntity.getCPtr(lab), weightnum);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasOneParent() {
            // HasOneParent and UniqueParent are separate native calls; nothing on the managed side
            // stops UniqueParent being called when HasOneParent is false, and any error from that
            // case arrives as a pending exception.
            bool ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasOneParent(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_IGESEntity UniqueParent() {
            IGESData_IGESEntity ret = new IGESData_IGESEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_UniqueParent(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public gp_GTrsf Location() {
            // Location, VectorLocation and CompoundLocation each return a new gp_GTrsf wrapper
            // from their own native entry point; the transform arithmetic happens natively.
            gp_GTrsf ret = new gp_GTrsf(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Location(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public gp_GTrsf VectorLocation() {
            gp_GTrsf ret = new gp_GTrsf(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_VectorLocation(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public gp_GTrsf CompoundLocation() {
            gp_GTrsf ret = new gp_GTrsf(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_CompoundLocation(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool HasName() {
            // Pairs with NameValue below, which is read by a separate native call.
            bool ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_HasName(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TCollection_HAsciiString NameValue() {
            // Returned as a TCollection_HAsciiString wrapper, like ShortLabel.
            TCollection_HAsciiString ret = new TCollection_HAsciiString(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_NameValue(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool ArePresentAssociativities() {
            // The three associativity queries read native state independently, so their answers
            // reflect whatever Associate and Dissociate have done natively at the time of each
            // call.
            bool ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_ArePresentAssociativities(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int NbAssociativities() {
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_NbAssociativities(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int NbTypedAssociativities(Standard_Type atype) {
            // atype is converted with Standard_Type.getCPtr; the matching by type is done in
            // native code.
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_NbTypedAssociativities(swigCPtr, Standard_Type.getCPtr(atype));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_IGESEntity TypedAssociativity(Standard_Type atype) {
            // Returns a new wrapper every call, even when no associativity of atype exists; that
            // case is not turned into a null reference here.
            IGESData_IGESEntity ret = new IGESData_IGESEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_TypedAssociativity(swigCPtr, Standard_Type.getCPtr(atype)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Associate(IGESData_IGESEntity ent) {
            // Only forwards the entity pointer; handling of duplicates or of an entity already
            // associated is left to native code.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Associate(swigCPtr, IGESData_IGESEntity.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Dissociate(IGESData_IGESEntity ent) {
            // Forwards the pointer for removal; an entity that was never associated is handled
            // natively, with any error surfacing as a pending exception.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_Dissociate(swigCPtr, IGESData_IGESEntity.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool ArePresentProperties() {
            // Property queries mirror the associativity ones, each reading native state fresh.
            bool ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_ArePresentProperties(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int NbProperties() {
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_NbProperties(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int NbTypedProperties(Standard_Type atype) {
            // Counts properties of atype natively; the type is passed as a native pointer from
            // getCPtr.
            int ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_NbTypedProperties(swigCPtr, Standard_Type.getCPtr(atype));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_IGESEntity TypedProperty(Standard_Type atype, int anum) {
            // anum is forwarded unchecked, so an index beyond NbTypedProperties is only caught if
            // the native side raises an error.
            IGESData_IGESEntity ret = new IGESData_IGESEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_TypedProperty__SWIG_0(swigCPtr, Standard_Type.getCPtr(atype), anum), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public IGESData_IGESEntity TypedProperty(Standard_Type atype) {
            // Overload without an index calls its own native entry point, which decides which
            // property of atype to return.
            IGESData_IGESEntity ret = new IGESData_IGESEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_TypedProperty__SWIG_1(swigCPtr, Standard_Type.getCPtr(atype)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void AddProperty(IGESData_IGESEntity ent) {
            // Adds the entity to the native property list; AddProperty and RemoveProperty change
            // only native state.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_AddProperty(swigCPtr, IGESData_IGESEntity.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveProperty(IGESData_IGESEntity ent) {
            // Removal is also left wholly to native code, including when ent is not present.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_RemoveProperty(swigCPtr, IGESData_IGESEntity.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetLineWeight(double defw, double maxw, int gradw) {
            // defw, maxw and gradw go to native code together; the stored line weight is computed
            // there, not in C#.
            OCCwrapCSharpPINVOKE.IGESData_IGESEntity_SetLineWeight(swigCPtr, defw, maxw, gradw);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static and marked new, so it hides the base class's method of the same name; the name
        /// returned depends on the static type used at the call site.
        /// </summary>
        public static new string get_type_name() {
            string ret = OCCwrapCSharpPINVOKE.IGESData_IGESEntity_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Always builds a new IGESData_IGESEntity around the pointer the native cast returns, so
        /// the result is never a null C# reference; whether the cast matched has to be judged from
        /// the wrapped native pointer.
        /// </summary>
        public new static IGESData_IGESEntity DownCast(Standard_Transient T) {
            IGESData_IGESEntity ret = new IGESData_IGESEntity(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_DownCast(Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Needs no instance pointer, but still goes through the pending-exception check like every
        /// other member.
        /// </summary>
        public static Standard_Type TypeOf() {
            Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.IGESData_IGESEntity_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
