/*
 * Exposes a native address record with twelve optional text fields to C#. Each public member
 * forwards to a matching entry point in OCC.SWIG.OCCwrapCSharpPINVOKE and passes swigCPtr as the
 * target object. Every field has the same four-member group of Set, UnSet, getter and Has, and
 * Init sets all twelve in one call with a bool paired to each string. After every native call the
 * wrapper checks SWIGPendingException.Pending and throws the retrieved exception, so native errors
 * surface as C# exceptions before any result is returned. Static members give the native type
 * name, the type descriptor and a DownCast from a Standard_Transient handle.
 */
namespace OCC
{
    namespace StepBasic
    {
        /// <summary>
        /// Holds no managed fields of its own. Every field value lives in the native object reached
        /// through the inherited swigCPtr, so wrappers over the same pointer all see the same
        /// values.
        /// </summary>
        public class StepBasic_Address : OCC.Standard.Standard_Transient
        {
            /// <summary>
            /// Wraps an existing native pointer and passes cMemoryOwn to the base unchanged; the
            /// flag tells the base whether this wrapper owns the native object. The parameterless
            /// constructor and DownCast both come through here with true.
            /// </summary>
            public StepBasic_Address(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// The body is empty, so this class adds no cleanup step of its own to what the base
            /// class runs.
            /// </summary>
            protected override void disposeUnused()
            {
            }

            private void ensureTransientInheritance() { checkTransientInheritance(); }
            /// <summary>
            /// Allocates a new native object and chains to the pointer constructor with ownership
            /// set to true. The wrapper is therefore fully built before the pending-exception check
            /// in the body runs.
            /// </summary>
            public StepBasic_Address() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Address(), true)
            {
                // If the native allocation raised an error, it is thrown here, after the chained
                // constructor has already stored the returned pointer.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Takes twelve bool/string pairs, 24 arguments in all, in the same order as the
            /// accessor groups below: internal location, street number, street, postal box, town,
            /// region, postal code, country, facsimile, telephone, electronic mail and telex. Each
            /// string goes through Standard_Transient.getCPtr first, so only its native pointer is
            /// passed on and not the C# wrapper.
            /// </summary>
            public void Init(bool hasAinternalLocation, OCC.TCollection.TCollection_HAsciiString aInternalLocation, bool hasAstreetNumber, OCC.TCollection.TCollection_HAsciiString aStreetNumber, bool hasAstreet, OCC.TCollection.TCollection_HAsciiString aStreet, bool hasApostalBox, OCC.TCollection.TCollection_HAsciiString aPostalBox, bool hasAtown, OCC.TCollection.TCollection_HAsciiString aTown, bool hasAregion, OCC.TCollection.TCollection_HAsciiString aRegion, bool hasApostalCode, OCC.TCollection.TCollection_HAsciiString aPostalCode, bool hasAcountry, OCC.TCollection.TCollection_HAsciiString aCountry, bool hasAfacsimileNumber, OCC.TCollection.TCollection_HAsciiString aFacsimileNumber, bool hasAtelephoneNumber, OCC.TCollection.TCollection_HAsciiString aTelephoneNumber, bool hasAelectronicMailAddress, OCC.TCollection.TCollection_HAsciiString aElectronicMailAddress, bool hasAtelexNumber, OCC.TCollection.TCollection_HAsciiString aTelexNumber)
            {
                // All 24 values reach the native side in a single call. No managed check is made
                // on any pair first, so any rule that links a bool to its string is left to the
                // native Init.
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_Init(swigCPtr, hasAinternalLocation, OCC.Standard.Standard_Transient.getCPtr(aInternalLocation), hasAstreetNumber, OCC.Standard.Standard_Transient.getCPtr(aStreetNumber), hasAstreet, OCC.Standard.Standard_Transient.getCPtr(aStreet), hasApostalBox, OCC.Standard.Standard_Transient.getCPtr(aPostalBox), hasAtown, OCC.Standard.Standard_Transient.getCPtr(aTown), hasAregion, OCC.Standard.Standard_Transient.getCPtr(aRegion), hasApostalCode, OCC.Standard.Standard_Transient.getCPtr(aPostalCode), hasAcountry, OCC.Standard.Standard_Transient.getCPtr(aCountry), hasAfacsimileNumber, OCC.Standard.Standard_Transient.getCPtr(aFacsimileNumber), hasAtelephoneNumber, OCC.Standard.Standard_Transient.getCPtr(aTelephoneNumber), hasAelectronicMailAddress, OCC.Standard.Standard_Transient.getCPtr(aElectronicMailAddress), hasAtelexNumber, OCC.Standard.Standard_Transient.getCPtr(aTelexNumber));
                // Checked once, after the whole call, so from here a failure cannot be traced to
                // one particular pair.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Sets this one field through its own native entry, passing only the string wrapper's
            /// native pointer via getCPtr. Use it to change a single field instead of calling Init
            /// with all 24 arguments again.
            /// </summary>
            public void SetInternalLocation(OCC.TCollection.TCollection_HAsciiString aInternalLocation)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_SetInternalLocation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aInternalLocation));
                // The check must come straight after the native call. The method then returns
                // normally only if the native setter reported no error; otherwise the retrieved
                // exception is thrown on this call.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Takes no argument and makes a single native call on swigCPtr. What the field holds
            /// afterwards is decided natively, and HasInternalLocation reports it.
            /// </summary>
            public void UnSetInternalLocation()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_UnSetInternalLocation(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Wraps the returned native pointer in a new TCollection_HAsciiString marked as owning
            /// (true). Each call therefore yields a distinct C# object even when the native string
            /// is the same, so compare contents, not references.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString InternalLocation()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_InternalLocation(swigCPtr), true);
                // The wrapper is created before this check. If an error is pending, the exception
                // replaces the return value and ret is dropped.
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Reads the flag from the native object on every call. Nothing is cached on the
            /// managed side, so the answer follows Set, UnSet and Init calls made through any
            /// wrapper of the same object.
            /// </summary>
            public bool HasInternalLocation()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_HasInternalLocation(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Works like SetInternalLocation: one native call on swigCPtr with the string's
            /// pointer, then the pending-exception check.
            /// </summary>
            public void SetStreetNumber(OCC.TCollection.TCollection_HAsciiString aStreetNumber)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_SetStreetNumber(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStreetNumber));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Uses its own native entry for street number and takes no argument, like the other
            /// UnSet methods.
            /// </summary>
            public void UnSetStreetNumber()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_UnSetStreetNumber(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns a fresh owning wrapper on every call, so two calls give two C# objects.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString StreetNumber()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_StreetNumber(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Read straight from the native object with no managed caching.
            /// </summary>
            public bool HasStreetNumber()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_HasStreetNumber(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Passes only the native pointer of aStreet; the C# wrapper object itself is not kept
            /// by this class.
            /// </summary>
            public void SetStreet(OCC.TCollection.TCollection_HAsciiString aStreet)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_SetStreet(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStreet));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// One native call on swigCPtr, followed by the same exception check as every other
            /// member.
            /// </summary>
            public void UnSetStreet()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_UnSetStreet(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// As with the other getters, the result is wrapped with ownership true, and the
            /// pending check runs before it is returned.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString Street()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_Street(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// A bool from the native side, rethrowing any pending native error first.
            /// </summary>
            public bool HasStreet()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_HasStreet(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Changes only the postal box through its own native entry; Init is the route for
            /// setting all twelve at once.
            /// </summary>
            public void SetPostalBox(OCC.TCollection.TCollection_HAsciiString aPostalBox)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_SetPostalBox(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aPostalBox));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Takes no argument and hands the clearing to the native UnSetPostalBox entry.
            /// </summary>
            public void UnSetPostalBox()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_UnSetPostalBox(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Builds a new TCollection_HAsciiString wrapper each time it is called.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString PostalBox()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_PostalBox(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Reports the native flag for the postal box without caching it.
            /// </summary>
            public bool HasPostalBox()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_HasPostalBox(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The town string is passed as a native pointer through getCPtr, following the same
            /// pattern as the other setters.
            /// </summary>
            public void SetTown(OCC.TCollection.TCollection_HAsciiString aTown)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_SetTown(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aTown));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// One native call; any error it raises is thrown before the method returns.
            /// </summary>
            public void UnSetTown()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_UnSetTown(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The returned wrapper owns its native pointer, as the true argument shows.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString Town()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_Town(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Queries the native object each time.
            /// </summary>
            public bool HasTown()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_HasTown(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Single native call on swigCPtr for the region, followed by the exception check.
            /// </summary>
            public void SetRegion(OCC.TCollection.TCollection_HAsciiString aRegion)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_SetRegion(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aRegion));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Takes no argument, like every UnSet method in this class.
            /// </summary>
            public void UnSetRegion()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_UnSetRegion(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// A new wrapper object is returned on each call.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString Region()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_Region(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Native flag for the region, read on every call.
            /// </summary>
            public bool HasRegion()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_HasRegion(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Forwards the postal code's native pointer to the native setter.
            /// </summary>
            public void SetPostalCode(OCC.TCollection.TCollection_HAsciiString aPostalCode)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_SetPostalCode(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aPostalCode));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Hands the clearing of the postal code to the native entry.
            /// </summary>
            public void UnSetPostalCode()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_UnSetPostalCode(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Wrapped with ownership true before it is returned.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString PostalCode()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_PostalCode(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// No managed state is consulted; the answer comes from the native object.
            /// </summary>
            public bool HasPostalCode()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_HasPostalCode(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Same setter pattern, applied to the country field.
            /// </summary>
            public void SetCountry(OCC.TCollection.TCollection_HAsciiString aCountry)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_SetCountry(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aCountry));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// One native call with swigCPtr as its only argument.
            /// </summary>
            public void UnSetCountry()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_UnSetCountry(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns a distinct owning wrapper per call.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString Country()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_Country(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Reads the country flag from the native side each time.
            /// </summary>
            public bool HasCountry()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_HasCountry(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Passes the facsimile string's native pointer to its own native entry.
            /// </summary>
            public void SetFacsimileNumber(OCC.TCollection.TCollection_HAsciiString aFacsimileNumber)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_SetFacsimileNumber(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFacsimileNumber));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Takes no argument and makes one native call.
            /// </summary>
            public void UnSetFacsimileNumber()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_UnSetFacsimileNumber(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// A fresh wrapper is created on each call; the pending check runs before it is
            /// returned.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString FacsimileNumber()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_FacsimileNumber(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Native flag, not cached.
            /// </summary>
            public bool HasFacsimileNumber()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_HasFacsimileNumber(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Sets the telephone field through its own native entry, with getCPtr supplying the
            /// pointer.
            /// </summary>
            public void SetTelephoneNumber(OCC.TCollection.TCollection_HAsciiString aTelephoneNumber)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_SetTelephoneNumber(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aTelephoneNumber));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Single native call followed by the exception check.
            /// </summary>
            public void UnSetTelephoneNumber()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_UnSetTelephoneNumber(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns a new owning TCollection_HAsciiString wrapper.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString TelephoneNumber()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_TelephoneNumber(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Asks the native object each time it is called.
            /// </summary>
            public bool HasTelephoneNumber()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_HasTelephoneNumber(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Forwards the electronic mail string's native pointer.
            /// </summary>
            public void SetElectronicMailAddress(OCC.TCollection.TCollection_HAsciiString aElectronicMailAddress)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_SetElectronicMailAddress(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aElectronicMailAddress));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Hands the clearing to the native entry; it takes no argument.
            /// </summary>
            public void UnSetElectronicMailAddress()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_UnSetElectronicMailAddress(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Produces a distinct wrapper object per call.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString ElectronicMailAddress()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_ElectronicMailAddress(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Reads the flag for this field from the native side.
            /// </summary>
            public bool HasElectronicMailAddress()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_HasElectronicMailAddress(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Last of the twelve setters, in the same order as the final pair of Init arguments.
            /// </summary>
            public void SetTelexNumber(OCC.TCollection.TCollection_HAsciiString aTelexNumber)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_SetTelexNumber(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aTelexNumber));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// One native call on swigCPtr for the telex field.
            /// </summary>
            public void UnSetTelexNumber()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_UnSetTelexNumber(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Wrapped with ownership true and returned only if no native error is pending.
            /// </summary>
            public OCC.TCollection.TCollection_HAsciiString TelexNumber()
            {
                OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_TelexNumber(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Native flag for the telex field, read on each call.
            /// </summary>
            public bool HasTelexNumber()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_HasTelexNumber(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Static, so it needs no instance; it returns the type name string supplied by the
            /// native side.
            /// </summary>
            public static string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Asks the native side to cast T's object to this type. Whatever pointer comes back is
            /// wrapped with ownership true; no managed check is made on it before the wrapper is
            /// built.
            /// </summary>
            public static StepBasic_Address DownCast(OCC.Standard.Standard_Transient T)
            {
                StepBasic_Address ret = new StepBasic_Address(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Static. Each call wraps the native type descriptor in a new owning Standard_Type
            /// object.
            /// </summary>
            public static OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Address_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }

    }

}
