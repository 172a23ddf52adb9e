/*
 * Wraps native attribute classes for C#: a pattern attribute, its standard variant with paired
 * setters and getters, and placement, plane and point attributes. Every member that calls native
 * code does the same thing. It passes a native pointer (swigCPtr, or getCPtr of an argument) to an
 * OCCwrapCSharpPINVOKE entry. It then checks SWIGPendingException.Pending and throws the stored
 * exception before any result is used. Object results come back as fresh wrappers built with
 * ownership set to true, so each call yields a separate C# object. Static members need no
 * instance, while instance members work on the pointer the wrapper already holds.
 */
using OCC.SWIG;
using OCC.Standard;

namespace OCC.TDataXtd {
    /// <summary>
    /// Pattern attribute base. PatternID, NbTrsfs and ComputeTrsfs are virtual, and
    /// TDataXtd_PatternStd below does not override them, so calls made through a PatternStd
    /// instance reach these same native entries.
    /// </summary>
    public class TDataXtd_Pattern : OCC.TDF.TDF_Attribute {
        /// <summary>
        /// Adopts an existing native pointer and passes the ownership flag unchanged to the base
        /// wrapper; every factory and getter in this file passes true here.
        /// </summary>
        public TDataXtd_Pattern(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        /// <summary>
        /// Empty override, so this class adds no disposal work of its own on top of whatever the
        /// base wrapper does.
        /// </summary>
        protected override void disposeUnused() {}
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// Instance counterpart of the static GetId: it asks the native object behind swigCPtr for
        /// its pattern GUID and wraps the answer in a new owned Standard_GUID on each call.
        /// </summary>
        public virtual OCC.Standard.Standard_GUID PatternID() {
            Standard_GUID a = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_PatternID(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// The count is read before the pending check, so if the native call failed, the throw
        /// discards the value and it is never returned.
        /// </summary>
        public virtual int NbTrsfs() {
            int a = OCCwrapCSharpPINVOKE.TDataXtd_Pattern_NbTrsfs(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Only the native pointer of Trsfs crosses the boundary and the ref parameter is never
        /// reassigned here. The caller therefore sees whatever the native call writes into the
        /// array that Trsfs already wraps, not a new array object.
        /// </summary>
        public virtual void ComputeTrsfs(ref OCC.TDataXtd.TDataXtd_Array1OfTrsf Trsfs) {
            // A void call has no return value to inspect, so this pending check is the only way a
            // native failure reaches the caller.
            OCCwrapCSharpPINVOKE.TDataXtd_Pattern_ComputeTrsfs(swigCPtr, TDataXtd_Array1OfTrsf.getCPtr(Trsfs));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static lookup with no instance involved; the string is returned as marshalled by the
        /// P/Invoke entry.
        /// </summary>
        public static string get_type_name() {
            string a = OCCwrapCSharpPINVOKE.TDataXtd_Pattern_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }

        /// <summary>
        /// Static GUID for the attribute class, wrapped as an owned Standard_GUID; a new wrapper is
        /// made on every call.
        /// </summary>
        public static Standard_GUID GetId() {
            Standard_GUID a = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_GetId(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// T's pointer is taken through Standard_Transient.getCPtr, so any wrapper deriving from
        /// Standard_Transient can be passed; whatever pointer comes back is wrapped as an owned
        /// TDataXtd_Pattern.
        /// </summary>
        public static TDataXtd_Pattern DownCast(OCC.Standard.Standard_Transient T) {
            TDataXtd_Pattern a = new TDataXtd_Pattern(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Returns the native type descriptor wrapped in a new owned Standard_Type.
        /// </summary>
        public static Standard_Type TypeOf() {
            Standard_Type a = new Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
    }

    /// <summary>
    /// Standard pattern attribute. Each stored item has a setter and a getter with the same name,
    /// told apart by their parameters and mapped to separate native entries: the __SWIG_0 suffix
    /// for setting and __SWIG_1 for reading.
    /// </summary>
    public class TDataXtd_PatternStd : TDataXtd_Pattern {
        public TDataXtd_PatternStd(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        protected override void disposeUnused() {}
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// Static factory: the label's native pointer goes in, and the returned attribute pointer
        /// is wrapped as an owned TDataXtd_PatternStd.
        /// </summary>
        public static OCC.TDataXtd.TDataXtd_PatternStd Set(OCC.TDF.TDF_Label label) {
            OCC.TDataXtd.TDataXtd_PatternStd a = new OCC.TDataXtd.TDataXtd_PatternStd(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Set(OCC.TDF.TDF_Label.getCPtr(label)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }

        /// <summary>
        /// The native object is created as the argument of the chained constructor, so the wrapper
        /// already holds its pointer when the pending check runs. If that check throws, the
        /// half-built object is never handed to the caller.
        /// </summary>
        public TDataXtd_PatternStd() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_PatternStd(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Setter overload of Signature; the int is passed by value. Read it back with the
        /// parameterless Signature further down.
        /// </summary>
        public void Signature(int signature) {
            OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Signature__SWIG_0(swigCPtr, signature);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The shape wrapper is converted with Standard_Transient.getCPtr rather than a
        /// NamedShape-specific accessor, so the pointer passed is the one stored in the transient
        /// base wrapper.
        /// </summary>
        public void Axis1(OCC.TNaming.TNaming_NamedShape Axis1) {
            OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis1__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Axis1));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Same conversion as Axis1, routed to the second axis entry; Axis2() reads it back.
        /// </summary>
        public void Axis2(OCC.TNaming.TNaming_NamedShape Axis2) {
            OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis2__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Axis2));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Plain bool passed by value, unlike the object setters that pass wrapper pointers.
        /// </summary>
        public void Axis1Reversed(bool Axis1Reversed) {
            OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis1Reversed__SWIG_0(swigCPtr, Axis1Reversed);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Mirrors Axis1Reversed for the second axis; read back with the parameterless
        /// Axis2Reversed.
        /// </summary>
        public void Axis2Reversed(bool Axis2Reversed) {
            OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis2Reversed__SWIG_0(swigCPtr, Axis2Reversed);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Takes a TDataStd_Real attribute object, not a double, so the stored item is the
        /// attribute itself, passed by its transient pointer.
        /// </summary>
        public void Value1(OCC.TDataStd.TDataStd_Real value) {
            OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Value1__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(value));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Second real-valued attribute, handled exactly like Value1 but through its own native
        /// entry.
        /// </summary>
        public void Value2(OCC.TDataStd.TDataStd_Real value) {
            OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Value2__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(value));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Takes a TDataStd_Integer attribute rather than an int, passed through its transient
        /// pointer like the other object setters.
        /// </summary>
        public void NbInstances1(OCC.TDataStd.TDataStd_Integer NbInstances1) {
            OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbInstances1__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(NbInstances1));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Second integer attribute, counterpart of NbInstances1 with its own native entry.
        /// </summary>
        public void NbInstances2(OCC.TDataStd.TDataStd_Integer NbInstances2) {
            OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbInstances2__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(NbInstances2));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The plane is a NamedShape wrapper passed by its transient pointer; the parameterless
        /// Mirror reads it back.
        /// </summary>
        public void Mirror(OCC.TNaming.TNaming_NamedShape plane) {
            OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Mirror__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(plane));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Getter overload; the int is read before the pending check, so a failed call throws
        /// instead of returning it.
        /// </summary>
        public int Signature() {
            int a = OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Signature__SWIG_1(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }

        /// <summary>
        /// Each call builds a separate owned NamedShape wrapper around the returned pointer, so two
        /// calls give two distinct C# objects.
        /// </summary>
        public TNaming.TNaming_NamedShape Axis1() {
            TNaming.TNaming_NamedShape a = new TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis1__SWIG_1(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Same as Axis1, reading the second axis through its own entry.
        /// </summary>
        public TNaming.TNaming_NamedShape Axis2() {
            TNaming.TNaming_NamedShape a = new TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis2__SWIG_1(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Returns the bool directly from the native entry after the pending check.
        /// </summary>
        public bool Axis1Reversed() {
            bool a = OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis1Reversed__SWIG_1(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Second-axis counterpart of Axis1Reversed.
        /// </summary>
        public bool Axis2Reversed() {
            bool a = OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis2Reversed__SWIG_1(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Returns the attribute wrapper, not a number. Read the actual real value through the
        /// TDataStd_Real object this produces.
        /// </summary>
        public TDataStd.TDataStd_Real Value1() {
            TDataStd.TDataStd_Real a = new TDataStd.TDataStd_Real(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Value1__SWIG_1(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Second real attribute, wrapped anew on every call.
        /// </summary>
        public TDataStd.TDataStd_Real Value2() {
            TDataStd.TDataStd_Real a = new TDataStd.TDataStd_Real(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Value2__SWIG_1(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Returns a fresh owned TDataStd_Integer wrapper; the count itself lives in that
        /// attribute.
        /// </summary>
        public TDataStd.TDataStd_Integer NbInstances1() {
            TDataStd.TDataStd_Integer a = new TDataStd.TDataStd_Integer(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbInstances1__SWIG_1(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Second integer attribute, wrapped anew on every call.
        /// </summary>
        public TDataStd.TDataStd_Integer NbInstances2() {
            TDataStd.TDataStd_Integer a = new TDataStd.TDataStd_Integer(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbInstances2__SWIG_1(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Wraps the stored mirror plane as a new owned NamedShape on each call.
        /// </summary>
        public TNaming.TNaming_NamedShape Mirror() {
            TNaming.TNaming_NamedShape a = new TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Mirror__SWIG_1(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }

        /// <summary>
        /// Static type name of the standard variant, read through its own entry, separate from
        /// TDataXtd_Pattern.get_type_name.
        /// </summary>
        public static string get_type_name() {
            string a = OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }

        /// <summary>
        /// Static pattern GUID of this variant. It is a different native entry from GetId below, so
        /// the two values come from separate calls.
        /// </summary>
        public static Standard_GUID GetPatternId() {
            Standard_GUID a = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_GetPatternId(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }

        /// <summary>
        /// Declared without new, yet it hides TDataXtd_Pattern.GetId. Calling through
        /// TDataXtd_PatternStd reaches this entry, while calling through TDataXtd_Pattern reaches
        /// the base one.
        /// </summary>
        public static Standard_GUID GetId() {
            Standard_GUID a = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_GetId(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Casts through the PatternStd entry and wraps the result as an owned TDataXtd_PatternStd,
        /// whatever pointer is returned.
        /// </summary>
        public static TDataXtd_PatternStd DownCast(OCC.Standard.Standard_Transient T) {
            TDataXtd_PatternStd a = new TDataXtd_PatternStd(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Type descriptor of the standard variant, wrapped in a new owned Standard_Type.
        /// </summary>
        public static Standard_Type TypeOf() {
            Standard_Type a = new Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
    }

    /// <summary>
    /// Placement attribute built on TDataStd_GenericEmpty. It adds only a label factory, a
    /// constructor and static type members, each routed to its own native entry.
    /// </summary>
    public class TDataXtd_Placement : OCC.TDataStd.TDataStd_GenericEmpty {
        public TDataXtd_Placement(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        protected override void disposeUnused() {}
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// The new modifier hides the base class's static Set. A call written as
        /// TDataStd_GenericEmpty.Set still binds to the base version, because static members are
        /// chosen by the type named in the call.
        /// </summary>
        public static new OCC.TDataXtd.TDataXtd_Placement Set(OCC.TDF.TDF_Label label) {
            OCC.TDataXtd.TDataXtd_Placement a = new OCC.TDataXtd.TDataXtd_Placement(OCCwrapCSharpPINVOKE.TDataXtd_Placement_Set(OCC.TDF.TDF_Label.getCPtr(label)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }

        /// <summary>
        /// Creates the native object inside the chained constructor call, then checks for a pending
        /// exception, as the other parameterless constructors in this file do.
        /// </summary>
        public TDataXtd_Placement() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Placement(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Hides the base static, so the type name reported depends on which class the call names.
        /// </summary>
        public static new string get_type_name() {
            string a = OCCwrapCSharpPINVOKE.TDataXtd_Placement_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }

        /// <summary>
        /// Static GUID of the placement attribute; the new modifier keeps
        /// TDataStd_GenericEmpty.GetId reachable under the base name.
        /// </summary>
        public static new Standard_GUID GetId() {
            Standard_GUID a = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Placement_GetId(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Wraps the cast result as an owned TDataXtd_Placement, whatever pointer the native entry
        /// returns.
        /// </summary>
        public static new TDataXtd_Placement DownCast(OCC.Standard.Standard_Transient T) {
            TDataXtd_Placement a = new TDataXtd_Placement(OCCwrapCSharpPINVOKE.TDataXtd_Placement_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Type descriptor for placement, hiding the base TypeOf for calls that name this class.
        /// </summary>
        public static new Standard_Type TypeOf() {
            Standard_Type a = new Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Placement_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
    }

    /// <summary>
    /// Plane attribute on TDataStd_GenericEmpty. Unlike Placement, it offers a second Set overload
    /// that also takes geometry.
    /// </summary>
    public class TDataXtd_Plane : OCC.TDataStd.TDataStd_GenericEmpty {
        public TDataXtd_Plane(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        protected override void disposeUnused() {}
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// Label-only overload, mapped to the __SWIG_0 entry, and marked new to hide the base
        /// static Set.
        /// </summary>
        public static new TDataXtd_Plane Set(OCC.TDF.TDF_Label label) {
            TDataXtd_Plane a = new TDataXtd_Plane(OCCwrapCSharpPINVOKE.TDataXtd_Plane_Set__SWIG_0(OCC.TDF.TDF_Label.getCPtr(label)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Overload with a gp_Pln, mapped to the __SWIG_1 entry. The plane crosses by native
        /// pointer through gp_Pln.getCPtr, not by copy on the C# side.
        /// </summary>
        public static TDataXtd_Plane Set(OCC.TDF.TDF_Label label, OCC.gp.gp_Pln P) {
            TDataXtd_Plane a = new TDataXtd_Plane(OCCwrapCSharpPINVOKE.TDataXtd_Plane_Set__SWIG_1(OCC.TDF.TDF_Label.getCPtr(label), OCC.gp.gp_Pln.getCPtr(P)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }

        /// <summary>
        /// Creates the native plane attribute in the chained call and checks for a pending
        /// exception afterwards.
        /// </summary>
        public TDataXtd_Plane() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Plane(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Hides the base static type name for calls that name TDataXtd_Plane.
        /// </summary>
        public static new string get_type_name() {
            string a = OCCwrapCSharpPINVOKE.TDataXtd_Plane_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }

        /// <summary>
        /// Static GUID for the plane attribute, wrapped as a new owned Standard_GUID.
        /// </summary>
        public static new Standard_GUID GetId() {
            Standard_GUID a = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Plane_GetId(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Wraps the cast result as an owned TDataXtd_Plane, whatever pointer comes back.
        /// </summary>
        public static new TDataXtd_Plane DownCast(OCC.Standard.Standard_Transient T) {
            TDataXtd_Plane a = new TDataXtd_Plane(OCCwrapCSharpPINVOKE.TDataXtd_Plane_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Type descriptor for plane, hiding the base TypeOf.
        /// </summary>
        public static new Standard_Type TypeOf() {
            Standard_Type a = new Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Plane_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
    }

    /// <summary>
    /// Point attribute, laid out like TDataXtd_Plane but with a gp_Pnt in the two-argument Set.
    /// </summary>
    public class TDataXtd_Point : OCC.TDataStd.TDataStd_GenericEmpty {
        public TDataXtd_Point(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        protected override void disposeUnused() {}
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        /// <summary>
        /// Label-only overload, mapped to the __SWIG_0 entry and hiding the base static Set.
        /// </summary>
        public static new TDataXtd_Point Set(OCC.TDF.TDF_Label label) {
            TDataXtd_Point a = new TDataXtd_Point(OCCwrapCSharpPINVOKE.TDataXtd_Point_Set__SWIG_0(OCC.TDF.TDF_Label.getCPtr(label)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// The point crosses by native pointer through gp_Pnt.getCPtr and goes to the __SWIG_1
        /// entry along with the label.
        /// </summary>
        public static TDataXtd_Point Set(OCC.TDF.TDF_Label label, OCC.gp.gp_Pnt P) {
            TDataXtd_Point a = new TDataXtd_Point(OCCwrapCSharpPINVOKE.TDataXtd_Point_Set__SWIG_1(OCC.TDF.TDF_Label.getCPtr(label), OCC.gp.gp_Pnt.getCPtr(P)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }

        /// <summary>
        /// Creates the native point attribute in the chained call, then checks for a pending
        /// exception.
        /// </summary>
        public TDataXtd_Point() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Point(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Hides the base static type name for calls that name TDataXtd_Point.
        /// </summary>
        public static new string get_type_name() {
            string a = OCCwrapCSharpPINVOKE.TDataXtd_Point_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }

        /// <summary>
        /// Static GUID for the point attribute, wrapped anew on each call.
        /// </summary>
        public static new Standard_GUID GetId() {
            Standard_GUID a = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Point_GetId(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Wraps the cast result as an owned TDataXtd_Point, whatever pointer the native entry
        /// returns.
        /// </summary>
        public static new TDataXtd_Point DownCast(OCC.Standard.Standard_Transient T) {
            TDataXtd_Point a = new TDataXtd_Point(OCCwrapCSharpPINVOKE.TDataXtd_Point_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
        /// <summary>
        /// Type descriptor for point, hiding the base TypeOf.
        /// </summary>
        public static new Standard_Type TypeOf() {
            Standard_Type a = new Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Point_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return a;
        }
    }
}
