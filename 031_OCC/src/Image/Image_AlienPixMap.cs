/*
 * Wraps a native pixel map that can be read from and written to image files, native streams or raw
 * memory, extending Image_PixMap. Each member forwards to one OCCwrapCSharpPINVOKE entry point,
 * passing the wrapper's swigCPtr handle. It then checks SWIGPendingException, so a native error
 * recorded during the call is rethrown as a managed exception instead of the return value being
 * used. Load and Save report success as a bool. The constructors pass the native pointer and an
 * ownership flag to the base class.
 */
namespace OCC.Image {
  using System;
  using System.Runtime.InteropServices;

  public class Image_AlienPixMap : Image_PixMap {
    /// <summary>
    /// Adopts an existing native pointer. cMemoryOwn is passed unchanged to the base constructor,
    /// which decides what the flag means for cleanup.
    /// </summary>
    public Image_AlienPixMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Empty override, so this type adds no work of its own to the base class's cleanup step.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static native query that needs no instance, so it can be asked before any pixmap exists.
    /// </summary>
    public static bool IsTopDownDefault() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_IsTopDownDefault();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native pixmap and marks the wrapper as owning it (true). The pending-exception
    /// check runs only after the chained constructor has already wrapped the pointer.
    /// </summary>
    public Image_AlienPixMap() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Image_AlienPixMap(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A false result is the ordinary failure signal from the native load. A throw happens only
    /// when the native side recorded an exception.
    /// </summary>
    public bool Load(OCC.TCollection.TCollection_AsciiString theFileName) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_Load__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads from a native stream handle, with theFileName passed alongside it in the same call.
    /// </summary>
    public bool Load(OCC.SWIG.SWIGTYPE_p_std__istream theStream, OCC.TCollection.TCollection_AsciiString theFileName) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_Load__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_std__istream.getCPtr(theStream), OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theData is wrapped in a HandleRef with no owner, so nothing here pins or keeps managed
    /// memory alive. The caller must keep theLength bytes at that address valid until the call
    /// returns.
    /// </summary>
    public bool Load(IntPtr theData, uint theLength, OCC.TCollection.TCollection_AsciiString theFileName) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_Load__SWIG_2(swigCPtr, new HandleRef(null, theData), theLength, OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Save(OCC.TCollection.TCollection_AsciiString theFileName) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_Save__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Save(OCC.SWIG.SWIGTYPE_p_std__ostream theStream, OCC.TCollection.TCollection_AsciiString theExtension) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_Save__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_std__ostream.getCPtr(theStream), OCC.TCollection.TCollection_AsciiString.getCPtr(theExtension));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes into caller-supplied memory of theLength bytes. As with the memory overload of Load,
    /// the pointer carries no owner, so keeping the buffer alive is up to the caller.
    /// </summary>
    public bool Save(IntPtr theBuffer, uint theLength, OCC.TCollection.TCollection_AsciiString theFileName) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_Save__SWIG_2(swigCPtr, new HandleRef(null, theBuffer), theLength, OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Image_Format crosses as its int value, so an undefined enum value is not rejected on this
    /// side. This overload passes an explicit row size in bytes; the next one leaves it out.
    /// </summary>
    public override bool InitTrash(Image_Format thePixelFormat, uint theSizeX, uint theSizeY, uint theSizeRowBytes) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_InitTrash__SWIG_0(swigCPtr, (int)thePixelFormat, theSizeX, theSizeY, theSizeRowBytes);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool InitTrash(Image_Format thePixelFormat, uint theSizeX, uint theSizeY) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_InitTrash__SWIG_1(swigCPtr, (int)thePixelFormat, theSizeX, theSizeY);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool AdjustGamma(double theGammaCorr) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_AdjustGamma(swigCPtr, theGammaCorr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call wraps the native result in a new managed object flagged as owning (true). That
    /// object is always distinct from T.
    /// </summary>
    public static Image_AlienPixMap DownCast(OCC.Standard.Standard_Transient T) {
      Image_AlienPixMap ret = new Image_AlienPixMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Every call returns a new Standard_Type wrapper flagged as owning its native pointer.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Image_AlienPixMap_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
