/*
 * Holds the text editor's completion words, active template file name and template folder. The
 * folder getter fills in a default folder under the application data folder, creating it if
 * needed, when it is read while empty.
 */
using System.Collections.Generic;
using System.IO;

namespace MiteVex.LaserTools.Settings
{
    public class TextEditorSettings
    {
        public TextEditorSettings()
        {
        }

        public TextEditorSettings(TextEditorSettings other)
        {
            // other.CodeCompletion must not be null. The new list holds the same strings but grows
            // separately, and reading other's folder may create its default directory.
            CodeCompletion = new List<string>(other.CodeCompletion);
            TextEditorTemplateFolder = other.TextEditorTemplateFolder;
            ActiveTemplateDefinitionFile = other.ActiveTemplateDefinitionFile;
        }

        public string ActiveTemplateDefinitionFile { get; set; } = "Default.xml";

        public List<string> CodeCompletion { get; set; } = new List<string>();

        private string m_TextEditorTemplateFolder = string.Empty;

        public string TextEditorTemplateFolder
        {
            get
            {
                // Only an empty string triggers the default; a null given to the setter is
                // returned as null.
                if (m_TextEditorTemplateFolder == string.Empty)
                {
                    // initialize with default folder
                    string defaultPath = Path.Combine(Constants.LaserToolsAppDataPath, "Editor templates");
                    if (!Directory.Exists(defaultPath)) Directory.CreateDirectory(defaultPath);
                    m_TextEditorTemplateFolder = defaultPath;
                }

                return m_TextEditorTemplateFolder;
            }

            set => m_TextEditorTemplateFolder = value;
        }
    }
}
