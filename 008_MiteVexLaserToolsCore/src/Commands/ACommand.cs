/*
 * Base class for interactive viewport commands: it tracks a command's lifecycle, forwards
 * viewport, selection and document events to overridable hooks, keeps temporary preview entities
 * and labels, and records model changes for undo. Start marks the command active, creates the
 * change recorder for model documents, subscribes to mouse, overlay, selection and feature events,
 * and then calls OnStart. Accept and Cancel each let the subclass veto, then run Cleanup, which
 * unsubscribes those events, turns off snapping and selection and removes the preview. Finishing
 * raises CommandFinish, whose own handler captures the after-state and hands the command to the
 * document's transaction manager. When a work unit started for this command is still running, that
 * finish waits until the unit ends.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Settings;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Graphics;
using DevExpress.XtraEditors;
using System.IO;
using Label = devDept.Eyeshot.Control.Labels.Label;
using DevExpress.Utils.Extensions;

namespace MiteVex.LaserTools.Core.Commands
{
    public abstract class ACommand
    {
        /// <summary>
        /// Snap helper, built by Start only when the active feature is a Draft and null otherwise;
        /// Cleanup releases it and sets it back to null.
        /// </summary>
        private SnapUtil m_SnapPoints;
        /// <summary>
        /// Time of the last mouse move passed on to OnMouseMove. Starting at MinValue makes the
        /// first move pass the 10 ms throttle.
        /// </summary>
        private DateTime m_LastMouseMove = DateTime.MinValue;

        // Collection of entities to be added as preview (they were called in the past "dotted entities")
        protected List<Entity> m_PreviewEntities = new List<Entity>();
        /// <summary>
        /// Collection of labels to be added as preview (these get removed after the command is finished)
        /// </summary>
        protected List<Label> m_PreviewLabels = new List<Label>();

        /// <summary>
        /// Raw prompt text. The StatusBarText getter appends the key hint to it, so this field and
        /// the property return different strings.
        /// </summary>
        protected string m_StatusBarText;

        // The allows command dyynamically to create, set and configure UI if it's needed
        // for example it used for ShowCommandOptionsDialog and others
        public abstract CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Subscribes the class's own finish and cancel handlers first, so they run before handlers
        /// that are attached later. It then stores the flags and names and loads the auto-restart
        /// setting. With this overload App stays null until Start assigns it.
        /// </summary>
        public ACommand(bool reqAccept, bool allowCancel, bool autoRestartDefault, string dispName, string intName, string cmdLineName = "", string statusBarText = "")
        {
            this.CommandFinish += this.ACommand_CommandFinish;
            this.CommandCancel += this.ACommand_CommandCancel;

            this.RequiresAccept = reqAccept;
            this.AllowsCancel = allowCancel;
            this.DisplayName = dispName;
            this.InternalName = intName;
            this.CommandLineName = cmdLineName;
            this.StatusBarText = statusBarText;
            this.Active = false;
            this.ExecutionData = null;

            // The stored flag is keyed by the runtime type's full name, so each concrete subclass
            // has its own setting, not one shared ACommand entry.
            this.InitializeAutoRestart(autoRestartDefault);
        }

        /// <summary>
        /// Same as the other constructor but sets App at once. Start later overwrites it with the
        /// app it is given.
        /// </summary>
        public ACommand(IApplication app, bool reqAccept, bool allowCancel,
            bool autoRestartDefault, string dispName, string intName, string cmdLineName, string
            statusBarText)
            : this(reqAccept, allowCancel, autoRestartDefault, dispName, intName, cmdLineName,
            statusBarText)
        {
            this.App = app;
        }

        public IApplication App { get; private set; }

        public DocumentWrapper Document { get; protected set; }

        /// <summary>
        /// Gets whether this command is currently active in the application.
        /// </summary>
        public bool Active { get; private set; }

        /// <summary>
        /// Gets whether this command supports cancelling.
        /// </summary>
        public bool AllowsCancel { get; protected set; }

        /// <summary>
        /// Gets whether this command requires an accept.
        /// </summary>
        public bool RequiresAccept { get; protected set; }

        /// <summary>
        /// Gets whether the command automatically restarts after a finish or cancel.
        /// </summary>
        public bool AutoRestart { get; private set; }

        /// <summary>
        /// Gets the display name (human readable name) of the command.
        /// </summary>
        public string DisplayName { get; private set; }

        /// <summary>
        /// Gets the internal name of the command.
        /// </summary>
        public string InternalName { get; private set; }

        /// <summary>
        /// Gets the name of the command as seen in the command line when
        /// using the command line interface.
        /// </summary>
        public string CommandLineName { get; private set; }

        /// <summary>
        /// Static, so a value set through any command is seen by every command.
        /// </summary>
        public static LicenseModules LicenseModules { get; protected set; }

        /// <summary>Gets whether recording of entity and feature changes into the
        /// execution data (used for undo/redo) is disabled for this command.</summary>
        public bool DisableCommandExecutionData { get; protected set; }

        /// <summary>
        /// Change recorder for undo and redo. The model overload of Start creates it only for model
        /// documents; otherwise it is null, and then the entity and feature handlers record nothing
        /// and the finish handler pushes no transaction.
        /// </summary>
        public CommandExecutionData ExecutionData { get; protected set; }

        /// <summary>Flag signaling if we are in middle of selecting entities, features, faces.... etc.. </summary>
        /// <remarks>
        /// This flag is set to true between BeginSelection and EndSelection methods defined
        /// in the Document class. It is useful during any command execution phases to determine
        /// if selection(s) has been started but not completed yet.
        /// For ex4ample: MouseClick event handling could check it to determine how to interpret
        /// mouse click event - selection event or other (starting draw command for example).</remarks>
        public bool IsSelecting { get; set; } = false;

        /// <summary>
        /// Set by subclasses. Start hands it the app and viewport, and Cleanup cancels it and
        /// clears each selection's highlight.
        /// </summary>
        public SelectionSequence SelectionSequence { get; protected set; }

        /// <summary>
        /// The getter returns the stored text, a space, then the resource prompt formatted with the
        /// Esc and Enter key names. Reading the property back therefore never returns just the
        /// value that was set.
        /// </summary>
        public string StatusBarText
        {
            get
            {
                return this.m_StatusBarText + " "
                    + string.Format(Resources.Resources.sCommandButtonPrompt,
                        LaserToolsSystem.Esc,
                        LaserToolsSystem.Enter);
            }
            set
            {
                this.m_StatusBarText = value;
            }
        }
        /// <summary>
        /// Model viewport, assigned by the model overload of Start. Cleanup, NotifyFinish, the
        /// mouse filters and the preview methods use it without a null check, so it must be set
        /// before any of them run.
        /// </summary>
        public DocumentModel Viewport { get; protected set; }

        /// <summary>
        /// Gets the viewport drawing where the preview and selection will happen.
        /// </summary>
        public DocumentDrawingsLayout ViewportDrawing { get; protected set; }

        /// <summary>
        /// Raised by NotifyCancel with null event args. The handler attached in the constructor
        /// runs first and resets the status bar.
        /// </summary>
        public event EventHandler CommandCancel;

        public event EventHandler CommandFinish;

        /// <summary>
        /// Raised by Start after Active is set, but before the document events are registered and
        /// before OnStart.
        /// </summary>
        public event EventHandler CommandStart;

        #region Public Methods

        /// <summary>
        /// Makes sure a settings entry exists for the concrete type, seeded with the default, then
        /// reads it back and saves. If the settings store throws at any step, the default is used,
        /// so a settings failure does not stop construction.
        /// </summary>
        private void InitializeAutoRestart(bool autoRestartDefault)
        {
            try
            {
                var settings = CommandSettingsProvider.Instance;
                settings.CommandSettings.EnsureEntry(this.GetType().FullName, autoRestartDefault);
                this.AutoRestart = settings.CommandSettings.GetAutoRestart(this.GetType().FullName, autoRestartDefault);
                CommandSettingsProvider.Save();
            }
            catch
            {
                this.AutoRestart = autoRestartDefault;
            }
        }

        /// <summary>
        /// The in-memory flag changes first, so it takes effect even when saving the setting
        /// throws. Such exceptions are swallowed.
        /// </summary>
        public void SetAutoRestart(bool value)
        {
            this.AutoRestart = value;
            try
            {
                CommandSettingsProvider.Instance.CommandSettings.SetAutoRestart(this.GetType().FullName, value);
                CommandSettingsProvider.Save();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Accepts (confirms) the command for execution. The command execution terminates, however, model changes will be kept.
        /// </summary>
        public void Accept()
        {
            bool shouldReturn = false;
            try
            {
                // A subclass may veto the accept by setting the flag; the command then stays
                // active with its preview.
                this.OnAccept(ref shouldReturn);
                if (shouldReturn)
                {
                    return;
                }
                // Cleanup runs before any finish notification. It sets Active to false, so the
                // recording handlers stop, and it removes the preview before the finish handler
                // captures the after-state.
                this.Cleanup();

                // A work unit started for this command may still be in the shared active list. In
                // that case finishing is deferred to its OnWorkEnded. Detaching before attaching
                // keeps the handler from being added twice when Accept runs again.
                var wu = ACommandWorkUnit.ActiveWorkUnits.FirstOrDefault(awu => awu.Command == this);
                if (wu != null)
                {
                    wu.OnWorkEnded -= this.WorkUnit_OnWorkEnded;
                    wu.OnWorkEnded += this.WorkUnit_OnWorkEnded;
                }
                else
                {
                    // No pending work, so the command finishes at once.
                    this.NotifyFinish();
                    Viewport.Invalidate();
                }
            }
            catch (Exception)
            {
                // vyjimku pouze interne zachytime a rozhodneme co s ni dal, do UI se propagovat nemusi
                // rozhodne se aspon nesmime propagovat dal ven, je to pro UI
            }
            finally
            {
                // Runs on every path except a veto, failed ones too, so a later Start is never
                // blocked by a stale Active.
                if (!shouldReturn)
                    this.Active = false;
            }
        }

        /// <summary>
        /// Cancels the command execution and reverts the model to its last valid state since the command was started.
        /// </summary>
        public void Cancel(bool force = false)
        {
            try
            {
                // Unlike Accept, a veto is ignored when force is true. Start relies on this to
                // tear down after a failure.
                bool cancel = false;
                this.OnCancel(ref cancel);

                if ( cancel && !force )
                {
                    return;
                }
                // Cancel does not wait for work units and records nothing. The cancel handler only
                // resets the status bar, so ExecutionData is simply dropped.
                this.Cleanup();
                this.NotifyCancel();
                Viewport.Invalidate();
            }
            catch
            {
                // vyjimku pouze interne zachytime a rozhodneme co s ni dal, do UI se propagovat nemusi
                // rozhodne se aspon nesmime propagovat dal ven, je to pro UI
            }
            finally
            {
                // Unlike Accept's finally, this also runs when the cancel was vetoed.
                this.Active = false;
            }
        }

        /// <summary>
        /// Default for commands without console input: writes a notice to the log and returns
        /// false. Overrides can handle the text instead.
        /// </summary>
        public virtual bool ExecuteConsoleCommand(string command, StringWriter log)
        {
            log.WriteLine("Current command does not accept console commands.");
            return false;
        }

        /// <summary>
        /// Does nothing before Start has set the model viewport. The step is set before visibility,
        /// so the grid is shown at the new spacing.
        /// </summary>
        public void SetGridVisible(bool isVisible, double gStep)
        {
            if (this.Viewport == null)
            {
                return;
            }
            this.Viewport.ActiveViewport.Grid.Step = gStep;
            this.Viewport.ActiveViewport.Grid.Visible = isVisible;
            this.Viewport.Invalidate();
        }

        /// <summary>
        /// Ignored while already active. The order of steps matters: the license check runs before
        /// any state changes. ExecutionData is built before events are registered, because its
        /// constructor snapshots the model as the before-state. Active is set before registering,
        /// so the recording handlers accept events. OnStart runs last, once every subscription is
        /// in place.
        /// </summary>
        public void Start(IApplication app, DocumentWrapper activeDoc, DocumentModel viewport)
        {
            if (this.Active)
            {
                return;
            }
            try
            {
                if (!app.CmdManager.IsLicensed(this.GetType()))
                {
                    // Thrown on purpose so that the catch below cancels, shows the message and
                    // rethrows.
                    throw new Exception("not licensed.");
                }
                if (activeDoc.DocumentType == DocTypes.Model)
                    ExecutionData = new CommandExecutionData(viewport);
                else
                    ExecutionData = null;

                this.Active = true;
                if (SelectionSequence != null)
                {
                    SelectionSequence.App = app;
                    SelectionSequence.Viewport = viewport;
                }
                this.App = app;
                // Reads the property getter, so the status bar shows the prompt with the key hint.
                this.App.UIManager.MainWindow.StatusBarText = this.StatusBarText;
                this.Document = activeDoc;
                this.Viewport = viewport;
                this.Viewport.DrawSnapPoint = true;

                // Snapping help is built only for a Draft active feature; any other active feature
                // leaves the field null.
                Draft Layer = activeDoc.ActiveFeature as Draft;
                if (Layer != null)
                {
                    m_SnapPoints = new SnapUtil(this.Viewport, Layer);
                }
                else
                {
                    m_SnapPoints = null;
                }

                this.NotifyStart();
                this.RegisterDocumentEvents();
                this.OnStart();
            }
            catch (Exception ex)
            {
                // The cancel is forced so a veto cannot skip the teardown; the error is shown and
                // then rethrown to the caller.
                this.Cancel(true);
                XtraMessageBox.Show(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Drawing-layout variant. It does no license check and creates no change recorder, so
        /// nothing done through it is recorded for undo. It assigns ViewportDrawing but uses
        /// Viewport for the snap marker, the snap helper and the redraw, so Viewport must already
        /// hold a model. On failure the exception is rethrown without a message box.
        /// </summary>
        public void Start(IApplication app, DocumentWrapper activeDoc, DocumentDrawingsLayout viewport)
        {
            if (this.Active)
            {
                return;
            }
            try
            {
                ExecutionData = null;

                this.Active = true;
                this.App = app;
                this.Document = activeDoc;
                this.ViewportDrawing = viewport;
                this.Viewport.DrawSnapPoint = true;

                Draft Layer = activeDoc.ActiveFeature as Draft;
                if (Layer != null)
                {
                    m_SnapPoints = new SnapUtil(this.Viewport, Layer);
                }
                else
                {
                    m_SnapPoints = null;
                }

                this.NotifyStart();
                this.RegisterDocumentEvents();
                this.OnStart();
                this.Viewport.Invalidate();
            }
            catch
            {
                this.Cancel(true);
                throw;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Shared teardown for Accept and Cancel that undoes what Start set up: it releases the
        /// snap helper, turns off snapping and the snap marker, clears the cursor text,
        /// unsubscribes the handlers, cancels any selection sequence and its highlights, disables
        /// selection and removes the preview. It raises no event itself.
        /// </summary>
        protected void Cleanup()
        {
            m_SnapPoints?.Cleanup();
            m_SnapPoints = null;
            
            this.Viewport.SnappingMgr.Mode = SnapModes.None;
            this.Viewport.DrawSnapPoint = false;
            this.Viewport.MouseCursorText = string.Empty;
            this.Active = false;
            // Unregistering checks the same Viewport, ViewportDrawing and Document objects that
            // registering used. If these are replaced between Start and Cleanup, the old handlers
            // stay attached.
            this.UnregisterDocumentEvents();

            if(SelectionSequence != null)
            {
                SelectionSequence.Cancel();

                foreach(var sel in SelectionSequence)
                {
                    sel.KillHighlightSet();
                }
            }

            this.Viewport.SelectionMgr.Mode = SelectionModes.Disabled;

            ClearPreview();
        }

        private void ACommand_CommandCancel(object sender, EventArgs e)
        {
            this.App.UIManager.MainWindow.StatusBarText = Resources.Resources.sReady;
        }

        /// <summary>
        /// Only when Start created a recorder: it snapshots the after-state and then passes this
        /// command to the document's transaction manager. Both cancel and finish then reset the
        /// status bar to the ready text.
        /// </summary>
        private void ACommand_CommandFinish(object sender, EventArgs e)
        {
            if(ExecutionData != null)
            {
                ExecutionData.GrabAfterState();
                Document.TransactionMgr.PushCommand(this);
            }
            this.App.UIManager.MainWindow.StatusBarText = Resources.Resources.sReady;
        }

        /// <summary>
        /// The static event reports entities added by any feature. One is recorded only while this
        /// command is active, has a recorder, has recording enabled, and the entity is not one of
        /// its own previews. The sending feature is stored as the owner that Undo and Redo use
        /// later.
        /// </summary>
        private void AFeature_EntityAdded(object sender, EntityEventArgs e)
        {
            if (!DisableCommandExecutionData && Active && ExecutionData != null && !m_PreviewEntities.Contains(e.Entity))
            {
                ExecutionData.AddedEntity(e.Entity, sender as AFeature);
            }
        }

        /// <summary>
        /// Mirror of the add handler, for removals under the same conditions.
        /// </summary>
        private void AFeature_EntityRemoved(object sender, EntityEventArgs e)
        {
            if (!DisableCommandExecutionData && Active && ExecutionData != null && !m_PreviewEntities.Contains(e.Entity))
            {
                ExecutionData.RemovedEntity(e.Entity, sender as AFeature);
            }
        }

        /// <summary>
        /// Each added feature is stored with its parent and index. Features and Indices are read by
        /// the same position, so each feature pairs with the index at that position.
        /// </summary>
        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            if(!DisableCommandExecutionData && Active && ExecutionData != null)
            {
                for(int i = 0; i < e.Features.Count; i++)
                {
                    ExecutionData.AddedFeature(e.Parent, e.Features[i], e.Indices[i]);
                }
            }
        }

        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            if(!DisableCommandExecutionData && Active && ExecutionData != null)
            {
                for(int i = 0; i < e.Features.Count; i++)
                {
                    ExecutionData.RemovedFeature(e.Parent, e.Features[i], e.Indices[i]);
                }
            }
        }

        /// <summary>
        /// The model and drawing overlay events both go to the same OnDrawOverlay hook.
        /// </summary>
        private void m_Viewport_DrawOverlay(object sender, DrawOverlayEventArgs e)
        {
            this.OnDrawOverlay(e);
        }

        private void m_ViewportDrawing_DrawingOverlay(object sender, DrawOverlayEventArgs e)
        {
            this.OnDrawOverlay(e);
        }

        private void m_ViewportDrawing_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            OnSelectionForDrawingChanged(e);
        }

        /// <summary>
        /// Regenerates and redraws the root entities before raising CommandCancel. Unlike
        /// NotifyFinish, it skips the redraw when there is no model viewport.
        /// </summary>
        private void NotifyCancel()
        {
            if (Viewport != null)
            {
                Viewport.RootBlock.Entities.Regen(null);
                Viewport.Invalidate();
            }

            this.CommandCancel?.Invoke(this, null);
        }

        /// <summary>
        /// Regenerates and redraws, then raises CommandFinish, whose first handler captures the
        /// undo after-state.
        /// </summary>
        private void NotifyFinish()
        {
            this.Viewport.RootBlock.Entities.Regen(null);
            Viewport.Invalidate();
            this.CommandFinish?.Invoke(this, null);
        }

        private void NotifyStart()
        {
            this.CommandStart?.Invoke(this, null);
        }

        /// <summary>
        /// Subscribes to whichever of the model viewport, drawing layout and document are set. The
        /// static AFeature events are subscribed in every case, so each call must be matched by
        /// UnregisterDocumentEvents. The Active guard in Start keeps a second call from doubling
        /// the handlers.
        /// </summary>
        private void RegisterDocumentEvents()
        {
            if (this.Viewport != null)
            {
                this.Viewport.MouseDoubleClick += m_Viewport_MouseDoubleClick;
                this.Viewport.MouseClicked += m_Viewport_MouseClick;
                this.Viewport.MouseMoved += m_Viewport_MouseMove;
                this.Viewport.MouseDown += m_Viewport_MouseDown;
                this.Viewport.MouseUp += m_Viewport_MouseUp;
                this.Viewport.DrawingOverlay += m_Viewport_DrawOverlay;
                this.Viewport.SelectionMgr.SelectionChanged += SelectionMgr_SelectionChanged;
            }
            if (this.ViewportDrawing != null)
            {
                this.ViewportDrawing.MouseDoubleClick += m_Viewport_MouseDoubleClick;
                this.ViewportDrawing.MouseClicked += m_Viewport_MouseClick;
                this.ViewportDrawing.MouseMoved += m_Viewport_MouseMove;
                this.ViewportDrawing.MouseDown += m_Viewport_MouseDown;
                this.ViewportDrawing.MouseUp += m_Viewport_MouseUp;
                this.ViewportDrawing.DrawingOverlay += m_ViewportDrawing_DrawingOverlay;
                this.ViewportDrawing.SelectionChanged += m_ViewportDrawing_SelectionChanged;
            }
            if (this.Document != null)
            {
                this.Document.Features.FeaturesAdded += Features_FeaturesAdded;
                this.Document.Features.FeaturesRemoved += Features_FeaturesRemoved;
            }

            AFeature.AnyEntityAdded += AFeature_EntityAdded;
            AFeature.AnyEntityRemoved += AFeature_EntityRemoved;
        }

        private void UnregisterDocumentEvents()
        {
            if (this.Viewport != null)
            {
                this.Viewport.MouseDoubleClick -= m_Viewport_MouseDoubleClick;
                this.Viewport.MouseClicked -= m_Viewport_MouseClick;
                this.Viewport.MouseMoved -= m_Viewport_MouseMove;
                this.Viewport.MouseDown -= m_Viewport_MouseDown;
                this.Viewport.MouseUp -= m_Viewport_MouseUp;
                this.Viewport.DrawingOverlay -= m_Viewport_DrawOverlay;
                this.Viewport.SelectionMgr.SelectionChanged -= SelectionMgr_SelectionChanged;
            }
            if (this.ViewportDrawing != null)
            {
                this.ViewportDrawing.MouseDoubleClick -= m_Viewport_MouseDoubleClick;
                this.ViewportDrawing.MouseClicked -= m_Viewport_MouseClick;
                this.ViewportDrawing.MouseMoved -= m_Viewport_MouseMove;
                this.ViewportDrawing.MouseDown -= m_Viewport_MouseDown;
                this.ViewportDrawing.MouseUp -= m_Viewport_MouseUp;
                this.ViewportDrawing.DrawingOverlay -= m_ViewportDrawing_DrawingOverlay;
                this.ViewportDrawing.SelectionChanged -= m_ViewportDrawing_SelectionChanged;
            }
            if (this.Document != null)
            {
                this.Document.Features.FeaturesAdded -= Features_FeaturesAdded;
                this.Document.Features.FeaturesRemoved -= Features_FeaturesRemoved;
            }

            AFeature.AnyEntityAdded -= AFeature_EntityAdded;
            AFeature.AnyEntityRemoved -= AFeature_EntityRemoved;
        }

        private void m_Viewport_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OnMouseDoubleClick(e);
        }

        private void SelectionMgr_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.OnSelectionChanged(e);
        }

        /// <summary>
        /// Runs when the deferred work unit ends: the handler detaches itself from that unit and
        /// finishes the command. Any exception thrown while finishing is swallowed.
        /// </summary>
        private void WorkUnit_OnWorkEnded(object sender, devDept.WorkUnitEventArgs e)
        {
            try
            {
                if (sender is ACommandWorkUnit awu && awu.Command == this)
                {
                    awu.OnWorkEnded -= this.WorkUnit_OnWorkEnded;
                    this.NotifyFinish();
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Preview

        /// <summary>
        /// Adds a non-null label to the tracked list and to the viewport without redrawing.
        /// </summary>
        public void AddPreviewLabel(Label l)
        {
            if (l == null)
                return;

            m_PreviewLabels.Add(l);
            Viewport.Labels.Add(l);
        }

        /// <summary>
        /// Adds the labels one at a time through AddPreviewLabel, or in one range to both lists
        /// when filterDuplicates is false, then redraws once.
        /// </summary>
        public void AddPreviewLabels(IEnumerable<Label> labels, bool filterDuplicates = true)
        {
            if (labels == null)
                return;

            if(filterDuplicates)
            {
                foreach (var lab in labels)
                    AddPreviewLabel(lab);
            }
            else
            {
                this.m_PreviewLabels.AddRange(labels);
                Viewport.Labels.AddRange(labels);
            }
            Viewport.Invalidate();
        }

        // Removes a preview label, but make sure you do that ONLY if that label is not "dotted"
        public void RemovePreviewLabel(devDept.Eyeshot.Control.Labels.Label label)
        {
            if (label == null || !m_PreviewLabels.Contains(label))
                return;

            try
            {
                Viewport.Labels.Remove(label);
                m_PreviewLabels.Remove(label);
            }
            catch
            {

            }
        }

        public void RemovePreviewLabels(IEnumerable<Label> labels)
        {
            if (labels == null)
                return;

            foreach (var l in labels)
                RemovePreviewLabel(l);
        }

        /// <summary>
        /// Takes every tracked label off the viewport and then empties the list; it does not
        /// redraw.
        /// </summary>
        public void ClearPreviewLabels()
        {
            foreach (var label in m_PreviewLabels)
            {
                if (label != null)
                    Viewport.Labels.Remove(label);
            }
            m_PreviewLabels.Clear();
        }

        /// <summary>
        /// With filtering, repeats in the input collapse in a hash set and each entity goes through
        /// AddPreviewEntity, which also skips ones already tracked. For example, [a, a, b] with a
        /// already shown adds only b. Without filtering, every item reaches both lists as given.
        /// Either way, entities without EntityData become unselectable, and the viewport redraws
        /// once.
        /// </summary>
        public void AddPreviewEntities(IEnumerable<Entity> entities, bool filterDuplicates = true)
        {
            if (entities == null)
                return;

            if (filterDuplicates)
            {
                entities = entities.ToHashSet();
                foreach (var entity in entities)
                    AddPreviewEntity(entity);
            }
            else
            {
                entities.ForEach(ent =>
                {
                    if (ent.EntityData == null)
                        ent.Selectable = false;
                });
                m_PreviewEntities.AddRange(entities);
                Viewport.Entities.AddRange(entities);
            }
            Viewport.Invalidate();
        }

        /// <summary>
        /// Null entities and entities already tracked are ignored. A preview without EntityData is
        /// made unselectable so picking passes over it. An entity that carries EntityData keeps its
        /// current setting.
        /// </summary>
        public void AddPreviewEntity(Entity e)
        {
            if (e == null || m_PreviewEntities.Contains(e))
                return;

            try
            {
                if (e.EntityData == null)
                    e.Selectable = false;
                m_PreviewEntities.Add(e);
                this.Viewport.Entities.Add(e);
            }
            catch
            {
                // ignored
            }
        }

        public void RemovePreviewEntities(IEnumerable<Entity> entities)
        {
            if (entities == null)
                return;

            foreach (var ent in entities)
                RemovePreviewEntity(ent);
        }

        /// <summary>
        /// Untracked entities are left alone, so model entities cannot be removed through this
        /// method.
        /// </summary>
        public void RemovePreviewEntity(devDept.Eyeshot.Entities.Entity e)
        {
            if (e == null || !m_PreviewEntities.Contains(e))
                return;

            try
            {
                this.Viewport.Entities.Remove(e);
                m_PreviewEntities.Remove(e);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Takes every tracked entity off the viewport and then empties the list; it does not
        /// redraw.
        /// </summary>
        public void ClearPreviewEntities()
        {
            foreach (var entity in m_PreviewEntities)
            {
                if(entity != null)
                    this.Viewport.Entities.Remove(entity);
            }

            m_PreviewEntities.Clear();
        }

        /// <summary>
        /// Removes all preview entities and labels from the scene.
        /// </summary>
        public void ClearPreview()
        {
            ClearPreviewEntities();
            ClearPreviewLabels();
        }

        #endregion Preview

        #region Virtual Methods

        /// <summary>
        /// Hooks for subclasses, all empty by default. Setting veto in OnAccept keeps the command
        /// running with its preview. In OnCancel the veto counts only when the cancel is not
        /// forced.
        /// </summary>
        protected virtual void OnAccept(ref bool veto) { }

        protected virtual void OnCancel(ref bool veto) { }
        protected virtual void OnDrawOverlay(DrawOverlayEventArgs args) { }
        protected virtual void OnMouseClick(MouseEventArgs args) { }

        protected virtual void OnMouseDown(MouseEventArgs args) { }

        protected virtual void OnMouseMove(MouseEventArgs args) { }

        protected virtual void OnMouseUp(MouseEventArgs args) { }

        protected virtual void OnMouseDoubleClick(MouseEventArgs args) { }

        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e) { }

        protected virtual void OnSelectionForDrawingChanged(SelectionChangedEventArgs e) { }

        /// <summary>
        /// Called last in Start, after the events are registered.
        /// </summary>
        protected virtual void OnStart() { }

        #endregion

        /// <summary>
        /// Mouse down is forwarded without the selection-mode filter that mouse up and click use.
        /// </summary>
        private void m_Viewport_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        /// <summary>
        /// Ignored while the viewport is in pick or box selection mode, so selection gestures do
        /// not reach the command.
        /// </summary>
        private void m_Viewport_MouseUp(object sender, MouseEventArgs e)
        {
            if (Viewport.ActionMode == actionType.SelectVisibleByPick
                || Viewport.ActionMode == actionType.SelectByBox)
                return;

            OnMouseUp(e);
        }

        /// <summary>
        /// Throttle: a move less than 10 ms after the last forwarded one is dropped. For example,
        /// moves at 0, 4 and 12 ms forward only the first and the third, because 4 - 0 is under 10
        /// and 12 - 0 is not.
        /// </summary>
        private void m_Viewport_MouseMove(object sender, MouseEventArgs e)
        {
            DateTime now = DateTime.Now;
            if ((now - m_LastMouseMove).TotalMilliseconds < 10)
                return;
            m_LastMouseMove = now;
            this.OnMouseMove(e);
        }

        /// <summary>
        /// Same selection-mode filter as mouse up. Only left clicks are forwarded, so right and
        /// middle clicks never reach OnMouseClick.
        /// </summary>
        private void m_Viewport_MouseClick(object sender, MouseEventArgs e)
        {
            if (Viewport.ActionMode == actionType.SelectVisibleByPick
                || Viewport.ActionMode == actionType.SelectByBox)
                return;

            if(e.Button == MouseButtons.Left)
                this.OnMouseClick(e);
        }
    }
}
