// Stand-in for CS-Script's CodeDom evaluator: compiles the script (and the files it includes with //css_inc or //css_include,
// found in the search folders) with the framework's C# compiler, referencing the default assemblies, those named with
// //css_ref (bare names resolved in the search folders and the runtime's Facades) and every assembly loaded in the host, then creates the first class of the wanted type.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.CSharp;

namespace CSScriptLibrary
{
    public class CodeDomEvaluator : IEvaluator
    {
        static readonly Regex s_Directive = new Regex(@"^\s*//css_(inc|include|ref|reference)\s+(.+?);?\s*$", RegexOptions.Multiline);

        public T LoadCode<T>(string scriptText, params object[] args) where T : class
        {
            var settings = CSScript.GlobalSettings;
            var searchDirs = (settings.SearchDirs ?? string.Empty).Split(';').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();

            var sources = new List<string> { scriptText };
            var refs = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var r in (settings.DefaultRefAssemblies ?? string.Empty).Split(';').Select(s => s.Trim()).Where(s => s.Length > 0))
                refs.Add(Resolve(r.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) ? r : r + ".dll", searchDirs));
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    if (!asm.IsDynamic && !string.IsNullOrEmpty(asm.Location))
                        refs.Add(asm.Location);
                }
                catch (NotSupportedException) { }
            }

            // Includes are resolved once each, also those of included files.
            var included = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < sources.Count; i++)
            {
                foreach (Match m in s_Directive.Matches(sources[i]))
                {
                    string name = m.Groups[2].Value.Trim().Trim('"');
                    if (m.Groups[1].Value.StartsWith("ref"))
                    {
                        refs.Add(Resolve(name.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) || name.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) ? name : name + ".dll", searchDirs));
                        continue;
                    }
                    string path = File.Exists(name) ? Path.GetFullPath(name)
                        : searchDirs.Select(d => Path.Combine(d, name)).FirstOrDefault(File.Exists)
                          ?? searchDirs.Select(d => Path.Combine(d, name + ".cs")).FirstOrDefault(File.Exists);
                    if (path == null)
                        throw new FileNotFoundException("Could not find the included script file \"" + name + "\".", name);
                    if (included.Add(path))
                        sources.Add(File.ReadAllText(path));
                }
            }

            var options = new CompilerParameters(refs.ToArray())
            {
                GenerateInMemory = settings.InMemoryAssembly,
                IncludeDebugInformation = CSScript.EvaluatorConfig.DebugBuild,
                GenerateExecutable = false
            };
            if (!string.IsNullOrEmpty(settings.CustomTempDirectory))
            {
                Directory.CreateDirectory(settings.CustomTempDirectory);
                options.TempFiles = new TempFileCollection(settings.CustomTempDirectory, false);
            }

            CompilerResults results;
            using (var provider = new CSharpCodeProvider())
            {
                results = provider.CompileAssemblyFromSource(options, sources.ToArray());
            }
            var errors = results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).ToList();
            if (errors.Count > 0)
                throw new CompilerException(string.Join(Environment.NewLine, errors.Select(e => e.ToString())));

            var type = results.CompiledAssembly.GetTypes().FirstOrDefault(t => t.IsClass && !t.IsAbstract && typeof(T).IsAssignableFrom(t));
            if (type == null)
                throw new CompilerException("The script holds no class that is a " + typeof(T).FullName + ".");
            return (T)Activator.CreateInstance(type, args);
        }

        // A bare assembly name is looked for in the search folders, then in the runtime's Facades folder (System.Runtime and
        // the other facades, which the compiler does not find by name); a path, or a name found nowhere, is handed on as it is
        // (the compiler finds the framework's own assemblies).
        static string Resolve(string name, List<string> searchDirs)
        {
            if (Path.IsPathRooted(name))
                return name;
            string runtime = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
            return searchDirs.Concat(new[] { Path.Combine(runtime, "Facades") })
                .Select(d => Path.Combine(d, name)).FirstOrDefault(File.Exists) ?? name;
        }
    }
}
