namespace OCC.Resource {

using OCC.SWIG;

/// <summary>
///<para>OCAF resources from file manager.</para>
/// </summary>
public class Resource_Manager : OCC.Standard.Standard_Transient {
  /// <summary>
  /// The pointer and ownership flag are handed to Standard_Transient, which holds the native handle
  /// for this class.
  /// </summary>
  public Resource_Manager(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance(){
    base.checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Resource_Manager_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>Open a file manager. This manager is attached to the file {aName} in the "Private path" and to the file &#38;aName in the Public Path. If Verbose is true there are comments in the defaults files which are progressively lost</para>
  ///<para>when the application is using the resources.</para>
  /// </summary>
  public Resource_Manager(string aName, bool Verbose) : this(OCCwrapCSharpPINVOKE.new_Resource_Manager__SWIG_0(aName, Verbose), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Open a file manager. This manager is attached to the file {aName} in the "Private path" and to the file &#38;aName in the Public Path.</para>
  /// </summary>
  public Resource_Manager(string aName) : this(OCCwrapCSharpPINVOKE.new_Resource_Manager__SWIG_1(aName), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Resource_Manager() : this(OCCwrapCSharpPINVOKE.new_Resource_Manager__SWIG_2(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Creates a resources manager with defaults directory theDefaultsDirectory and user defaults directory theUserDefaultsDirectory. If theVerbose is true, manager returns more verbose error messages. Raises PathFind if a resource file can't be found. will recognize comments starting</para>
  ///<para>with the &quot;!&quot; character in the resource files</para>
  /// </summary>
  public Resource_Manager(OCC.TCollection.TCollection_AsciiString theName, OCC.TCollection.TCollection_AsciiString theDefaultsDirectory, OCC.TCollection.TCollection_AsciiString theUserDefaultsDirectory, bool theIsVerbose) : this(OCCwrapCSharpPINVOKE.new_Resource_Manager__SWIG_3(OCC.TCollection.TCollection_AsciiString.getCPtr(theName), OCC.TCollection.TCollection_AsciiString.getCPtr(theDefaultsDirectory), OCC.TCollection.TCollection_AsciiString.getCPtr(theUserDefaultsDirectory), theIsVerbose), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Creates a resources manager with defaults directory theDefaultsDirectory and user defaults directory theUserDefaultsDirectory. If theVerbose is false (by default), manager returns less verbose error messages. ; Throws PathFind exception if a resource file can't be found.</para>
  /// </summary>
  public Resource_Manager(OCC.TCollection.TCollection_AsciiString theName, OCC.TCollection.TCollection_AsciiString theDefaultsDirectory, OCC.TCollection.TCollection_AsciiString theUserDefaultsDirectory) : this(OCCwrapCSharpPINVOKE.new_Resource_Manager__SWIG_4(OCC.TCollection.TCollection_AsciiString.getCPtr(theName), OCC.TCollection.TCollection_AsciiString.getCPtr(theDefaultsDirectory), OCC.TCollection.TCollection_AsciiString.getCPtr(theUserDefaultsDirectory)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Save modifications. Returns true if ok.</para>
  /// </summary>
  public bool Save() {
    // A false result reports a failed save. Native exceptions still arrive as .NET exceptions
    // through the check below.
    bool ret = OCCwrapCSharpPINVOKE.Resource_Manager_Save(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>Return {true} if {aResource} is in the resource file. Does not raise any error.</para>
  /// </summary>
  public bool Find(string aResource) {
    // Reports presence only. By its contract this overload raises no error for an unknown name.
    bool ret = OCCwrapCSharpPINVOKE.Resource_Manager_Find__SWIG_0(swigCPtr, aResource);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>Returns true if resource table contains a value described by its name {theResource}, which can be either a path name (e.g.: pPath.vValue), or a resource file suffixed name (e.g.: myTable.pPath.vValue). If none of these are</para>
  ///<para>suitable, it raises NoSuchResource exception. The name of the resource table can be included in the {theResource} Value, e.g. demo.pPath.vValue&quot;, or not included, e.g. pPath.vValue; the default resource table will be considered. The Boolean result informs of the success of the transaction to put the value of the resource into theValue.</para>
  ///<para>Exceptions: Standard_NoSuchObject if the resource is not known.</para>
  /// </summary>
  public bool Find(OCC.TCollection.TCollection_AsciiString theResource, ref OCC.TCollection.TCollection_AsciiString theValue) {
    // The value is written into the native string that theValue already wraps, and the ref is not
    // reassigned. A native exception for an unknown resource is rethrown by the check below.
    bool ret = OCCwrapCSharpPINVOKE.Resource_Manager_Find__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theResource), OCC.TCollection.TCollection_AsciiString.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>Returns the Integer (C++: return type) value of {aResourceName}. Raises NoSuchResource if {aResourceName} is not in the file. The Value {aResourceName} can include the name of the resource in the form &quot;name.path.value&quot; or directly &quot;path.value&quot;.</para>
  ///<para>Exceptions: Stardard_NoSuchObject if {aResourceName} is not described in the resource file.</para>
  /// </summary>
  public virtual int Integer(string aResourceName) {
    // An unknown name raises in native code, and the pending-exception check turns that into a
    // .NET exception. A returned value therefore always comes from a successful lookup.
    int ret = OCCwrapCSharpPINVOKE.Resource_Manager_Integer(swigCPtr, aResourceName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>Real</para>
  /// </summary>
  public virtual double Real(string aResourceName) {
    double ret = OCCwrapCSharpPINVOKE.Resource_Manager_Real(swigCPtr, aResourceName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>Value</para>
  /// </summary>
  public virtual string Value(string aResourceName) {
    string ret = OCCwrapCSharpPINVOKE.Resource_Manager_Value(swigCPtr, aResourceName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>SetResource</para>
  /// </summary>
  public virtual void SetResource(string aResourceName, int aValue) {
    // The three SetResource overloads choose the native setter by value type. They are virtual, so
    // a subclass can intercept every write.
    OCCwrapCSharpPINVOKE.Resource_Manager_SetResource__SWIG_0(swigCPtr, aResourceName, aValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>SetResource</para>
  /// </summary>
  public virtual void SetResource(string aResourceName, double aValue) {
    OCCwrapCSharpPINVOKE.Resource_Manager_SetResource__SWIG_1(swigCPtr, aResourceName, aValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>SetResource</para>
  /// </summary>
  public virtual void SetResource(string aResourceName, string aValue) {
    OCCwrapCSharpPINVOKE.Resource_Manager_SetResource__SWIG_2(swigCPtr, aResourceName, aValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no manager instance. The path is written into the object that aPath refers
  /// to, and the ref is not reassigned.
  /// </summary>
  public static void GetResourcePath(ref OCC.TCollection.TCollection_AsciiString aPath, string aName, bool isUserDefaults) {
    OCCwrapCSharpPINVOKE.Resource_Manager_GetResourcePath(OCC.TCollection.TCollection_AsciiString.getCPtr(aPath), aName, isUserDefaults);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///<para>Allows you to receive/work with a given resource structure (a map of keys and corresponding data). If a resource structure does not exist, it creates a new one. If theRefMap is true, return map will be reference on origin map Else hard copy of origin map will be returned.</para>
  /// </summary>
  public OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString GetMap(bool theRefMap) {
    // The wrapper is non-owning and keeps this manager as its parent, whatever theRefMap asks for.
    // The manager therefore stays reachable while the map is in use, and disposing the map frees
    // nothing.
    OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString ret = new OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString(OCCwrapCSharpPINVOKE.Resource_Manager_GetMap__SWIG_0(swigCPtr, theRefMap), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///<para>Allows you to receive/work with a given resource structure (a map of keys and corresponding data). If a resource structure does not exist, it creates a new one. if theRefMap == False Hard copy of origin map will be returned Else</para>
  ///<para>Return map will be reference on origin map</para>
  /// </summary>
  public OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString GetMap() {
    // Same ownership as GetMap(bool): non-owning and parented to this manager.
    OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString ret = new OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString(OCCwrapCSharpPINVOKE.Resource_Manager_GetMap__SWIG_1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInitialized() {
    bool ret = OCCwrapCSharpPINVOKE.Resource_Manager_IsInitialized(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Resource_Manager DownCast(OCC.Standard.Standard_Transient T) {
    // The result is a new owning wrapper, separate from T. Disposing one wrapper does not dispose
    // the other.
    Resource_Manager ret = new Resource_Manager(OCCwrapCSharpPINVOKE.Resource_Manager_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Resource_Manager_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
