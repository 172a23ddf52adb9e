/*
 * Creates, opens, imports and saves LaserTools documents and forwards the outcome of background
 * reads and writes as its own events. Opening starts from the file extension: native files
 * (.ltmodel, .ltp, .ltm) get an empty document and are loaded by ReadFile, which queues a reader
 * on the document's viewport. Other formats get a CAD document with a base sketch and are brought
 * in through ImportDocument, which loads the file on the calling thread and wraps it in a
 * ModelImportFeature. Saving picks a writer from the document type and extension and runs it in
 * the background or at once. Handlers attached to a viewport's WorkCompleted, WorkCancelled and
 * WorkFailed events detach all three on every path that ends the work, so a later read or save on
 * the same viewport doesn't reach stale handlers.
 */
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Serialization;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Forms;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Forms;
using MiteVex.LaserTools.MachineEditor;
using MiteVex.LaserTools.MachineEditor.Serialization;
using MiteVex.LaserTools.OCCT.EntityAdapters;
using MiteVex.LaserTools.Rhino3DM;
using MiteVex.LaserTools.Settings;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;
using Model = MiteVex.LaserTools.CAD.Model;

namespace MiteVex.LaserTools
{
    /// <summary>
    /// Holds no fields; all state sits in the viewports and documents passed in, plus the handler
    /// subscriptions made on them while a read or save runs.
    /// </summary>
    public class DocumentProvider : IDocumentProvider
    {
        /// <summary>
        /// Raised from the viewport handlers after a queued read ends, with the viewport as sender.
        /// Reads that don't go through ReadFile's queue never raise these three.
        /// </summary>
        public event EventHandler ReadFileCancelled;
        public event EventHandler<WorkCompletedEventArgs> ReadFileCompleted;
        public event EventHandler<WorkFailedEventArgs> ReadFileFailed;

        /// <summary>
        /// Raised only for background saves; a synchronous save raises none of these three.
        /// </summary>
        public event EventHandler SaveFileCancelled;
        public event EventHandler<WorkCompletedEventArgs> SaveFileCompleted;
        public event EventHandler<WorkFailedEventArgs> SaveFileFailed;

        /// <summary>
        /// Builds a document of the given type, attaches it to a new host in the main window and
        /// returns it. CAM_Nesting, Any and any other type throw NotSupportedException before a
        /// host is created.
        /// </summary>
        public DocumentWrapper CreateDocument(DocTypes docType, bool createBaseFeatures)
        {
            DocumentWrapper doc = null;
            DocumentModel viewport;
            // Each case below uses this window to build the host, and the end of the method uses
            // it to show the host.
            frmMainApp mainWindow = LaserToolsApp.Instance.MainWindow as frmMainApp;
            frmDocumentHostNew documentHost = null;
            switch (docType)
            {
                case DocTypes.PostProcessor:
                    // A PostProcessor document hands createBaseFeatures straight to
                    // CreateNewDocument and gets no Definition here.
                    doc = DocumentWrapper.CreateNewDocument(docType, createBaseFeatures);
                    doc.LinearUnits = LaserToolsApp.Instance.Settings.DocumentUnits;
                    // Each host gets its own Settings object built from the application settings.
                    documentHost = mainWindow.CreateDocumentHost(doc, new Settings.Settings(LaserToolsApp.Instance.Settings));
                    viewport = documentHost.Viewport;
                    break;
                case DocTypes.CAD:
                    // CAD passes false to CreateNewDocument and gives the flag to the Model
                    // constructor instead, then adds its own base sketch below.
                    doc = DocumentWrapper.CreateNewDocument(docType, false);
                    doc.LinearUnits = LaserToolsApp.Instance.Settings.DocumentUnits;
                    documentHost = mainWindow.CreateDocumentHost(doc, new Settings.Settings(LaserToolsApp.Instance.Settings));
                    viewport = documentHost.Viewport;
                    // The model needs the host's viewport, so the host has to exist before the
                    // model is built and set as the document's Definition.
                    Model model = new CAD.Model(doc, viewport, createBaseFeatures);
                    doc.Definition = model;

                    if (createBaseFeatures)
                    {
                        // The base sketch lies on the model's XY plane and is added as a document
                        // feature; Update(true) then rebuilds the model so the sketch shows.
                        var sketch = new Sketch(model, "Sketch", model.XYPlane);
                        doc.Features.Add(sketch);
                        model.Update(true);
                    }
                    break;
                case DocTypes.CAM:
                    doc = DocumentWrapper.CreateNewDocument(docType, createBaseFeatures);
                    doc.LinearUnits = LaserToolsApp.Instance.Settings.DocumentUnits;
                    documentHost = mainWindow.CreateDocumentHost(doc, new Settings.Settings(LaserToolsApp.Instance.Settings));
                    viewport = documentHost.Viewport;

                    // A CAM document's Definition is a Project bound to the host viewport;
                    // createBaseFeatures only reaches CreateNewDocument.
                    CAM.Project project = new CAM.Project(viewport);
                    doc.Definition = project;
                    break;
                default:
                    throw new NotSupportedException(String.Format("Document type {0} not supported for CreateDocument.", docType));
            }
            if (documentHost != null)
            {
                // The host is shown only after the Definition is set, so the window never displays
                // a document without one.
                mainWindow.AddDocumentHost(documentHost, true);
            }
            return doc;
        }

