/*
 * Builds a tool component from an XML tool definition file, which supplies the model file, its
 * placement, the tool name, the TCP frame and an optional collision model. Reload first resets the
 * source, import transform and TCP frame, then deserializes the definition as ToolInfo scaled to
 * millimetres. It resolves the model path against the search directories plus the definition
 * file's folder, and lets the base class load the model. Last, it loads the collision model into
 * separate collider bodies. Static helpers pick a definition file through a dialog and build a
 * tool from it, and LightweightClone copies only the name, import transform and TCP frame.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Linq;
using devDept.Graphics;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Exceptions;

namespace MiteVex.LaserTools.CAM.Features
{
    /// <summary>
    /// Tools are ACAMComponents that are loaded from a tool definition file.
    /// They do not own their entities.
    /// </summary>
    public class Tool : ACAMComponent
    {
        #region Constructors
        // Used by LightweightClone
        protected Tool(string name, Project project) :
            base(name, project, null, new Core.Geometry.Frame(), new List<Entity>(), new List<Core.Features.AFeature>(), false, false)
        {
            // The clone starts with a fresh TCP frame and no collision model; LightweightClone
            // overwrites the frames afterwards.
            this.TCPFrame = new Core.Geometry.Frame();
            this.CollisionModelFile = null;
        }

        // Creating from the Project pane
        public Tool(string name, Project project, string definitionFile)
            : base(name, project, null, new Core.Geometry.Frame(), null, null, false, false) // Tools do NOT own their entities
        {
            this.DefinitionFile = definitionFile;
            // Loads right away, so a definition path that is set but missing throws from the
            // constructor.
            this.Reload(null, false, project.Viewport);
        }
        #endregion

        #region Properties
        public string DefinitionFile { get; set; }

        public virtual bool RequiresDefinitionFile {  get { return true; } }

        List<Entity> m_ColliderBodies;
        /// <summary>
        /// Falls back to the base collider bodies when no collision model has been loaded.
        /// </summary>
        public override List<Entity> ColliderBodies { get { return m_ColliderBodies ?? base.ColliderBodies; } }
        public string CollisionModelFile { get; set; }

        public Core.Geometry.Frame TCPFrame { get; set; }
        #endregion
        public Tool(XElement elmt, FeatureSerializationContext ctx)
            : base(elmt, ctx, false, false) // Tools do NOT own their entities
        {
            // Only restores the path; this constructor does not call Reload.
            this.DefinitionFile = elmt.Attribute("DefinitionFile")?.Value;
        }
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement xmlElmts = base.ConvertToXElement(ctx);
            xmlElmts.SetAttributeValue("DefinitionFile", this.DefinitionFile);
            return xmlElmts;
        }

        public virtual Tool LightweightClone()
        {
            // The protected constructor gives the copy no entities, no features and no
            // DefinitionFile.
            Tool cpy = new Tool(this.Name, this.Project);
            cpy.ImportTransform = this.ImportTransform.Copy();
            cpy.TCPFrame = this.TCPFrame.Copy();
            return cpy;
        }

        #region Static
        public static Tool OpenFile(string path, Project project)
        {
            Tool res;
            try
            {
                // The constructor already calls Reload once and Reload runs again here; an
                // exception from either shows a message box and returns null.
                res = new Tool("Tool", project, path);
                res.Reload(null, false, project.Viewport);
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error loading tool: " + ex.Message);
                return null;
            }
            return res;
        }

        public static string OpenFileDialog(string initialDir)
        {
            var openFile = new System.Windows.Forms.OpenFileDialog();
            openFile.Filter = "LaserTools tool file (*.lttool)|*.lttool";
            openFile.Title = Resources.Resources.sCAMOpenToolFile;
            openFile.InitialDirectory = initialDir;
            // Cancelling or closing the dialog returns null.
            if (openFile.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return null;
            return openFile.FileName;
        }
        #endregion
        public override void Reload(List<string> searchDirs, bool async, DocumentModel vp, Action afterReload = null)
        {
            // State is reset first, so an empty DefinitionFile leaves a tool with no source file
            // and fresh frames.
            this.SourceFile = null;
            this.ImportTransform = new Core.Geometry.Frame();
            this.TCPFrame = new Core.Geometry.Frame();

            if (string.IsNullOrEmpty(this.DefinitionFile))
                return;

            if (!File.Exists(this.DefinitionFile))
                throw new MissingReferenceException(this.DefinitionFile);

            ToolInfo t = null;
            // FileShare.ReadWrite lets the file be read while another process has it open for
            // writing.
            using (FileStream s = new FileStream(this.DefinitionFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                XmlSerializer xml = new XmlSerializer(typeof(ToolInfo));
                t = (ToolInfo)xml.Deserialize(s);
            }
            // Scaled to millimetres before any frame or path is taken from it, which matches the
            // TargetUnits of the collision load.
            t.Scale(linearUnitsType.Millimeters);

            if (t.Model == null)
                throw new InvalidOperationException("'" +  this.DefinitionFile + "' contains no model reference. A parametric tool file must be imported as a parametric tool.");

            // The caller's list is modified: the definition's folder is appended, so relative
            // model paths resolve next to the definition file.
            if (searchDirs == null)
                searchDirs = new List<string>();
            searchDirs.Add(Path.GetDirectoryName(this.DefinitionFile));
            this.SourceFile = FileUtil.SimplifyPath(t.Model.FilePath, searchDirs, false);
            this.ImportTransform = t.Model.Origin.ToFrame();
            this.Name = t.Name;
            this.TCPFrame = t.TCP.ToFrame();
            // Limited to Breps, meshes and surfaces; this is set before base.Reload and reused for
            // the collision model.
            this.ValidEntityTypes = new List<Type>() { typeof(Brep), typeof(Mesh), typeof(Surface)};
            
            base.Reload(searchDirs, async, vp, afterReload);

            CollisionModelFile = t.CollisionModelFile; 
            // Cleared before loading, so a definition without a collision model falls back to the
            // base ColliderBodies.
            m_ColliderBodies = null;
            if (!string.IsNullOrEmpty(CollisionModelFile))
            {
                // Runs synchronously through DoWork whatever async says, flattening blocks and
                // applying the inverse of the import transform to the collision entities.
                CAD.Serialization.LoadModelFileWorkUnit worker = new CAD.Serialization.LoadModelFileWorkUnit(vp) 
                { 
                    FilePath = CollisionModelFile, 
                    SearchPaths = searchDirs, 
                    AutoConvertSurfacesToBreps = false,
                    FlattenBlocks = true,
                    EntityTransform = this.ImportTransform.GetInverseTransform(), 
                    TargetUnits = linearUnitsType.Millimeters, 
                    ValidEntityTypes = this.ValidEntityTypes 
                };
                worker.DoWork();
                m_ColliderBodies = new List<Entity>(worker.Entities);
            }
        }
    }
}
