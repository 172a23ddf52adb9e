using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using devDept.Geometry;

using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAM.Kinematics
{
    /// <summary>
    /// Machine definition as read from and written to XML; distance values stay in the units last
    /// applied by Scale, starting from millimetres.
    /// </summary>
    public class MachineDefinition
    {
        public MachineDefinition()
        {
            ModelFile = string.Empty;
            // Left null until deserialization fills it; Scale and Update enumerate this list, so a
            // definition built in code needs it set before calling either.
            Kinematics = null;
        }

        [XmlIgnore]
        public string FullFilePath { get; protected set; }

        public string ModelFile { get; set; }
        public string CollisionModelFile { get; set; }
        public string SyntaxConfigFile { get; set; }

        [XmlArrayItem("Chain")]
        public List<KinematicChainInfo> Kinematics { get; set; }

        public KinematicModelInfo KinematicModel { get; set; }

        /// <summary>
        /// A model built from the chains is not written: the chains are, and loading builds it again.
        /// </summary>
        public bool ShouldSerializeKinematicModel() => Kinematics == null || Kinematics.Count == 0;

        /// <summary>
        /// Each controller subtype is written under its own element name, so a new subtype must be
        /// listed here or XmlSerializer cannot write or read it.
        /// </summary>
        [XmlArray("Controllers")]
        [XmlArrayItem(typeof(DirectAxisControllerDefinition), ElementName = "DirectController")]
        [XmlArrayItem(typeof(SolverAxisControllerDefinition), ElementName = "SolverController")]
        [XmlArrayItem(typeof(SlaveAxisControllerDefinition), ElementName = "SlaveController")]
        [XmlArrayItem(typeof(NormalAlignmentAxisControllerDefinition), ElementName = "NormalAlignmentController")]
        [XmlArrayItem(typeof(HeadBCControllerDefinition), ElementName = "HeadBCController")]
        [XmlArrayItem(typeof(PointAlignmentAxisControllerDefinition), ElementName = "PointAlignmentController")]
        [XmlArrayItem(typeof(PointToToolAxisControllerDefinition), ElementName = "PointToToolController")]
        public List<AxisControllerDefinition> Controllers { get; set; }

        [XmlArray("ControllerDefinitions")]
        [XmlArrayItem("ControllerDefinition")]
        public List<MachineControllerDefinition> ControllerDefinitions { get; set; }

        /// <summary>
        /// Scales all the distance values in the definition.
        /// If 'Scale' is called (explicitly or via 'Load', the distance values will have been
        /// converted to target units and will be expected to remain in those units.
        /// If the XML file is loaded without the Scale being invoked, the values will be expected to remain
        /// in their authored units.
        /// </summary>
        /// <param name="targetUnits"></param>
        public void Scale(linearUnitsType targetUnits)
        {
            // Converting to the current units or to None is a no-op, so calling Scale twice with
            // the same units does not scale twice.
            if (targetUnits == linearUnitsType.None || targetUnits == m_LengthUnits)
            {
                return;
            }

            // The factor starts from the units of the last call, so values converted before are
            // converted on from those.
            var scale = UnitConversion.ConversionFactor(m_LengthUnits, targetUnits);
            foreach (var chain in Kinematics)
            {
                chain.Root.Pos.Scale(scale);
                foreach (var joint in chain.Joints)
                {
                    joint.Pos.Scale(scale);
                    // Only prismatic joints carry lengths in their limits, rates and grid;
                    // revolute joint values are angles and must not be scaled.
                    if (joint.Type == JointType.Prismatic)
                    {
                        joint.Min *= scale;
                        joint.Max *= scale;
                        joint.StartParam *= scale;
                        joint.GridCenter *= scale;
                        joint.GridSize *= scale;
                        joint.InitialParam *= scale;
                        joint.MaxRate *= scale;
                    }
                }
            }
            // Recorded so a later call converts from these units, or returns early for the same ones.
            m_LengthUnits = targetUnits;
        }

        /// <summary>
        /// Not serialized; every deserialized definition starts as millimetres whatever the file
        /// was authored in.
        /// </summary>
        private linearUnitsType m_LengthUnits = linearUnitsType.Millimeters;

        /// <summary>
        /// Saves the current definition data to the last specified file path.
        /// </summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(FullFilePath))
            {
                throw new InvalidOperationException("Definition has not been saved previously.");
            }

            Save(FullFilePath);
        }
        /// <summary>
        /// Saves the current definition data to the specified file path.
        /// </summary>
        /// <param name="fullFilePath"></param>
        public void Save(string fullFilePath)
        {
            // Written first so FullFilePath only changes once the file has been saved without an
            // exception.
            SaveAs(fullFilePath);

            FullFilePath = fullFilePath;
        }

        /// <summary>
        /// Saves the current definition data to the specified file path, without updating
        /// the definitions internal file path.
        /// </summary>
        /// <param name="fullFilePath"></param>
        public void SaveAs(string fullFilePath)
        {
            try
            {
                // Model paths are rewritten relative to the target directory before writing, which
                // also changes this object's ModelFile and CollisionModelFile.
                ModelFile = FileUtil.SimplifyPath(ModelFile, new List<String>() { Path.GetDirectoryName(fullFilePath) }, false);
                CollisionModelFile = FileUtil.SimplifyPath(CollisionModelFile, new List<String>() { Path.GetDirectoryName(fullFilePath) }, false);

                // FileMode.Create truncates an existing file, so a serialization failure can leave
                // a partial file behind.
                using (var fs = new FileStream(fullFilePath, FileMode.Create))
                {
                    var ser = new XmlSerializer(typeof(MachineDefinition));
                    ser.Serialize(fs, this);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error saving machine definition: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Deserializes the specified XML file into live object.
        /// If the file cannot be found the method throws a 'MissingReferenceException'.
        /// </summary>
        /// <param name="fullFilePath"></param>
        /// <param name="targetUnits"></param>
        /// <returns></returns>
        public static MachineDefinition Load(
            string fullFilePath, linearUnitsType targetUnits)
        {
            try
            {
                // FileShare.ReadWrite lets the file be read while another process holds it open
                // for writing.
                using (var fs = new FileStream(fullFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    var ser = new XmlSerializer(typeof(MachineDefinition));
                    var o = (MachineDefinition)ser.Deserialize(fs);

                    // If model file is not full qualified, we assume it is specified relative to the directory
                    // of the mac file. Qualify it.

                    if (!string.IsNullOrEmpty(o.ModelFile) &&
                        string.Compare(Path.GetFullPath(o.ModelFile), o.ModelFile, true) != 0)
                    {
                        o.ModelFile = Path.Combine(Path.GetDirectoryName(fullFilePath), o.ModelFile);
                    }
                    if (!string.IsNullOrEmpty(o.CollisionModelFile) &&
                        string.Compare(Path.GetFullPath(o.CollisionModelFile), o.CollisionModelFile, true) != 0)
                    {
                        o.CollisionModelFile = Path.Combine(Path.GetDirectoryName(fullFilePath), o.CollisionModelFile);
                    }

                    o.FullFilePath = fullFilePath;
                    // The default controller looks up attach joints by chain and joint name.
                    o.Update();
                    o.Scale(targetUnits);
                    // The chains stay: the machine editor shows and edits them, and they are saved.
                    // Files without a KinematicModel, and files with chains, get one built from the
                    // chain list, named after the file without its extension.
                    if (o.KinematicModel == null || o.Kinematics.Count > 0)
                    {
                        o.KinematicModel = new KinematicModelInfo(Path.GetFileNameWithoutExtension(o.FullFilePath), o.Kinematics);
                    }

                    return o;
                }
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                throw new MissingReferenceException(fullFilePath);
            }
            catch (System.IO.FileNotFoundException)
            {
                throw new MissingReferenceException(fullFilePath);
            }
            catch (Exception ex)
            {
                throw new Exception("Error loading machine definition: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Performs some minor tweaks to the machine definition to deal with legacy settings.
        /// </summary>
        private void Update()
        {
            string partJoint = null;

            // With no controller definitions, a single "Default" one is built from the top-level
            // Controllers list and the first part and tool attach joints found.
            if (ControllerDefinitions == null || ControllerDefinitions.Count == 0)
            {
                // Generate a simple cntroller definition
                string toolJoint = null;
                foreach (var chain in Kinematics)
                {
                    foreach (var joint in chain.Joints)
                    {
                        // Only the first part-attach and first tool-attach joint across all chains
                        // are kept; one joint flagged for both only counts as the part joint.
                        if (joint.AttachPart && partJoint == null)
                        {
                            partJoint = chain.Name + "." + joint.Name;
                        }
                        else if (joint.AttachTool && toolJoint == null)
                        {
                            toolJoint = chain.Name + "." + joint.Name;
                        }
                    }
                }

                var def = new MachineControllerDefinition()
                {
                    Name = "Default",
                    ToolAttachJoint = toolJoint,
                    PartAttachJoint = partJoint,
                    Origins = new List<OriginInfo>(),
                    Controllers = new List<AxisControllerDefinition>(),
                };
                if (Controllers != null)
                {
                    def.Controllers.AddRange(Controllers);
                }
                ControllerDefinitions = new List<MachineControllerDefinition>() { def };
                // Cleared so the controllers are serialized only inside ControllerDefinitions on
                // the next save.
                Controllers = null;
            }

            foreach (var def in ControllerDefinitions)
            {
                // Definitions without origins get MKS, then G53 on the part joint or under MKS,
                // then a redefinable G54 that becomes the default.
                if (def.Origins == null || def.Origins.Count == 0)
                {
                    def.Origins = new List<OriginInfo>()
                    {
                        new OriginInfo() { AllowRedefine = false, AllowTransform = false, Name="MKS", Index=0 },
                        new OriginInfo() { Name="G53", AllowRedefine = false, AllowTransform = false, ParentJoint = String.IsNullOrEmpty(def.PartAttachJoint) ? null : def.PartAttachJoint, 
                            ParentOrigin=String.IsNullOrEmpty(def.PartAttachJoint) ? "MKS" : null },
                        new OriginInfo() { Name="G54", AllowRedefine = true, AllowTransform = true, ParentJoint = ((partJoint != null) ? partJoint : null), 
                            ParentOrigin=(partJoint != null) ? null : "G53" },
                    };

                    def.DefaultOrigin = "G54";
                }
            }
        }
    }
}
