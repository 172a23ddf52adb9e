/*
 * Serializable reference to an imported model: its file path, passed through FileUtil.SimplifyPath
 * with the search directories, and its import placement as a FrameInfo.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Features;
using devDept.Geometry;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.CAM {
    public class ModelInfo {
        /// <summary>
        /// Path to model
        /// </summary>
        [XmlAttribute("Path")]
        public string FilePath;

        // Placement
        public FrameInfo Origin;

        public ModelInfo() {
        }

        /// <summary>
        /// Component sources supply the path and transform directly; ModelImportFeature sources
        /// supply both through their Definition.
        /// </summary>
        public ModelInfo(ACAMComponent ibf, List<string> searchDirs) {
            FilePath = FileUtil.SimplifyPath(ibf.SourceFile, searchDirs);
            Origin = new FrameInfo(ibf.ImportTransform);
        }

        public ModelInfo(ModelImportFeature ibf, List<string> searchDirs) {
            FilePath = FileUtil.SimplifyPath(ibf.Definition.SourceFile, searchDirs);
            Origin = new FrameInfo(ibf.Definition.ImportTransform.Frame);
        }
    }
}
