using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Serilog;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Licensing;

namespace MiteVex.LaserTools.AppCore
{
    // =============================================================================================
    /// <summary>
    /// Starts the commands of the application on the active document (or the one given), keeps the
    /// running ones on the command stack and the last one for repeating. Command types are known
    /// from the assemblies registered and found by full name, short name, internal name or
    /// command-line name. A ribbon <see cref="CommandBarItem"/> starts the command its CommandClass
    /// names.
    /// </summary>
    // =============================================================================================
    public class CommandManager : ICommandManager
    {
        private readonly IApplication m_App;
        private readonly CommandStack m_Stack = new CommandStack();
        private readonly List<Type> m_CommandTypes = new List<Type>();

        public CommandManager(IApplication app)
        {
            m_App = app;
            RegisterCommands(typeof(ACommand).Assembly);
            CommandBarItem.Click += CommandBarItem_Click;
        }

        public ICommandStack CommandStack => m_Stack;

        public ACommand PreviousCommand { get; private set; }

        // -------------------------------------------------------------------------------------
        #region Registration
        // -------------------------------------------------------------------------------------

        public void RegisterCommands(Assembly asm)
        {
            Type[] types;
            try
            {
                types = asm.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }
            foreach (Type t in types)
            {
                // A type whose field or base types cannot be loaded (their assembly missing on this
                // runtime) is left out, as those GetTypes itself could not load.
                bool isCommand;
                try { isCommand = !t.IsAbstract && typeof(ACommand).IsAssignableFrom(t); }
                catch (TypeLoadException) { isCommand = false; }
                if (isCommand && !m_CommandTypes.Contains(t))
                    m_CommandTypes.Add(t);
            }
        }

        public void UnregisterCommands(Assembly asm)
        {
            m_CommandTypes.RemoveAll(t => t.Assembly == asm);
        }

        /// <summary>
        /// The command type of the name: a full name, else a short class name, among the registered
        /// types and then the loaded assemblies; null when none is found.
        /// </summary>
        public Type ResolveCommandType(string commandClassName)
        {
            if (String.IsNullOrEmpty(commandClassName)) return null;
            Type t = m_CommandTypes.FirstOrDefault(ct => ct.FullName == commandClassName)
                ?? m_CommandTypes.FirstOrDefault(ct => ct.Name == commandClassName);
            if (t != null) return t;

            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = asm.GetType(commandClassName, false);
                if (t != null && typeof(ACommand).IsAssignableFrom(t))
                {
                    RegisterCommands(asm);
                    return t;
                }
            }
            return null;
        }

        public ACommand GetCommandByInternalName(string name)
        {
            foreach (Type t in m_CommandTypes)
            {
                ConstructorInfo ctor = t.GetConstructor(Type.EmptyTypes);
                if (ctor == null) continue;
                ACommand cmd;
                try
                {
                    cmd = (ACommand)ctor.Invoke(null);
                }
                catch (Exception)
                {
                    continue;
                }
                if (cmd.InternalName == name || cmd.CommandLineName == name)
                    return cmd;
            }
            return null;
        }
        #endregion


        // -------------------------------------------------------------------------------------
        #region Licensing
        // -------------------------------------------------------------------------------------

