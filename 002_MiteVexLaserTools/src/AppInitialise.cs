using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using DevExpress.XtraBars.Ribbon;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Contexts;
using MiteVex.LaserTools.Core;
using Serilog;
using MiteVex.LaserTools;
using MiteVex.LaserTools.MachineEditor;

namespace MiteVex.LaserTools
{
    /// <summary>
    /// The steps of the start that set the program up: the culture the settings name, and, once the
    /// main window is known, the document provider, the commands, the document contexts with their
    /// environments, and the switch of context and ribbon when another document becomes active.
    /// </summary>
    internal static class AppInitialise
    {
        /// <summary>
        /// Sets the culture of the user interface to the language the settings name (a culture
        /// identifier); 0 keeps the culture of the system.
        /// </summary>
        public static void SetCulture(Settings.Settings settings)
        {
            if (settings == null || settings.LanguageID == 0)
                return;

            CultureInfo culture = new CultureInfo(settings.LanguageID);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
        }

        /// <summary>
        /// Hands the application its document provider, registers the commands of the program's
        /// parts, adds the document contexts for the document types they serve and lets the
        /// active document choose the context and the environments the ribbon shows.
        /// </summary>
        public static void Initialise(LaserToolsApp app)
        {
            app.DocumentProvider = new DocumentProvider();

            foreach (Assembly asm in new[]
            {
                typeof(AppInitialise).Assembly,
                typeof(CAD.UI.AlignCommand).Assembly,
                typeof(CAM.Project).Assembly,
                typeof(MachineSimulation.Commands.BatchMirrorNCCommand).Assembly,
                typeof(MachineEditor.MachineEditorEnvironment).Assembly
            }.Distinct())
            {
                app.CmdManager.RegisterCommands(asm);
            }

            foreach (DocumentContext context in new DocumentContext[]
            {
                new ModelCADContext(app),
                new CAMProjectContext(app),
                new MachineEditorContext(app)
            })
            {
                foreach (DocTypes docType in Enum.GetValues(typeof(DocTypes)).Cast<DocTypes>())
                {
                    if (docType != 0 && docType != DocTypes.Unknown && (context.DocumentTypes & docType) == docType)
                        app.ContextManager.AddContext(docType, context);
                }
            }

            // The active document's feature changes show the environment of the feature.
            DocumentWrapper featureDoc = null;
            EventHandler featureChanged = (sender, e) => SetFeatureEnvironment(app, featureDoc);
            app.DocumentActivate += (sender, e) =>
            {
                ActivateContext(app, e.Doc);
                if (featureDoc != null)
                    featureDoc.ActiveFeatureChanged -= featureChanged;
                featureDoc = e.Doc;
                if (featureDoc != null)
                    featureDoc.ActiveFeatureChanged += featureChanged;
                SetFeatureEnvironment(app, featureDoc);
            };
            app.EnvManager.ActiveEnvironmentsChanged += (sender, e) => MergeEnvironmentRibbons(app);
        }

        /// <summary>
        /// Switches to the context of the document and makes its first environment the base one,
        /// its others offered beside it; without a document (or a context for it) no base
        /// environment is shown.
        /// </summary>
        private static void ActivateContext(LaserToolsApp app, DocumentWrapper doc)
        {
            try
            {
                IDocumentContext context = app.ContextManager.GetActiveContext(doc);
                if (context != null)
                    app.ContextManager.SwitchContext(doc, context);
                app.EnvManager.OverrideBaseEnvironment(context?.Environments?.FirstOrDefault());
                ((EnvironmentManager)app.EnvManager).OfferEnvironments(context?.Environments?.Skip(1));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not switch to the context of the active document.");
            }
        }

        /// <summary>
        /// Shows the environment the document's context names for the type of its active feature
        /// (or a base type of it); none when it names none.
        /// </summary>
        private static void SetFeatureEnvironment(LaserToolsApp app, DocumentWrapper doc)
        {
            IEnvironment env = null;
            Dictionary<Type, IEnvironment> featureEnvironments = app.ContextManager.GetActiveContext(doc)?.FeatureEnvironments;
            for (Type t = doc?.ActiveFeature?.GetType(); t != null && featureEnvironments != null && env == null; t = t.BaseType)
                featureEnvironments.TryGetValue(t, out env);
            ((EnvironmentManager)app.EnvManager).SetFeatureEnvironment(env);
        }

        /// <summary>
        /// Shows the pages of the active environments in the main window's ribbon, the default tab
        /// of the base environment selected.
        /// </summary>
        private static void MergeEnvironmentRibbons(LaserToolsApp app)
        {
            RibbonControl ribbon = app.MainWindow?.DevExpressRibbon;
            if (ribbon == null)
                return;

            ribbon.UnMergeRibbon();
            foreach (IEnvironment env in app.EnvManager.ActiveEnvironments)
            {
                env.UpdateCommandBarItemLicensing();
                ribbon.MergeRibbon(env.EnvironmentRibbon);
            }

            string tab = app.ContextManager.ActiveContext?.DefaultTabName;
            RibbonPage page = ribbon.MergedPages.FirstOrDefault(p => p.Text == tab || p.Name == tab);
            if (page != null)
                ribbon.SelectedPage = page;
        }
    }
}
