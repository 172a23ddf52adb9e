using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using MiteVex.LaserTools.Core.Features;


namespace MiteVex.LaserTools.Core.Serialization
{
    /// <summary>
    /// Base for project file readers; collects load errors instead of failing on the first one.
    /// </summary>
    public abstract class AReadFile : devDept.Eyeshot.Translators.ReadFile
    {
        #region Constructors
        public AReadFile(string fileName, devDept.Serialization.FileSerializer serializer, bool headerOnly = false) : base(fileName, serializer, headerOnly)
        {
            Exceptions = new List<Exception>();
            ReferenceResolutions = new Dictionary<string, string>();
        }
        public AReadFile(Stream stream, devDept.Serialization.FileSerializer serializer, bool headerOnly = false) : base(stream, serializer, headerOnly)
        {
            Exceptions = new List<Exception>();
            ReferenceResolutions = new Dictionary<string, string>();
        }
        #endregion
        public List<Exception> Exceptions { get; }
        public Dictionary<string, string> ReferenceResolutions { get; }

        /// <summary>
        /// Folders where referenced files are looked for by name when their stored path does not exist.
        /// </summary>
        public List<string> SearchDirs { get; } = new List<string>();

        /// <summary>
        /// When set, a referenced file found only by its name in a search folder is not used
        /// silently: it is offered in <see cref="ReferenceSuggestions"/> for the caller to confirm.
        /// </summary>
        public bool ConfirmFileNameMatches { get; set; }

        /// <summary>
        /// Stored path of a missing reference and the file of the same name found for it.
        /// </summary>
        public Dictionary<string, string> ReferenceSuggestions { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Marks the top-level folder named "Root" and its direct children as system features;
        /// deeper descendants are left unchanged, and nothing happens when no Root folder exists.
        /// </summary>
        protected void FixSystemFeatures(IEnumerable<AFeature> features)
        {
            Folder root = features.FirstOrDefault(f => f is Folder && f.Name == "Root") as Folder;
            if (root == null)
                return;
            root.IsSystemFeature = true;
            foreach (AFeature child in root.Features)
                child.IsSystemFeature = true;
        }
    }
}
