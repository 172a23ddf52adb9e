/*
 * Asks a running Visual Studio instance, through late-bound COM automation, for the output
 * assembly path of each project in its open solution.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace MiteVex.LaserTools.Core.UI
{
    internal class SolutionAssemblies
    {
        public static List<string> GetAssemblies()
        {
            // Marshal.GetActiveObject looks this ProgID up among the running COM objects and
            // throws if no matching instance is registered, so this only works while that IDE is
            // open.
            object VisualStudioDTE = Marshal.GetActiveObject("VisualStudio.DTE.17.0");
            var assemblies = new List<string>();
            object solution = VisualStudioDTE.GetType().InvokeMember("Solution", BindingFlags.GetProperty, null, VisualStudioDTE, null);
            foreach (object project in (System.Collections.IEnumerable)solution.GetType().InvokeMember("Projects", BindingFlags.GetProperty, null, solution, null))
            {
                object configurationManager = project.GetType().InvokeMember("ConfigurationManager", BindingFlags.GetProperty, null, project, null);
                // The output path comes from the project's active configuration, so switching
                // between configurations such as Debug and Release changes which folder is
                // returned.
                object configuration = configurationManager.GetType().InvokeMember("ActiveConfiguration", BindingFlags.GetProperty, null, configurationManager, null);
                object configurationProperties = configuration.GetType().InvokeMember("Properties", BindingFlags.GetProperty, null, configuration, null);
                object outputPathProperty = configurationProperties.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, configurationProperties, new object[] { "OutputPath" });
                string outputPath = outputPathProperty.GetType().InvokeMember("Value", BindingFlags.GetProperty, null, outputPathProperty, null).ToString();
                object projectProperties = project.GetType().InvokeMember("Properties", BindingFlags.GetProperty, null, project, null);
                object assemblyNameProperty = projectProperties.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, projectProperties, new object[] { "AssemblyName" });
                string assemblyName = assemblyNameProperty.GetType().InvokeMember("Value", BindingFlags.GetProperty, null, assemblyNameProperty, null).ToString();
                // The file name is AssemblyName plus ".dll" joined to OutputPath exactly as
                // reported; every project adds one entry and the file's existence is not checked.
                string assemblyPath = Path.Combine(outputPath, assemblyName + ".dll");
                assemblies.Add(assemblyPath);
            }
            return assemblies;
        }
    }
}