        /// <summary>
        /// Asks for a model file, starting in the directory of the latest CAD file in the recent
        /// list. A cancelled dialog imports nothing; a chosen file goes to the path overload.
        /// </summary>
        public void ImportDocument(DocumentModel viewport)
        {
            var doc = viewport.Doc;
            try
            {
                var openFileDialog = new OpenFileDialog
                {
                    Filter = Resources.Resources.sModelFileFilter,
                    FilterIndex = 1,
                    Multiselect = false,
                    InitialDirectory = MruFileList.GetLatestFileDirectory(DocTypes.CAD)
                };

                if (openFileDialog.ShowDialog(LaserToolsApp.Instance.MainWindow) == DialogResult.OK)
                {
                    ImportDocument(openFileDialog.FileName, viewport);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Imports a model file into an existing document as one ModelImportFeature. A null or
        /// empty path shows the file dialog instead, and the dialog calls back here with the chosen
        /// name.
        /// </summary>
        public void ImportDocument(string path, DocumentModel viewport)
        {
            DocumentWrapper doc = viewport.Doc;
            try
            {
                if (String.IsNullOrEmpty(path))
                {
                    ImportDocument(viewport);
                    return;
                }

                // A sketch that is in edit is cancelled and made inactive first, so the import is
                // added with no feature active.
                var sketch = doc.ActiveFeature as Sketch;
                if (sketch != null)
                {
                    sketch.CancelEdit();
                    doc.ActiveFeature = null;
                }

                // DoWork runs the loader on the calling thread, not through the viewport's work
                // queue, so its FilePath and ResetColors are ready as soon as it returns.
                LoadModelFileWorkUnit loader = new LoadModelFileWorkUnit(viewport);
                loader.FilePath = path;
                loader.DoWork();

                ModelImportFeature modelImportFeature;
                // The import definition has the loaded file path and a new Frame; ImportCurves is
                // switched on for this import.
                ModelImportDefinition modelImportDef = new ModelImportDefinition(loader.FilePath, new Frame());
                modelImportDef.ImportCurves.Value = true;

                if (doc.Definition is Model)
                {
                    modelImportFeature = new ModelImportFeature("Import " + Path.GetFileName(path), doc, modelImportDef);
                }
                else
                {
                    modelImportFeature = new ModelImportFeature("Import " + Path.GetFileName(path), doc, modelImportDef);
                }
                // SuppressLink is set to true on every feature made here.
                modelImportFeature.Definition.SuppressLink.Value = true;
                // When the loader asks for a color reset, Brep entities take the CAD BRep color
                // and Mesh entities the CAD mesh color, both with the byEntity color method.
                if (loader.ResetColors)
                {
                    modelImportFeature.Entities.SetEntityColor(typeof(Brep), LaserToolsApp.Instance.Settings.CADSettings.BRepColor, colorMethodType.byEntity);
                    modelImportFeature.Entities.SetEntityColor(typeof(Mesh), LaserToolsApp.Instance.Settings.CADSettings.MeshColor, colorMethodType.byEntity);
                }

                // Adding the feature to the document comes before the Update below, which rebuilds
                // the model so the feature tree lists the new import.
                doc.Features.Add(modelImportFeature);

                // regen to update tree
                ((doc.Definition as Model))?.Update(false);
                // Asks the viewport to repaint so the imported entities appear.
                viewport.Invalidate();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Imports a point cloud. Unlike the model import, the loader's entities and blocks are
        /// passed straight into the feature, and curved entities are regenerated before the
        /// repaint.
        /// </summary>
        public void ImportPointCloud(DocumentModel viewport)
        {
            // Filter index 1 selects the ASC entry first; the PTS and catch-all entries follow.
            var openFileDialog = new OpenFileDialog
            {
                Filter = "ASC-Files|*.asc|Point-Files|*.pts|All Files|*.*",
                FilterIndex = 1,
                Multiselect = true
            };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = openFileDialog.FileName;

                var doc = viewport.Doc;
                try
                {
                    var sketch = doc.ActiveFeature as Sketch;
                    if (sketch != null)
                    {
                        sketch.CancelEdit();
                        doc.ActiveFeature = null;
                    }

                    // The same synchronous load as the model import: DoWork finishes before the
                    // feature is built.
                    LoadModelFileWorkUnit loader = new LoadModelFileWorkUnit(viewport);
                    loader.FilePath = path;
                    loader.DoWork();

                    ModelImportFeature modelImportFeature;

                    if (doc.Definition is Model)
                    {
                        // The feature gets the loader's entities and blocks at once, so it does
                        // not have to load the file again.
                        modelImportFeature = new ModelImportFeature("Import " + Path.GetFileName(path), doc, new ModelImportDefinition(loader.FilePath, new Frame()), loader.Entities, loader.Blocks);
                    }
                    else
                    {
                        modelImportFeature = new ModelImportFeature("Import " + Path.GetFileName(path), doc, new ModelImportDefinition(loader.FilePath, new Frame()), loader.Entities, loader.Blocks);
                    }
                    modelImportFeature.Definition.SuppressLink.Value = true;
                    if (loader.ResetColors)
                    {
                        modelImportFeature.Entities.SetEntityColor(typeof(Brep), LaserToolsApp.Instance.Settings.CADSettings.BRepColor, colorMethodType.byEntity);
                        modelImportFeature.Entities.SetEntityColor(typeof(Mesh), LaserToolsApp.Instance.Settings.CADSettings.MeshColor, colorMethodType.byEntity);
                    }

                    doc.Features.Add(modelImportFeature);

                    // regen to update tree
                    ((doc.Definition as Model))?.Update(false);

                    // Regenerates every curved entity with a tolerance of 0.1 and an angle of π/6
                    // (30 degrees) before the viewport is redrawn.
                    viewport.Entities.RegenAllCurved(0.1, Math.PI / 6, null);
                    viewport.Invalidate();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Asks for any supported file, starting in the directory of the most recent file of any
        /// document type. Returns null if the dialog is cancelled, otherwise the result of
        /// OpenDocument(path).
        /// </summary>
        public DocumentWrapper OpenDocument()
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = Resources.Resources.sModelFileFilter;
                openFileDialog.FilterIndex = 1;
                openFileDialog.Multiselect = false;
                openFileDialog.InitialDirectory = MruFileList.GetLatestFileDirectory(DocTypes.Any);

                if (openFileDialog.ShowDialog(LaserToolsApp.Instance.MainWindow) != DialogResult.OK)
                    return null;

                return OpenDocument(openFileDialog.FileName);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Opens a file as a new document chosen by its extension. Native files are read into an
        /// empty document; any other supported format becomes an import into a new CAD model. A
        /// null or empty path falls back to the dialog overload.
        /// </summary>
        public DocumentWrapper OpenDocument(string path)
        {
            if (String.IsNullOrEmpty(path))
                return OpenDocument();

            try
            {
                // A missing file throws before any document or host is created, so nothing is left
                // open.
                if (!File.Exists(path))
                    throw new FileNotFoundException();

                // The extension is lowercased and given a leading dot, so "Part.STEP" is looked up
                // as ".step".
                var ext = Path.GetExtension(path).ToLower();
                if (!ext.StartsWith("."))
                    ext = "." + ext;
                FileTypes fileType;
                if (FileHelper.ExtensionsToFileTypes.TryGetValue(ext, out fileType))
                {
                    // The file type decides which document type is created.
                    DocTypes docType = FileHelper.FileTypesToDocTypes[fileType];
                    // Only the three native extensions skip base features. For example, "part.ltp"
                    // gives false and is read as a project, while "part.step" gives true and is
                    // imported into a fresh model.
                    bool createBaseFeatures = !(ext == ".ltmodel" || ext == ".ltp" || ext == ".ltm");
                    DocumentModel viewport = LaserToolsApp.Instance.CreateDocument(docType, createBaseFeatures);

                    if (createBaseFeatures)
                    {
                        // The import runs synchronously. The document is then named after the
                        // source with an .ltmodel extension, but DocumentFolder is not set here,
                        // so a plain save falls back to the Save As dialog.
                        ImportDocument(path, viewport);
                        viewport.Doc.DocumentFilename = Path.GetFileNameWithoutExtension(path) + ".ltmodel";
                    }
                    else
                    {
                        // ReadFile only queues the read. This method returns the document before
                        // its content has loaded, and the name and folder recorded here are those
                        // of the source file.
                        ReadFile(viewport, path, fileType, false);
                        viewport.Doc.DocumentFilename = Path.GetFileName(path);
                        viewport.Doc.DocumentFolder = Path.GetDirectoryName(path);
                    }
                    return viewport.Doc;
                }

                // Reached only when the extension maps to no file type.
                throw new Exception("Unsupported file type.");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Offers only native model and CAM project files as templates. Returns null if the dialog
        /// is cancelled.
        /// </summary>
        public DocumentWrapper OpenTemplate()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "LaserTools Model|*.ltmodel|LaserTools CAM Project|*.ltp",
                FilterIndex = 1,
                Multiselect = false
            };

            if (openFileDialog.ShowDialog(LaserToolsApp.Instance.MainWindow) != DialogResult.OK)
                return null;

            return OpenTemplate(openFileDialog.FileName);
        }

        /// <summary>
        /// Reads a template into a new document without base features. DocumentFilename and
        /// DocumentFolder are not set from the template path here. A null or empty path shows the
        /// dialog overload.
        /// </summary>
        public DocumentWrapper OpenTemplate(string path)
        {
            if (String.IsNullOrEmpty(path))
                return OpenTemplate();

            try
            {
                // Here the extension is lowercased only at the lookup, so "a.LTMODEL" still maps
                // to a file type.
                string ext = Path.GetExtension(path);
                if (!ext.StartsWith("."))
                    ext = "." + ext;
                FileTypes fileType;
                if (FileHelper.ExtensionsToFileTypes.TryGetValue(ext.ToLower(), out fileType))
                {
                    DocTypes docType = FileHelper.FileTypesToDocTypes[fileType];
                    // Base features are never created for a template; its content comes wholly
                    // from the queued read below.
                    DocumentModel viewport = LaserToolsApp.Instance.CreateDocument(docType, false);
                    
                    ReadFile(viewport, path, fileType, false);
                    return viewport.Doc;
                }

                throw new Exception("Unsupported file type.");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Saves to the document's recorded folder and file name. If either is empty the path stays
        /// null and SaveDocumentAs asks for one. Exceptions thrown out of the save are shown in a
        /// message box.
        /// </summary>
        public void SaveDocument(DocumentModel doc, bool async = true)
        {
            try
            {
                string filename = null;
                if (!String.IsNullOrEmpty(doc.Doc.DocumentFolder) && !String.IsNullOrEmpty(doc.Doc.DocumentFilename))
                {
                    // If DocumentFilename already holds a rooted path, as SaveDocumentAs stores it
                    // for native files, Path.Combine returns that path unchanged.
                    filename = Path.Combine(doc.Doc.DocumentFolder, doc.Doc.DocumentFilename);
                }
                SaveDocumentAs(doc, filename, async);
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Failed to save document: " + exc.Message);
            }
        }

        /// <summary>
        /// Writes the document to a path, asking for one when it is null. The writer depends on the
        /// document type and, for CAD, on the extension. Failures, including an unsupported type,
        /// end in a message box.
        /// </summary>
        public void SaveDocumentAs(DocumentModel mdl, string path, bool async = true)
        {
            if (mdl == null)
                return;

            if (path == null)
            {
                // CAM documents can only be saved as projects; CAD documents can be saved natively
                // or exported as DXF, STEP, IGES or STL.
                string filter = mdl.Doc.DocumentType == DocTypes.CAM? "LaserTools CAM Project|*.ltp" : "LaserTools Model|*.ltmodel|DXF-Files|*.dxf|STEP-Files|*.stp|IGES-Files|*.igs|STL-Files|*.stl";
                var saveFileDialog = new SaveFileDialog()
                {
                    Filter = filter
                };
                if (!string.IsNullOrEmpty(mdl.Doc.DocumentFilename))
                {
                    saveFileDialog.FileName = mdl.Doc.DocumentFilename;
                }
                // A cancelled dialog returns without writing anything or changing the document.
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                path = saveFileDialog.FileName;
            }

            try
            {
                WriteFileAsync writer = null;
                // Lowercased, so "Part.STP" is treated as ".stp".
                string ext = Path.GetExtension(path).ToLower();
                switch (mdl.Doc.DocumentType)
                {
                    case DocTypes.CAD:
                        if (ext == ".stl")
                        {
                            // Exports work on a list built from the viewport entities with Ghost
                            // entities removed; the viewport's own entity collection is not
                            // changed.
                            var ents = ((Workspace)mdl).Entities.ToList();
                            ents.RemoveAll(ent => ent is Ghost);
                            // STL is written in meters, while the IGES, DXF and STEP exports use
                            // millimeters.
                            writer = new WriteSTL(new WriteParamsWithUnits(ents, ((Design)mdl).Layers, ((Design)mdl).Blocks, linearUnitsType.Meters, false), path, false);
                        }
                        else if (ext == ".igs" || ext == ".iges")
                        {
                            var ents = ((Workspace)mdl).Entities.ToList();
                            ents.RemoveAll(ent => ent is Ghost);
                            writer = new WriteIGES(new WriteParamsWithUnits(ents, ((Design)mdl).Layers, ((Design)mdl).Blocks, linearUnitsType.Millimeters, false), path);
                        }
                        else if (ext == ".dxf")
                        {
                            var ents = ((Workspace)mdl).Entities.ToList();
                            ents.RemoveAll(ent => ent is Ghost);
                            writer = new WriteAutodesk(new WriteAutodeskParams(ents, ((Design)mdl).Layers, ((Design)mdl).Blocks, ((Design)mdl).Materials, ((Design)mdl).TextStyles, ((Design)mdl).LineTypes, linearUnitsType.Millimeters, false), path);
                        }
                        else if (ext == ".stp" || ext == ".step")
                        {
                            // STEP also drops HighlightEntity and SketchEntity objects, so only
                            // model geometry is exported.
                            var ents = ((Workspace)mdl).Entities.ToList();
                            ents.RemoveAll(ent => ent is Ghost);
                            ents.RemoveAll(ent => ent is HighlightEntity);
                            ents.RemoveAll(ent => ent is SketchEntity);
                            WriteSTEP writeSTEP = new WriteSTEP(new WriteParamsWithUnits(ents, ((Design)mdl).Layers, ((Design)mdl).Blocks, linearUnitsType.Millimeters, false)
                            {
                                // The STEP header names the current Windows account as author and
                                // the running assembly version as originating system.
                                Author = WindowsIdentity.GetCurrent().Name,
                                OriginatingSystem = String.Format("LaserTools {0}", Assembly.GetExecutingAssembly().GetName().Version),
                            }, path);
                            writer = writeSTEP;
                        }
                        else if (ext != ".html")
                        {
                            // Here DocumentFilename gets the full path, not just the file name as
                            // OpenDocument stores it.
                            mdl.Doc.DocumentFilename = path;
                            mdl.Doc.DocumentFolder = Path.GetDirectoryName(path);
                            // Native CAD files use Content Undefined, while CAM projects below use
                            // SketchesAndEntities. Both use Compiled serialization, write all
                            // entities and do not purge.
                            var param = new WriteFileParams(((Design)mdl).Document)
                            {
                                Content = contentType.Undefined,
                                SerializationMode = serializationType.Compiled,
                                SelectedOnly = false,
                                Purge = false
                            };
                            writer = new WriteFileCADModel(mdl, param, path, new CADModelEyeshotSerializer());
                        }
                        break;
                    case DocTypes.CAM:
                        // The project's FilePath is set to the same path as the document's name
                        // and folder before the writer is built.
                        Project cp = mdl.Doc.Definition as Project;
                        mdl.Doc.DocumentFilename = path;
                        mdl.Doc.DocumentFolder = Path.GetDirectoryName(path);
                        cp.FilePath = path;

                        var camParam = new WriteFileParams(((Design)mdl).Document)
                        {
                            Content = contentType.SketchesAndEntities,
                            SerializationMode = serializationType.Compiled,
                            SelectedOnly = false,
                            Purge = false
                        };
                        writer = new WriteFileCAMProject(cp, camParam, path, new CAMProjectEyeshotSerializer());
                        break;
                    // These types, like .html in CAD, leave writer null and end in the
                    // "Unsupported filetype." exception below.
                    case DocTypes.CAM_Nesting:
                        break;
                    case DocTypes.PostProcessor:
                        break;
                    case DocTypes.Any:
                        break;

                    default:
                        break;
                }

                if (writer != null)
                {
                    // In async mode the flag is cleared by whichever of the three save handlers
                    // runs.
                    mdl.DocumentIsBusy = true;
                    if (async)
                    {
                        // The handlers are attached before StartWork so the end of the write
                        // always reaches them; each one detaches all three.
                        mdl.WorkCompleted += SaveAs_WorkCompleted;
                        mdl.WorkCancelled += SaveAs_WorkCancelled;
                        mdl.WorkFailed += SaveAs_WorkFailed;
                        mdl.StartWork(writer);
                    }
                    else
                    {
                        // Runs the writer on the calling thread and raises none of the save
                        // events.
                        writer.DoWork();
                    }
                }
                else
                {
                    // Caught by the catch below and shown as a message box, like any other failure
                    // here.
                    throw new Exception("Unsupported filetype.");
                }
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("Failed to save document: " + exc.Message);
            }
        }

        /// <summary>
        /// Each save handler first detaches all three so the next save on this viewport does not
        /// fire them twice, then clears the busy flag, tells the user where needed and raises the
        /// matching public event.
        /// </summary>
        private void SaveAs_WorkCancelled(object sender, EventArgs e)
        {
            (sender as DocumentModel).WorkCompleted -= SaveAs_WorkCompleted;
            (sender as DocumentModel).WorkCancelled -= SaveAs_WorkCancelled;
            (sender as DocumentModel).WorkFailed -= SaveAs_WorkFailed;
            (sender as DocumentModel).DocumentIsBusy = false;
            MessageBox.Show("Save document was cancelled");
            SaveFileCancelled?.Invoke(sender, e);
        }

        private void SaveAs_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            (sender as DocumentModel).WorkCompleted -= SaveAs_WorkCompleted;
            (sender as DocumentModel).WorkCancelled -= SaveAs_WorkCancelled;
            (sender as DocumentModel).WorkFailed -= SaveAs_WorkFailed;
            (sender as DocumentModel).DocumentIsBusy = false;
            SaveFileCompleted?.Invoke(sender, e);
        }

        private void SaveAs_WorkFailed(object sender, WorkFailedEventArgs e)
        {
            (sender as DocumentModel).WorkCompleted -= SaveAs_WorkCompleted;
            (sender as DocumentModel).WorkCancelled -= SaveAs_WorkCancelled;
            (sender as DocumentModel).WorkFailed -= SaveAs_WorkFailed;
            (sender as DocumentModel).DocumentIsBusy = false;
            MessageBox.Show("Failed to save document: " + e.Error);
            SaveFileFailed?.Invoke(sender, e);
        }

        /// <summary>
        /// Swaps each BrepWithIDs in the list for a plain Brep built from its vertices, edges,
        /// faces and inners, writing into the list in place. For a block reference it repeats this
        /// on the referenced block's entities, so nested blocks are handled too.
        /// </summary>
        private void ReplaceBrepWithIDs(IList<Entity> entities, BlockKeyedCollection blocks)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                BrepWithIDs brep = entities[i] as BrepWithIDs;
                if (brep != null)
                {
                    entities[i] = new Brep(brep.Vertices, brep.Edges, brep.Faces, brep.Inners);
                    continue;
                }

                BlockReference blockRef = entities[i] as BlockReference;
                if (blockRef != null)
                {
                    // The block is looked up by the reference's name. A block reached through
                    // several references is walked once per reference.
                    ReplaceBrepWithIDs(blocks[blockRef.BlockName].Entities, blocks);
                }
            }
        }

        /// <summary>
        /// Picks a reader for the file type and queues it on the viewport, so the read ends in one
        /// of the ReadFileAsync handlers below. Rhino and OpenCascade BREP files start their own
        /// work unit on the active viewport and skip those handlers.
        /// </summary>
        private void ReadFile(DocumentModel vp, string path, FileTypes fileType, bool import)
        {
            if (fileType == FileTypes.Unsupported)
                throw new Exception("Unsupported file type.");

            if (vp == null)
                throw new Exception("Viewport was null.");

            ReadFileAsync readIt = null;
            string ext = ".step";
            string tempFile = null;
            switch (fileType)
            {
                case FileTypes.LTModel:
                    // The trailing false is the HeaderOnly flag, the same value the failure
                    // handler copies when it restarts this reader.
                    readIt = new ReadFileCADModel(vp.Doc, path, new CADModelEyeshotSerializer(),false);
                    break;
                case FileTypes.LTCAMProject:
                    // An existing Project Definition is reused; otherwise a new one bound to this
                    // viewport is created and attached before the reader gets it.
                    Project def = vp.Doc.Definition as Project;
                    if (def == null)
                    {
                        def = new Project(vp);
                        vp.Doc.Definition = def;
                    }
                    // Regeneration during load and its tolerance come from the viewport's display
                    // settings.
                    readIt = new ReadFileCAMProject(def, path, new CAMProjectEyeshotSerializer(), false)
                    {
                        RegenDuringLoad = vp.Settings.DisplaySettings.RegenAfterLoad,
                        RegenTolerance = vp.Settings.DisplaySettings.VisualRefinementTolerance
                    };
                    break;
                case FileTypes.LTMachine:
                    readIt = new ReadMachineDefinition(MachineEditor.MachineEditor.Instance(vp), path);
                    break;

                case FileTypes.ACAD:
                    // DXF/DWG reading skips external references, proxies and OLE objects, asks the
                    // reader to fix errors and keeps dimensions whole.
                    readIt = new ReadAutodesk(path)
                    {
                        SkipExternalReferences = true,
                        SkipProxies = true,
                        FixErrors = true,
                        SkipOleObjects = true,
                        ExplodeDimensions = false
                    };
                    break;
                case FileTypes.STEP:
                    readIt = new ReadSTEP(path) { Simplify = false };
                    break;
                case FileTypes.NX:
                    // NX parts are first converted into a temporary STEP file, and that file is
                    // then read like any STEP file. The conversion log is only written at debug
                    // level.
                    ConvertToSTEP ntu = new ConvertToSTEP();
                    ext = ".step";
                    tempFile = Path.ChangeExtension(Path.GetTempFileName(), ext);
                    ntu.ConvertNX(path, tempFile, out List<string> log);
                    // log on debug level
                    Log.Debug("NX conversion log:\r\n" + String.Join("\n", log));

                    readIt = new ReadSTEP(tempFile) { Simplify = false };
                    break;
                case FileTypes.IGES:
                    readIt = new ReadIGES(path, false) { Simplify = false };
                    break;
                case FileTypes.STL:
                    readIt = new ReadSTL(path, false, false);
                    break;
                case FileTypes.DWF:
                    readIt = new ReadDWF(path);
                    break;
                case FileTypes.JT:
                    readIt = new ReadJT(path);
                    break;
                case FileTypes.Rhino3DM:
                    try
                    {
                        // This reader is started on the application's active viewport, not on vp,
                        // and readIt stays null. Its color default is the CAD BRep color.
                        var rhinoReader = new Rhino3dmReaderWorkUnit(path) { DefaultColor = LaserToolsApp.Instance.Settings.CADSettings.BRepColor };
                        LaserToolsApp.Instance.ActiveViewport.StartWork(rhinoReader);
                    }
                    catch (Exception exc)
                    {
                        throw new Exception("Could not read Rhino file", exc);
                    }
                    break;
                case FileTypes.OCC_BREP:
                    try
                    {
                        // Like the Rhino reader: started on the active viewport, readIt left null,
                        // and any exception wrapped with its own message.
                        var brepReader = new BrepReaderWorkUnit(path) { DefaultColor = LaserToolsApp.Instance.Settings.CADSettings.BRepColor };
                        LaserToolsApp.Instance.ActiveViewport.StartWork(brepReader);
                    }
                    catch (Exception exc)
                    {
                        throw new Exception("Could not load OpenCascade BREP file.", exc);
                    }
                    break;
                case FileTypes.OBJ:
                    readIt = new ReadOBJ(path);
                    break;
                default:
                    break;
            }

            // Only the NX case sets tempFile, so only a converted file gets this cleanup.
            if (readIt is ReadSTEP && tempFile != null)
            {
                // The temporary STEP file is deleted once the queued read has ended.
                void DeleteTempFile(object sender, EventArgs e)
                {
                    // The local function detaches itself from all three events first, so it runs
                    // once whichever way the work ends. It is subscribed before the read handlers
                    // below and so runs ahead of them on the same event.
                    vp.WorkCompleted -= DeleteTempFile;
                    vp.WorkCancelled -= DeleteTempFile;
                    vp.WorkFailed -= DeleteTempFile;
                    try
                    {
                        // A delete that fails is ignored so it cannot stop the read handlers that
                        // follow.
                        if (System.IO.File.Exists(tempFile))
                            System.IO.File.Delete(tempFile);
                    }
                    catch
                    {
                    }
                }
                vp.WorkCompleted += DeleteTempFile;
                vp.WorkCancelled += DeleteTempFile;
                vp.WorkFailed += DeleteTempFile;
            }

            // Rhino, OpenCascade BREP and unlisted file types leave readIt null. They get the zoom
            // and recent-file entry now, without waiting for a queued read to finish.
            if (readIt == null)
            {
                vp.ZoomFit();
                LaserToolsApp.Instance.MruFileList.AddFile(path);
                return;
            }

            // Handlers are attached before StartWork; each read handler detaches them once it is
            // done.
            vp.WorkCompleted += ReadFileAsync_WorkCompleted;
            vp.WorkCancelled += ReadFileAsync_WorkCancelled;
            vp.WorkFailed += ReadFileAsync_WorkFailed;
            vp.StartWork(readIt);
        }

        /// <summary>
        /// On a failed read this retries once the user has resolved missing referenced files.
        /// Otherwise it detaches the handlers, raises ReadFileFailed and closes the document's
        /// viewport.
        /// </summary>
        private void ReadFileAsync_WorkFailed(object sender, WorkFailedEventArgs e)
        {
            var viewport = sender as DocumentModel;
            if (viewport == null)
                return;

            bool restart = false;
            AReadFile resolvedReader = null;
            var readIt = e.WorkUnit as AReadFile;
            if (readIt != null)
            {
                // A retry is offered only when the error is an AggregateException holding at least
                // one MissingReferenceException and the failed unit is an AReadFile.
                var unresolvedReferences = e.Exception as AggregateException;
                if (unresolvedReferences != null)
                {
                    var missings = unresolvedReferences.InnerExceptions.OfType<MissingReferenceException>();

                    if (missings.FirstOrDefault() != null)
                    {
                        // Works on a copy of the reader's resolutions. An entry already pointing
                        // at a missing file is reset to null; a missing file with no entry is
                        // added as a key with a null value. For example, {"a" → "C:\x\a.ltmodel"}
                        // with "C:\x\a.ltmodel" missing becomes {"a" → null}, and a missing
                        // "b.ltmodel" adds {"b.ltmodel" → null}.
                        Dictionary<string, string> dict = new Dictionary<string, string>(readIt.ReferenceResolutions);

                        foreach (var missing in missings)
                        {
                            bool done = false;
                            foreach (var kvp in dict.ToList())
                            {
                                if (kvp.Value == missing.FilePath)
                                {
                                    dict[kvp.Key] = null;
                                    done = true;
                                }
                            }

                            if (!done)
                            {
                                if (!dict.ContainsKey(missing.FilePath))
                                    dict.Add(missing.FilePath, null);
                                else
                                    dict[missing.FilePath] = null;
                            }
                        }

                        // The dialog starts from the failed file's directory when a file name is
                        // known, so relative references can be looked up there.
                        frmReferenceResolution frmRR = new frmReferenceResolution { ReferenceResolutions = dict };
                        if (!string.IsNullOrWhiteSpace(readIt.FileName))
                            frmRR.ParentDir = Path.GetDirectoryName(readIt.FileName);
                        if (frmRR.ShowDialog(LaserToolsApp.Instance.MainWindow) == System.Windows.Forms.DialogResult.OK)
                        {
                            restart = true;
                            // Only CAD model and CAM project readers are rebuilt, with the same
                            // target, file, serializer and HeaderOnly flag; the form's resolutions
                            // are then copied into the new reader.
                            if (readIt is ReadFileCADModel readCADFile)
                            {
                                resolvedReader = new ReadFileCADModel(readCADFile.Doc, readCADFile.FileName, readCADFile.Serializer, readCADFile.HeaderOnly);
                            }
                            else if (readIt is ReadFileCAMProject readProjectFile)
                            {
                                resolvedReader = new ReadFileCAMProject(readProjectFile.Project, readProjectFile.FileName, (Core.Serialization.FileSerializer)readProjectFile.Serializer, readProjectFile.HeaderOnly);
                            }

                            foreach (var kvp in frmRR.ReferenceResolutions)
                            {
                                resolvedReader.ReferenceResolutions.Add(kvp.Key, kvp.Value);
                            }
                        }
                    }
                }
            }

            if (restart && resolvedReader != null)
            {
                // The handlers stay attached, so the retried read also ends in one of these
                // handlers and can ask again if references are still missing.
                viewport.StartWork(resolvedReader);
                return;
            }

            viewport.WorkCompleted -= ReadFileAsync_WorkCompleted;
            viewport.WorkCancelled -= ReadFileAsync_WorkCancelled;
            viewport.WorkFailed -= ReadFileAsync_WorkFailed;
            ReadFileFailed?.Invoke(sender, e);

            // close viewport
            try
            {
                // Closing the viewport removes the half-loaded document; any exception from
                // closing is ignored.
                LaserToolsApp.Instance.MainWindow.CloseViewport(viewport.Doc, true);
            }
            catch { }
        }

        /// <summary>
        /// Detaches the read handlers and passes the cancellation on; the viewport stays open,
        /// unlike after a failure.
        /// </summary>
        private void ReadFileAsync_WorkCancelled(object sender, EventArgs e)
        {
            var viewport = sender as DocumentModel;
            if (viewport == null)
                return;

            viewport.WorkCompleted -= ReadFileAsync_WorkCompleted;
            viewport.WorkCancelled -= ReadFileAsync_WorkCancelled;
            viewport.WorkFailed -= ReadFileAsync_WorkFailed;
            ReadFileCancelled?.Invoke(sender, e);
        }

        /// <summary>
        /// Finishes a queued read: records the file in the recent list, tidies format-specific
        /// geometry, makes sure layer "0" exists, adds the content to the document the way the
        /// reader type requires, then zooms to fit and raises ReadFileCompleted.
        /// </summary>
        private void ReadFileAsync_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            var vp = sender as DocumentModel;
            ReadFileAsync ra = e.WorkUnit as ReadFileAsync;
            if (ra == null || vp == null)
                return;

            //file is loaded and we can add the mru file entry at this point
            LaserToolsApp.Instance.MruFileList.AddFile(ra.FileName);

            vp.WorkCompleted -= ReadFileAsync_WorkCompleted;
            vp.WorkCancelled -= ReadFileAsync_WorkCancelled;
            vp.WorkFailed -= ReadFileAsync_WorkFailed;

            // Readers that are ReadFile instances skip this format-specific step.
            if (!(ra is ReadFile))
            {
                if (ra is ReadSTEP readSTEP)
                {
                    // STEP and IGES surfaces are converted to BRep entities, including those
                    // inside the blocks, before the entities are added.
                    if (readSTEP.Entities != null && readSTEP.Entities.Length > 0)
                        EntityUtil.ConvertAllSurfacesToBRep(readSTEP.Entities, readSTEP.Blocks);
                }
                else if (ra is ReadAutodesk)
                {
                    // DXF entities are added as read
                }
                else if (ra is ReadIGES readIges)
                {
                    if (readIges.Entities != null && readIges.Entities.Length > 0)
                        EntityUtil.ConvertAllSurfacesToBRep(readIges.Entities, readIges.Blocks);
                }
                else if (ra is ReadSTL readSTL)
                {
                    // STL, OBJ and JT entities that are exactly black get the CAD mesh color.
                    SetEntityColorFromPresets(ra.Entities, LaserToolsApp.Instance.Settings.CADSettings.MeshColor);
                }
                else if (ra is ReadOBJ readOBJ)
                {
                    SetEntityColorFromPresets(ra.Entities, LaserToolsApp.Instance.Settings.CADSettings.MeshColor);
                }
                else if (ra is ReadJT readJT)
                {
                    SetEntityColorFromPresets(ra.Entities, LaserToolsApp.Instance.Settings.CADSettings.MeshColor);
                }
            }

            //check if the file contains a layer named "0" - if not - add one
            bool containsLayerNull = false;
            // Layer names are matched exactly, so a layer called "0 " or "Layer0" does not count.
            if (vp.Layers.Count > 0)
            {
                foreach (Layer l in vp.Layers)
                {
                    if (l.Name == "0")
                    {
                        containsLayerNull = true;
                    }
                }
            }

            if (containsLayerNull == false)
            {
                //add missing layer "0"
                vp.Layers.Add(new Layer("0"));
            }

            // Native projects and models add themselves to the document with both flags set to
            // true.
            ReadFileCAMProject readFileCAMProject = ra as ReadFileCAMProject;
            if (readFileCAMProject != null)
            {
                readFileCAMProject.AddToDocument(vp, true, true);
            }
            else
            {
                ReadFileCADModel readFileCADModel = ra as ReadFileCADModel;
                if (readFileCADModel != null)
                {
                    readFileCADModel.AddToDocument(vp, true, true);
                }
                else
                {


                    ReadFile rf = ra as ReadFile;
                    if (rf != null)
                    {
                        // A ReadFile with Result false only writes the file name at debug level. Nothing
                        // is added to the document, yet ReadFileCompleted is still raised.
                        if (!rf.Result)
                        {
                            Log.Debug("Error reading file: " + rf.FileName);
                        }
                        else
                        {
                            rf.AddTo(vp, true);
                            vp.Doc.InsertLoadedBlocks(rf.Blocks, true);
                            // CAM operations are reloaded only after a ReadFile's entities and
                            // blocks are in the document.
                            LaserToolsApp.Instance.LoadCAMOperations();
                        }
                    }
                    else
                    {
                        ReadSTEP rs = ra as ReadSTEP;
                        if (rs != null)
                        {
                            // STEP content is added with false, while the final branch uses
                            // AddTo's default overload.
                            rs.AddTo(vp, false);
                        }
                        else { ra.AddTo(vp); }
                    }
                }
            }
            // The zoom runs on every path that reaches this point, including a ReadFile whose
            // Result was false.
            vp.ZoomFit();

            ReadFileCompleted?.Invoke(sender, e);
        }

        /// <summary>
        /// Gives the preset color to entities whose color is Color.Black. The == comparison on
        /// System.Drawing.Color also checks how a color was created, not only its ARGB value. A
        /// null array does nothing.
        /// </summary>
        private void SetEntityColorFromPresets(Entity[] ents, Color clr)
        {
            if (ents == null)
                return;

            foreach (var ent in ents)
            {
                if (ent.Color == Color.Black)
                {
                    // Color is set through PropertyUtil with true as its third argument.
                    PropertyUtil.SetColorProperties(ent, clr, true);
                }
            }
        }
    }
}
