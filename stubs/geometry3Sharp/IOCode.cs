// Stand-in for geometry3Sharp's IOCode: how reading or writing a mesh file went.
namespace g3
{
	public enum IOCode
	{
		Ok = 0,
		FileAccessError = 1,
		UnknownFormatError = 2,
		FormatNotSupportedError = 3,
		InvalidFilenameError = 4,
		FileParsingError = 100,
		WriterError = 300,
	}
}
