/*
 * Bundles an error's type, message, description and source path; the constructor sets all four,
 * and each stays writable afterwards.
 */
namespace MiteVex.LaserTools.Core
{
    public class Error
    {
        public Error(ErrorTypes type, string messsage, string description, string sourcePath)
        {
            ErrorType = type;
            Message = messsage;
            Description = description;
            SourcePath = sourcePath;
        }

        public ErrorTypes ErrorType { get; set; }
        public string Message { get; set; }
        public string Description { get; set; }
        public string SourcePath { get; set; }
    }
}
