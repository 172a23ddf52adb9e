// Stand-in for CS-Script's Settings: where scripts and their includes are searched, the assemblies every script references, and compile options.
namespace CSScriptLibrary
{
    public class Settings
    {
        public bool InMemoryAssembly { get; set; } = true;

        public bool AutoClass_DecorateAsCS6 { get; set; }

        /// <summary>Folder for compiled scripts; null for the system's temporary folder.</summary>
        public string CustomTempDirectory { get; set; }

        /// <summary>Folders (separated by ';') searched for the files a script includes.</summary>
        public string SearchDirs { get; set; } = string.Empty;

        /// <summary>Assemblies (separated by ';') every script references, by name or path.</summary>
        public string DefaultRefAssemblies { get; set; } = "System; System.Core; System.Xml; System.Xml.Linq";

        public bool ReportDetailedErrorInfo { get; set; }

        public bool ResolveRelativeFromParentScriptLocation { get; set; }
    }
}
