/*
 * Declares the contracts through which the application, its documents, commands, UI contexts and
 * ribbon environments are reached, plus the DocTypes flags that tag document kinds. IApplication
 * is the hub: it exposes the active document and viewport and hands out the command, context,
 * environment and UI managers and the document provider. Opening, saving and importing appear on
 * both IApplication and IDocumentProvider, with the provider returning DocumentWrapper where the
 * application returns DocumentModel. Each side reports cancellation, completion and failure
 * through its own events. Contexts are registered per DocTypes value, and each context lists the
 * environments whose ribbons and menus the environment manager works with.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

using devDept.Geometry;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Licensing;
using MiteVex.LaserTools.Settings;
using Settings = MiteVex.LaserTools.Settings.Settings;

using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Collision;
using devDept.Eyeshot.Translators;

using Plane = devDept.Geometry.Plane;
using Vector3D = devDept.Geometry.Vector3D;
using MiteVex.LaserTools.Core.Interfaces;



namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// The values are flags, so kinds combine with |. Any is 1|2|4|8 = 15, which leaves out
    /// PostProcessor (16) and CAM_Nesting (32).
    /// </summary>
    [Flags]
    public enum DocTypes
    {
        /// <summary>
        /// 255 sets every bit used by the other members, so a bitwise test such as (Unknown &amp;
        /// Drawing) != 0 succeeds for every kind.
        /// </summary>
        Unknown = 255,
        Model = 1,
        CAMProject = 2,
        Drawing = 4,
        MachineDefinition = 8,
        PostProcessor = 16,
        CAM_Nesting = 32,
        Any = Model | CAMProject | Drawing | MachineDefinition,

        // The names the parts use for these document kinds.
        Part = Model,
        /// <summary>
        /// Aliases share the values above, so they compare equal, and ToString on such a value may
        /// yield any of its names.
        /// </summary>
        CAD = Model,
        MachineSimModel = Model,
        CAM = CAMProject,
        MachineSimProject = CAMProject,
        MelleroCAMPart = CAMProject,
        Machine = MachineDefinition,
        MachineEditor = MachineDefinition,
        Invalid = Unknown

    }

    public interface ICommandResult
    {
        string CommandTypeName { get; set; }
    }

    public interface IDocumentProvider
    {
        /// <summary>
        /// Same parameters as IApplication.CreateDocument, but returns the wrapper rather than the
        /// viewport model.
        /// </summary>
        DocumentWrapper CreateDocument(DocTypes docType, bool createBaseFeatures);
        void ImportDocument(string filePath, DocumentModel viewport);
        void ImportPointCloud(DocumentModel viewport);
        DocumentWrapper OpenDocument();
        DocumentWrapper OpenDocument(string filePath);
        DocumentWrapper OpenTemplate();
        DocumentWrapper OpenTemplate(string templatePath);
        /// <summary>
        /// At call sites typed as IDocumentProvider, the async default of true comes from this
        /// declaration, whatever default the implementing class declares.
        /// </summary>
        void SaveDocument(DocumentModel doc, bool async = true);
        void SaveDocumentAs(DocumentModel doc, string path, bool async = true);

        /// <summary>
        /// Each kind of work, reading and saving, has three events: cancel, completion, and
        /// failure, the last two carrying the library's work arguments.
        /// </summary>
        event EventHandler ReadFileCancelled;
        event EventHandler<devDept.WorkCompletedEventArgs> ReadFileCompleted;
        event EventHandler<devDept.WorkFailedEventArgs> ReadFileFailed;
        event EventHandler SaveFileCancelled;
        event EventHandler<devDept.WorkCompletedEventArgs> SaveFileCompleted;
        event EventHandler<devDept.WorkFailedEventArgs> SaveFileFailed;
    }
    public interface IApplication
    {
        DocumentWrapper ActiveDocument { get; }
        DocumentModel ActiveViewport { get; }
        ICommandManager CmdManager { get; }
        IDocumentContextManager ContextManager { get; }
        /// <summary>
        /// DocumentProvider is the only settable member here, so the object behind the file calls
        /// can be replaced.
        /// </summary>
        IDocumentProvider DocumentProvider { get; set; }
        List<DocumentWrapper> Documents { get; }
        IEnvironmentManager EnvManager { get; }
        IMainAppForm MainWindow { get; }
        /// <summary>
        /// The UI SynchronizationContext, through which work can be posted onto the UI thread with
        /// Post or Send.
        /// </summary>
        SynchronizationContext UIContext { get; }
        IUserInterfaceManager UIManager { get; }
        List<DocumentModel> Viewports { get; }
        AppLicense License { get; }
        MiteVex.LaserTools.Settings.Settings Settings { get; }

        event EventHandler<DocumentEventArgs> DocumentActivate;
        event EventHandler<DocumentEventArgs> DocumentClose;
        event EventHandler<DocumentEventArgs> DocumentOpen;
        event EventHandler OpenDocumentCancelled;
        /// <summary>
        /// These events carry DocumentIOEventArgs, while the provider's file events carry the
        /// library's WorkCompletedEventArgs and WorkFailedEventArgs.
        /// </summary>
        event EventHandler<DocumentIOEventArgs> OpenDocumentCompleted;
        event EventHandler<DocumentIOEventArgs> OpenDocumentFailed;
        event EventHandler SaveDocumentCancelled;
        event EventHandler<DocumentIOEventArgs> SaveDocumentCompleted;
        event EventHandler<DocumentIOEventArgs> SaveDocumentFailed;

        void ActivateDocument(DocumentWrapper doc);
        bool AskForKeyPress(string text);
        void CloseDocument(DocumentModel doc);
        DocumentModel CreateDocument(DocTypes docType, bool createBaseFeatures);
        DocumentModel GetViewportForDocument(DocumentWrapper doc);
        void ImportDocument(string filePath, DocumentModel viewport);
        DocumentModel OpenDocument(string filePath);
        DocumentModel OpenTemplate(string filePath);
        /// <summary>
        /// As on IDocumentProvider, the async default of true is bound from this interface at call
        /// sites typed as IApplication.
        /// </summary>
        void SaveDocument(DocumentModel doc, bool async = true);
        void SaveDocumentAs(DocumentModel doc, string path, bool async = true);
    }

    public interface ICommandStack
    {
        event EventHandler ActiveCommandChanged;

        ACommand ActiveCommand { get; }
        /// <summary>
        /// Exposed as a List, so callers can read and change the stacked commands directly.
        /// </summary>
        List<ACommand> CurrentStack { get; }

        bool HandleCancel();
        bool HandleAccept();
    }

    public interface ICommandManager
    {
        ICommandStack CommandStack { get; }

        ACommand PreviousCommand { get; }

        string ExecuteConsoleCommand(string cmd);

        ACommand GetCommandByInternalName(string name);

        void RegisterCommands(Assembly asm);

        void RepeatPreviousCommand(bool autoCancelActiveCommand = true);

        /// <summary>
        /// StartCommand returns nothing, while the TryStart variants return a bool.
        /// autoCancelActiveCommand defaults to true, and doc and viewport default to null.
        /// </summary>
        void StartCommand(ACommand cmd, bool updateModelState, bool autoCancelActiveCommand = true,
            DocumentWrapper doc = null, DocumentModel viewport = null);

        /// <summary>
        /// Drawing commands take a DocumentDrawingsLayout in place of the DocumentModel viewport.
        /// </summary>
        void StartDrawingCommand(ACommand cmd, bool autoCancelActiveCommand = true,
            DocumentWrapper doc = null, DocumentDrawingsLayout viewportDrawing = null);

        bool TryRepeatPreviousCommand(bool autoCancelActiveCommand = true);

        bool TryStartCommand(ACommand cmd, bool autoCancelActiveCommand = true,
            DocumentWrapper doc = null, DocumentModel viewport = null);

        /// <summary>
        /// This overload names the command by its type name and passes one untyped parameter, where
        /// the others take an ACommand instance.
        /// </summary>
        bool TryStartCommand(string cmdTypeName, object parameter, bool autoCancelActiveCommand = true,
            DocumentWrapper doc = null, DocumentModel viewport = null);

        bool TryStartDrawingCommand(ACommand cmd, bool autoCancelActiveCommand = true,
            DocumentWrapper doc = null, DocumentDrawingsLayout viewportDrawing = null);

        void UnregisterCommands(Assembly asm);

        bool IsLicensed(Type commandType);

        Type ResolveCommandType(string commandClassName);
    }

    public interface IDocumentContext
    {
        string ContextName { get; set; }
        /// <summary>
        /// A DocTypes value, so one context can cover several kinds combined as flags.
        /// </summary>
        DocTypes DocumentTypes { get; set; }
        List<IEnvironment> Environments { get; set; }
        
        // The environment that should be shown over
        // a specific feature in the decorator tree.
        // For example when box is selected, it still should
        // show the PartEnvironment.
        Dictionary<Type, IEnvironment> FeatureEnvironments { get; set; }

        string DefaultTabName { get; set; }
        string DisplayName { get; set; }
        Image Icon { get; set; }

        /// <summary>
        /// Both calls receive the IApplication, through which a context can reach the managers and
        /// the main window.
        /// </summary>
        void Activate(IApplication app);
        void Deactivate(IApplication app);
    }

    public interface IDocumentContextManager
    {
        IDocumentContext ActiveContext { get; }

        event EventHandler ActiveContextChanged;

        void AddContext(DocTypes docType, IDocumentContext context);
        IDocumentContext GetActiveContext(DocumentWrapper doc);
        List<IDocumentContext> GetAvailableContexts(DocTypes docType);
        void RemoveContext(DocTypes docType, IDocumentContext context);
        void RemoveContextForAllTypes(IDocumentContext context);
        void SetDefaultContext(DocTypes docType, IDocumentContext context);
        /// <summary>
        /// Four overloads switch by context object or by name, either without a document or for a
        /// given DocumentWrapper.
        /// </summary>
        void SwitchContext(IDocumentContext context);
        void SwitchContext(string contextName);
        void SwitchContext(DocumentWrapper doc, IDocumentContext context);
        void SwitchContext(DocumentWrapper doc, string contextName);
        void SwitchToDefaultContext();




    }

    public interface IEnvironmentManager
    {
        // List of environments visible to the ribbon controll.

        List<IEnvironment> ActiveEnvironments { get; }

        // Current environment (base enviroment)
        IEnvironment ActiveBaseEnvironment { get; }

        // The environment over the currently selected feature.
        IEnvironment ActiveFeatureEnvironment { get; }

        IEnvironment ActiveCustomEnvironment { get; }

        event EventHandler BaseEnvironmentChanged;

        /// <summary>
        /// ActiveEnvironmentsChanged carries EnvironmentsChangedEventArgs, while
        /// BaseEnvironmentChanged carries plain EventArgs.
        /// </summary>
        event EventHandler<EnvironmentsChangedEventArgs> ActiveEnvironmentsChanged;

        void OverrideBaseEnvironment(IEnvironment environment);
        void SetCustomEnvironment(IEnvironment env);
        void ClearCustomEnvironment();
    }

    public interface IEnvironment
    {
        RibbonControl EnvironmentRibbon { get; }

        PopupMenu EnvironmentContextMenu { get; }

        /// <summary>
        /// ContextFormType holds a Type rather than a form instance; UseContextForm has its own
        /// change event below.
        /// </summary>
        Type ContextFormType { get; set; }
        bool UseContextForm { get; set; }

        string DefaultTabName { get; }

        string InternalName { get; }

        string DisplayName { get; }

        event EventHandler UseContextFormChanged;

        /// <summary>
        /// Commands are listed by Type, the same kind of key ICommandManager.IsLicensed takes.
        /// </summary>
        List<Type> DisabledCommandTypes { get; }

        bool InheritParentEnvironment { get; }

        void UpdateCommandBarItemLicensing();



    }

    /// <summary>
    /// As an IWin32Window, the main form can be passed as the owner of dialogs and message boxes.
    /// </summary>
    public interface IMainAppForm :  IWin32Window
    {
        RibbonControl DevExpressRibbon { get; }

        DockPanel CommandDockPanel { get; }

        ControlContainer CommandControlContainer { get;  }

        DockPanel DocumentTreeDockPanel { get; }


        DockPanel ErrorListDockPanel { get; }
        DockPanel MachineTreeDockPanel { get; }
        DockPanel SimulationControlsDockPanel { get; }
        DockPanel NCEditorDockPanel { get; }
        DockPanel MachineEditorDockPanel { get; }

        DockManager DockManager { get; }

        SynchronizationContext UIContext { get; }

        DocumentModel ActiveViewport { get; }

        INCEditorControl NCEditor { get; }

        IApplication Application { get; }

        string StatusBarText { get; set; }

        bool ShowUndoRedoButtons { get; set; }

        bool EnableUndoButton { get; set; }

        bool EnableRedoButton { get; set; }

        event EventHandler<DockPanelVisibilityEventArgs> DockPanelVisibilityChanged;
        event EventHandler ActiveViewportChanged;

        DocumentModel GetOrAddViewportForDocument(DocumentWrapper doc);
        
        bool CloseViewport(DocumentWrapper doc, bool force);

        DocumentDrawingsLayout AddDrawing();
        void TileViewports(bool horizontal, bool vertical);


    }

    public interface INamedObject
    {
        string Name { get; set; }

        event EventHandler<NameChangedEventArgs> NameChanged;
    }

    public interface IUserInterfaceManager
    {
        IApplication App { get; }
        
        /// <summary>
        /// Settable here but read-only on IApplication and IMainAppForm's Application side; this is
        /// the only interface shown where the main window can be assigned.
        /// </summary>
        IMainAppForm MainWindow { get; set; }



        CommandSideControlBase GetActiveSideControl();

        void RebuildContextMenu();

        void UpdateDockPanelVisibility();
    }


}
