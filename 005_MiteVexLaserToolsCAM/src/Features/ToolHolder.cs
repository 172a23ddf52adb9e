/*
 * Loads a tool holder from an XML definition file into a CAM component, together with an optional
 * separate collision model. Reload deserializes the definition into ToolHolderInfo, converts it to
 * millimeters, sets the source model path, import transform, name and tool mount frame, and then
 * calls base Reload. After that it loads collider entities from the collision model file, if one
 * is named. Serialization stores only the definition file path as an attribute on top of the base
 * element.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using System.IO;
using System.Xml.Serialization;
using devDept.Eyeshot.Entities;


namespace MiteVex.LaserTools.CAM.Features
{
    public class ToolHolder : ACAMComponent
    {
        private List<Entity> m_ColliderBodies;
        /// <summary>
        /// A non-null list overrides the base bodies even when it is empty, which happens when the
        /// collision file loads but yields no entities.
        /// </summary>
        public override List<Entity> ColliderBodies => m_ColliderBodies ?? base.ColliderBodies;

        public string CollisionModelFile { get; set; }

        public string DefinitionFile { get; set; }

        public Frame ToolMountFrame { get; set; }

        /// <summary>
        /// Used only by LightweightClone: starts with empty entity and feature lists and an
        /// identity mount frame, and loads nothing.
        /// </summary>
        private ToolHolder(string name, Project project) : base(name, project, null, new Frame(),
            new List<Entity>(), new List<MiteVex.LaserTools.Core.Features.AFeature>(), false, false)
        {
            this.ToolMountFrame = new Frame();
            CollisionModelFile = null;
        }

        /// <summary>
        /// Loads the definition right away, so a missing file throws MissingReferenceException out
        /// of the constructor.
        /// </summary>
        public ToolHolder(string name, Project project, string definitionFile) : base(name, project, null, new Frame(), false, false)
        {
            DefinitionFile = definitionFile;
            Reload(null, false, project.Viewport);
        }

        /// <summary>
        /// Only the definition path is restored here; no Reload is run in this constructor.
        /// </summary>
        public ToolHolder(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx, false, false)
        {
            // Read the definition file path
            DefinitionFile = elmt.Attribute("DefinitionFile")?.Value;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var node = base.ConvertToXElement(ctx);
            // Serialize the definition file path
            node.SetAttributeValue("DefinitionFile", DefinitionFile);

            return node;
        }

        /// <summary>
        /// The clone gets only the name, project, import transform and mount frame; its entity list
        /// stays empty.
        /// </summary>
        public ToolHolder LightweightClone()
        {
            return new ToolHolder(this.Name, this.Project)
            {
                ImportTransform = this.ImportTransform.Copy(),
                ToolMountFrame = this.ToolMountFrame.Copy()
            };
        }

        /// <summary>
        /// Any exception from construction or reload is shown to the user in a message box and
        /// turns into a null result.
        /// </summary>
        public static ToolHolder OpenFile(string path, Project project)
        {
            try
            {
                var ToolHolder = new ToolHolder("ToolHolder", project, path);
                ToolHolder.Reload(null, false, project.Viewport);
                return ToolHolder;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error loading tool holder: " + exception.Message);
                return null;
            }
        }

        public override void Reload(List<string> searchDirs, bool async, DocumentModel vp, Action afterReload = null)
        {
            // These are reset before the empty-path check, so a holder without a definition file
            // ends up with identity frames and no source file.
            SourceFile = null;
            ImportTransform = new Frame();
            ToolMountFrame = new Frame();

            if (string.IsNullOrEmpty(DefinitionFile))
                return;

            if (!File.Exists(DefinitionFile))
                throw new MissingReferenceException(DefinitionFile);

            ToolHolderInfo ToolHolderInfo = null;

            using (var fileStream = new FileStream(DefinitionFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ToolHolderInfo));
                ToolHolderInfo = (ToolHolderInfo)serializer.Deserialize(fileStream);
            }

            // Converting to millimeters keeps the frames in the same units as the collider load's
            // TargetUnits.
            ToolHolderInfo.Scale(devDept.Geometry.linearUnitsType.Millimeters);

            if (searchDirs == null)
                searchDirs = new List<string>();

            // The definition file's folder is appended to the search directories, so model paths
            // can be resolved relative to it.
            searchDirs.Add(Path.GetDirectoryName(DefinitionFile));

            SourceFile = FileUtil.SimplifyPath(ToolHolderInfo.Model.FilePath, searchDirs, false);

            ImportTransform = ToolHolderInfo.Model.Origin.ToFrame();
            this.Name = ToolHolderInfo.Name;
            ToolMountFrame = ToolHolderInfo.ToolMount.ToFrame();

            ValidEntityTypes = new List<Type>() { typeof(Brep), typeof(Mesh), typeof(Surface) };
            // ImportTransform and ValidEntityTypes are both assigned before this call, and the
            // collider load below reuses them.
            base.Reload(searchDirs, async, vp, afterReload);

            CollisionModelFile = ToolHolderInfo.CollisionModelFile;

            // Cleared on every reload, so removing the collision file from the definition falls
            // back to the base bodies.
            m_ColliderBodies = null;
            if (!string.IsNullOrEmpty(CollisionModelFile))
            {
                // Runs synchronously through DoWork whatever the async flag says, and applies the
                // inverse of ImportTransform to the loaded entities.
                var colliderWorkUnit = new LoadModelFileWorkUnit(vp)
                {
                    FilePath = CollisionModelFile,
                    SearchPaths = searchDirs,
                    AutoConvertSurfacesToBreps = false,
                    FlattenBlocks = true,
                    EntityTransform = this.ImportTransform.GetInverseTransform(),
                    TargetUnits = devDept.Geometry.linearUnitsType.Millimeters,
                    ValidEntityTypes = ValidEntityTypes
                };
                colliderWorkUnit.DoWork();

                m_ColliderBodies = new List<Entity>(colliderWorkUnit.Entities);
            }
        }


        /// <summary>
        /// Returns the selected .ltholder path, or null if the dialog is not closed with OK.
        /// </summary>
        public static string OpenFileDialog(string initialDir)
        {
            var dialog = new OpenFileDialog()
            {
                Filter = "LaserTools tool holder file (*.ltholder)|*.ltholder",
                Title = "Open tool holder",
                InitialDirectory = initialDir
            };
            dialog.RestoreDirectory = false;

            if (dialog.ShowDialog() != DialogResult.OK)
                return null;

            return dialog.FileName;
        }
    }
}
