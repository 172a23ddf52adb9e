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
