// Stand-in for geometry3Sharp's IOWriteResult: the outcome of writing a mesh file.
namespace g3
{
	public struct IOWriteResult
	{
		public IOCode code;
		public string message;

		public IOWriteResult(IOCode r, string s) { code = r; message = s; }
	}
}
