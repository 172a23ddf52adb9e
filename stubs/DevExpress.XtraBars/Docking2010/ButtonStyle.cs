// DevExpress.XtraBars names ButtonStyle (designer .resx files resolve it here); the stand-in keeps it in DevExpress.XtraEditors beside PeekFormButton.
[assembly: System.Runtime.CompilerServices.TypeForwardedTo(typeof(DevExpress.XtraBars.Docking2010.ButtonStyle))]
