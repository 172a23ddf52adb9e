/*
 * States a post-processor script can be in, from Unknown to Valid.
 */
namespace MiteVex.LaserTools.CAM.PostProcessing
{
	public enum PostProcessorScriptState
	{
		Unknown,
		FolderNotFound,
		NoScriptFiles,
		NoEntryScriptFile,
		CompileFailed,
		Valid
	}
}
