/*
 * Event argument types that carry a DocumentWrapper, with an I/O variant that adds a file path, a
 * devDept WorkUnit and an optional exception.
 */
namespace MiteVex.LaserTools.Core {
	public class DocumentEventArgs : System.EventArgs {
		public DocumentEventArgs( DocumentWrapper doc ) {
			Doc = doc;
		}
		/// <summary>
		/// Gets the document in for which this event occured.
		/// </summary>
		public DocumentWrapper Doc { get; private set; }
	}

	public class DocumentIOEventArgs : DocumentEventArgs {
		public DocumentIOEventArgs( DocumentWrapper doc , string fp, devDept.WorkUnit wu,  System.Exception ex = null ) : base ( doc ) {
			FilePath = fp;
			// Exception stays null unless the caller passes one, because the parameter defaults to
			// null.
			Exception = ex;
			WorkUnit = wu;
		}
		public System.Exception Exception { get; }
		public string FilePath { get; }
		public devDept.WorkUnit WorkUnit { get; }
	}
}
