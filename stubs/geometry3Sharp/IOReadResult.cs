// Stand-in for geometry3Sharp's IOReadResult: the outcome of reading a mesh file.
namespace g3
{
	public struct IOReadResult
	{
		public IOCode code;
		public string message;

		public IOReadResult(IOCode r, string s) { code = r; message = s; }
	}
}
