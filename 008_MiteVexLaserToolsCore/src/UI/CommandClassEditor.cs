using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms.Design;

namespace MiteVex.LaserTools.Core.UI
{
    /// <summary>
    /// Defines the CommandClassEditor class,
    /// a custom UITypeEditor since we only want concrete classes that derive from ACommand
    /// and some restricted assemblies are not available from the Solution at runtime.
    /// This makes sense since this uses VS so its for internal dev use only and
    /// will not show up in production code, causing it to fail to run.
    /// </summary>
    public class CommandClassEditor : UITypeEditor
    {
        readonly Dictionary<Type, string> m_CommandNamesByType;
        readonly Dictionary<string, Type> m_CommandTypesByName;
        readonly List<string> m_Options;

        /// <summary>
        /// Scans the solution's assemblies once, when the editor is created, so later builds are
        /// not seen by this instance.
        /// </summary>
        public CommandClassEditor()
            : base()
        {
            m_CommandNamesByType = new Dictionary<Type, string>();
            m_CommandTypesByName = new Dictionary<string, Type>();
            var paths = SolutionAssemblies.GetAssemblies();
            var cmdType = typeof(Commands.ACommand);
            foreach (var path in paths)
            {
                var fname = Path.GetFileName(path);
                if (s_ExcludedAssemblies.Any(ea => fname.StartsWith(ea, StringComparison.InvariantCultureIgnoreCase)))
                {
                    continue;
                }
                var asm = System.Reflection.Assembly.ReflectionOnlyLoadFrom(path); 
                try
                {
                    // GetTypes includes non-public types, unlike the public-only list in
                    // CommandClassConverter.
                    var commands = asm.GetTypes().Where(t => !t.IsAbstract && DerivesFrom(t, cmdType));
                    foreach (var item in commands)
                    {
                        // A full name that was already added makes Add throw, and the catch below
                        // then skips the rest of that assembly.
                        m_CommandNamesByType.Add(item, item.FullName);
                        m_CommandTypesByName.Add(item.FullName, item);
                    }
                }
                catch
                {
                    // continue in case not all types can be loaded
                }
            }
            m_Options = m_CommandTypesByName.Keys.ToList();
            // Sorted with the default string comparer, so the drop-down is alphabetical.
            m_Options.Sort();
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Service object that coordinates the interaction between the handset control and the
            // host used for the generic property grid doing the editing.
            IWindowsFormsEditorService svc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            // Create a new ListBox
            System.Windows.Forms.ListBox listBox = new System.Windows.Forms.ListBox();

            // Assign available choices
            foreach (var opt in m_Options)
            {
                listBox.Items.Add(opt);
            }

            // A click commits the selection. Change notifications are raised for the grid and the
            // drop-down closes, which returns control from DropDownControl.
            listBox.Click += (object sender, EventArgs e) => HandleListBoxClick(context, svc);

            // Show the ListBox as a drop down window
            svc.DropDownControl(listBox);

            // Closing the drop-down with no selection keeps the current value.
            if (listBox.SelectedIndex < 0)
            {
                return value;
            }
            return listBox.Items[listBox.SelectedIndex];
        }

        private void HandleListBoxClick(
            ITypeDescriptorContext context,
            IWindowsFormsEditorService svc)
        {
            context.OnComponentChanging();
            context.OnComponentChanged();
            svc.CloseDropDown(); // close the window when a selection is made.
        }

        private static bool DerivesFrom(Type type, Type baseType)
        {
            for (var b = type.BaseType; b != null; b = b.BaseType)
            {
                if (b.FullName == baseType.FullName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Trailing dots match only names such as "System.Xml.dll". "Serilog" has no dot, so any
        /// file starting with it is skipped.
        /// </summary>
        static List<string> s_ExcludedAssemblies = new List<string>
        {
           "System.",
           "Microsoft.",
           "DevExpress.",
           "devDept.",
           "DevComponents.",
           "Serilog",
           "Polenter."
        };
    }
}
