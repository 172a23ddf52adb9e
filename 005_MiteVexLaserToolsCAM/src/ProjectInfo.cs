/*
 * Snapshot of a project's setup for XML: the machine definition file, controller and joint
 * configuration, tool holders, tools, clamps, blanks, parts and reference frames, plus which
 * holder and tool are attached. The Project constructor fills it from live objects, and
 * XmlSerializer writes and reads it through files, streams or XElements. The parameterless
 * constructor, which XmlSerializer needs, starts from empty lists and indices of -1.
 */
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using System.Xml.Serialization;
using System.IO;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.MachineControl;
using System.Xml.Linq;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM {
    [XmlRoot("ProjectInfo")]
    public class ProjectInfo {
        public ProjectInfo() {
            ReferenceFrames = new List<RefFrameInfo>();
            ToolHolders = new List<ToolHolderInfo>();
            Tools = new List<ToolInfo>();
            Clamps = new List<ClampInfo>();
            Blanks = new List<BlankInfo>();
            Parts = new List<PartInfo>();
            InitialConfig = new MachineConfigInfo();

            // -1 means no tool or holder is attached.
            ActiveToolIndex = -1;
            ActiveHolderIndex = -1;
            ToolAttachJoint = null;
            AutoUpdate = null;
        }

        public ProjectInfo(Project prj, List<string> searchDirs) {
            // Without a machine definition, the machine file, controller name and MachineConfig
            // stay null.
            if (prj.Machine?.Definition != null) {
                MachineDefinitionFile = FileUtil.SimplifyPath(prj.Machine.Definition.FullFilePath, searchDirs);
                MachineControllerName = prj.Machine.ActiveController?.Name;
                MachineConfig = new MachineConfigInfo(prj.Machine.ActiveController?.GetCurrentConfiguration());
            }

            ActiveHolderIndex = -1;
            ActiveToolIndex = -1;

            if (prj.ToolHolders != null) {
                ToolHolders = prj.ToolHolders.Select(th => new ToolHolderInfo(th, searchDirs)).ToList();

                if (prj.Machine != null) {
                    // Finds the attached holder by reference equality; for example, holders [A, B,
                    // C] with B attached give 1, and no match leaves -1.
                    var i = -1;
                    foreach (var th in prj.ToolHolders) {
                        i++;
                        if (th == prj.Machine.ToolAttachment.Holder) {
                            ActiveHolderIndex = i;
                            break;
                        }
                    }
                }
            }
            if (prj.Tools != null) {
                Tools = prj.Tools.Select(t => new ToolInfo(t, searchDirs)).ToList();

                if (prj.Machine != null) {
                    var i = -1;
                    foreach (var t in prj.Tools) {
                        i++;
                        if (t == prj.Machine.ToolAttachment.Tool) {
                            ActiveToolIndex = i;
                            break;
                        }
                    }
                }
            }

            // A null collection on the project leaves the matching list null, not empty.
            if (prj.Clamps != null) {
                Clamps = prj.Clamps.Select(c => new ClampInfo(c, searchDirs)).ToList();
            }
            if (prj.Blanks != null) {
                Blanks = prj.Blanks.Select(b => new BlankInfo(b, searchDirs)).ToList();
            }
            if (prj.Parts != null) {
                Parts = prj.Parts.Select(p => new PartInfo(p, searchDirs)).ToList();
            }

            // ToolAttachJoint is the name of the parent the tool attachment hangs on, or null when
            // there is no machine or no parent.
            if (prj.Machine != null && prj.Machine.ToolAttachment.Parent != null) {
                ToolAttachJoint = prj.Machine.ToolAttachment.Parent.Name;
            } else {
                ToolAttachJoint = null;
            }
            var ctrl = prj.Machine?.ActiveController;
            // The clamp joint is recorded only when clamps hang on a different parent than parts;
            // with no machine or controller both sides are null, so it stays null.
            if (ctrl?.ClampParent != ctrl?.PartParent) {
                ClampAttachJoint = ctrl.ClampParent?.Name;
            }

            ReferenceFrames = new List<RefFrameInfo>();
            RapidRate = prj.RapidRate;
            // InitialConfig is left null here, unlike in the parameterless constructor.
            InitialConfig = null;
            AutoUpdate = prj.AutoUpdate;
        }


        public string MachineDefinitionFile { get; set; }
        public string MachineControllerName { get; set; }
        public MachineConfigInfo MachineConfig {
            get; set;
        }


        public List<RefFrameInfo> ReferenceFrames { get; set; }
        public List<ToolHolderInfo> ToolHolders { get; set; }
        public List<ToolInfo> Tools { get; set; }
        public List<ClampInfo> Clamps { get; set; }
        public List<BlankInfo> Blanks { get; set; }
        public List<PartInfo> Parts { get; set; }
        public MachineConfigInfo InitialConfig {
            get; set;
        }
        public double RapidRate { get; set; }

        public int ActiveToolIndex { get; set; }
        public int ActiveHolderIndex { get; set; }
        public string ToolAttachJoint { get; set; }
        public string ClampAttachJoint {get;set;}

        /// <summary>
        /// Null after the parameterless constructor; the Project constructor copies the project's
        /// value.
        /// </summary>
        public bool? AutoUpdate { get; set; }


        public void SaveAs(string filePath) {
            // FileMode.Create replaces an existing file.
            using (var ofs = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None)) {
                var xser = new XmlSerializer(typeof(ProjectInfo));
                xser.Serialize(ofs, this);
            }
        }
        public static ProjectInfo FromFile(string filePath) {
            using (var ifs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                return FromStream(ifs);
            }
        }
        public static ProjectInfo FromStream(Stream str) {
            var xser = new XmlSerializer(typeof(ProjectInfo));
            return (ProjectInfo)xser.Deserialize(str);
        }

        /// <summary>
        /// Creates an XML element of this ProjectInfo
        /// </summary>
        public XElement ToXElement() {
            XDocument doc = new XDocument();
            // The XDocument receives the written content once the writer is closed, so Root is
            // read only after the using block ends.
            using (var xw = doc.CreateWriter()) {
                var xser = new XmlSerializer(typeof(ProjectInfo));
                xser.Serialize(xw, this);
            }
            return doc.Root;
        }
        /// <summary>
        /// Creates a ProjectInfo from its serialized form
        /// </summary>
        public static ProjectInfo FromXElement(XElement elmt) {
            // XmlSerializer expects the element to be named ProjectInfo, as XmlRoot sets, and
            // ToXElement produces such an element.
            using (var r = elmt.CreateReader()) {
                var xser = new XmlSerializer(typeof(ProjectInfo));
                return (ProjectInfo)xser.Deserialize(r);
            }
        }
    }
}