        /// <summary>
        /// A command type names the licence modules it needs in its static LicenseModules; with
        /// none needed it is licensed, else only when the application's licence holds them.
        /// </summary>
        public bool IsLicensed(Type commandType)
        {
            LicenseModules modules = default(LicenseModules);
            for (Type t = commandType; t != null && t != typeof(object); t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty("LicenseModules", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (p != null && p.PropertyType == typeof(LicenseModules))
                {
                    modules = (LicenseModules)p.GetValue(null);
                    break;
                }
            }
            if (modules == default(LicenseModules)) return true;
            AppLicense license = m_App.License;
            return license != null && license.IsLicensed(modules);
        }
        #endregion


        // -------------------------------------------------------------------------------------
        #region Starting
        // -------------------------------------------------------------------------------------

        public void StartCommand(ACommand cmd, bool updateModelState, bool autoCancelActiveCommand = true,
            DocumentWrapper doc = null, DocumentModel viewport = null)
        {
            if (cmd == null) throw new ArgumentNullException(nameof(cmd));
            if (!PrepareStart(autoCancelActiveCommand))
                throw new InvalidOperationException("Another command is running.");

            doc = doc ?? m_App.ActiveDocument;
            viewport = viewport ?? (doc == null ? m_App.ActiveViewport : m_App.GetViewportForDocument(doc));
            if (doc == null && viewport != null) doc = viewport.Doc;
            if (doc == null || viewport == null)
                throw new InvalidOperationException("No document to run the command on.");

            // The command goes on the stack once started (its side control reads what the start
            // set up); one that ended while starting stays off.
            cmd.Start(m_App, doc, viewport);
            if (cmd.Active)
                m_Stack.Push(cmd);
            if (updateModelState)
                viewport.Invalidate();
            PreviousCommand = cmd;
        }

        public void StartDrawingCommand(ACommand cmd, bool autoCancelActiveCommand = true,
            DocumentWrapper doc = null, DocumentDrawingsLayout viewportDrawing = null)
        {
            if (cmd == null) throw new ArgumentNullException(nameof(cmd));
            if (!PrepareStart(autoCancelActiveCommand))
                throw new InvalidOperationException("Another command is running.");

            doc = doc ?? m_App.ActiveDocument;
            if (doc == null || viewportDrawing == null)
                throw new InvalidOperationException("No drawing to run the command on.");

            m_Stack.Push(cmd);
            try
            {
                cmd.Start(m_App, doc, viewportDrawing);
            }
            catch
            {
                m_Stack.Remove(cmd);
                throw;
            }
            PreviousCommand = cmd;
        }

        public bool TryStartCommand(ACommand cmd, bool autoCancelActiveCommand = true,
            DocumentWrapper doc = null, DocumentModel viewport = null)
        {
            try
            {
                if (cmd == null || !IsLicensed(cmd.GetType())) return false;
                StartCommand(cmd, true, autoCancelActiveCommand, doc, viewport);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Command {Command} did not start", cmd?.GetType().FullName);
                return false;
            }
        }

        /// <summary>
        /// Creates the command of the type name, with the parameter as its one constructor argument
        /// (none when null), and starts it.
        /// </summary>
        public bool TryStartCommand(string cmdTypeName, object parameter, bool autoCancelActiveCommand = true,
            DocumentWrapper doc = null, DocumentModel viewport = null)
        {
            Type t = ResolveCommandType(cmdTypeName);
            if (t == null)
            {
                Log.Warning("Command {Command} not found", cmdTypeName);
                return false;
            }
            ACommand cmd;
            try
            {
                cmd = parameter == null
                    ? (ACommand)Activator.CreateInstance(t)
                    : (ACommand)Activator.CreateInstance(t, parameter);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Command {Command} could not be created", cmdTypeName);
                return false;
            }
            return TryStartCommand(cmd, autoCancelActiveCommand, doc, viewport);
        }

        public bool TryStartDrawingCommand(ACommand cmd, bool autoCancelActiveCommand = true,
            DocumentWrapper doc = null, DocumentDrawingsLayout viewportDrawing = null)
        {
            try
            {
                if (cmd == null || !IsLicensed(cmd.GetType())) return false;
                StartDrawingCommand(cmd, autoCancelActiveCommand, doc, viewportDrawing);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Command {Command} did not start", cmd?.GetType().FullName);
                return false;
            }
        }

        /// <summary>
        /// Starts a new command of the type of the previous one.
        /// </summary>
        public void RepeatPreviousCommand(bool autoCancelActiveCommand = true)
        {
            if (PreviousCommand == null)
                throw new InvalidOperationException("No previous command.");
            ACommand cmd = (ACommand)Activator.CreateInstance(PreviousCommand.GetType());
            StartCommand(cmd, true, autoCancelActiveCommand);
        }

        public bool TryRepeatPreviousCommand(bool autoCancelActiveCommand = true)
        {
            try
            {
                if (PreviousCommand == null) return false;
                RepeatPreviousCommand(autoCancelActiveCommand);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "The previous command did not start again");
                return false;
            }
        }

        /// <summary>
        /// Hands the console line to the running command.
        /// </summary>
        public string ExecuteConsoleCommand(string cmd)
        {
            using (StringWriter log = new StringWriter())
            {
                ACommand active = m_Stack.ActiveCommand;
                if (active == null)
                    log.WriteLine("No command is running.");
                else
                    active.ExecuteConsoleCommand(cmd, log);
                return log.ToString();
            }
        }

        /// <summary>
        /// Cancels the running commands when asked to; false when a command keeps running.
        /// </summary>
        private bool PrepareStart(bool autoCancelActiveCommand)
        {
            if (m_Stack.ActiveCommand == null) return true;
            if (!autoCancelActiveCommand) return false;
            m_Stack.CancelAll();
            return m_Stack.ActiveCommand == null;
        }

        private void CommandBarItem_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CommandBarItem item = sender as CommandBarItem;
            if (item == null || String.IsNullOrEmpty(item.CommandClass)) return;
            TryStartCommand(item.CommandClass, null);
        }
        #endregion
    }
}
