using System;
using System.IO;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core;
using Serilog;

namespace MiteVex.LaserTools.CAM.Features.ParametricTools
{
    /// <summary>
    /// Reads and writes parametric tool definitions as <c>.tool</c> XML files.
    /// </summary>
    /// <remarks>
    /// A parametric tool file holds the <see cref="System.Type.FullName">full name</see> of the
    /// concrete parametric tool class in a <c>&lt;Parametric Type="..." /&gt;</c> element. Exporting
    /// stores that type name plus the parameter document; importing finds the registered type,
    /// creates the tool, applies its parameters and reloads it.
    /// </remarks>
    public static class ParametricToolIO
    {
        /// <summary>
        /// Root element name of a tool definition file.
        /// </summary>
        public const string RootElement = "ToolInfo";

        /// <summary>
        /// Element holding the parametric tool type and its parameters.
        /// </summary>
        public const string ParametricElement = "Parametric";

        /// <summary>
        /// Name of the parameter blob inside the <see cref="ParametricElement"/>.
        /// </summary>
        public const string ParametersElement = "Parameters";

        /// <summary>
        /// Checks whether <paramref name="path"/> points at a parametric tool definition file and
        /// reports the parametric type name stored inside it (or <c>null</c> if it contains none).
        /// Never throws.
        /// </summary>
        public static bool IsParametricFile(string path, out string typeKey)
        {
            // Cleared first so every false return leaves the out value null, even when the path
            // check or parsing fails.
            typeKey = null;

            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return false;

            try
            {
                // Parsing is inside the try, so a malformed or unreadable file counts as "not
                // parametric" instead of throwing.
                var doc = XDocument.Load(path);
                var root = doc.Root?.Element(ParametricElement);
                if (root == null) return false;

                typeKey = root.Attribute("Type")?.Value;
                // A Parametric element whose Type attribute is missing or empty is treated like
                // having no Parametric element at all.
                return !string.IsNullOrEmpty(typeKey);
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "Could not probe \"{Path}\" for a parametric tool definition.", path);
                return false;
            }
        }

        /// <summary>
        /// Imports the parametric tool stored in the file at <paramref name="path"/> into
        /// <paramref name="project"/>: creates the typed tool, applies its saved parameters and
        /// reloads it. Returns <c>null</c> if the file is not a (known) parametric tool definition.
        /// </summary>
        public static AParametricTool Import(string path, Project project)
        {
            string typeKey;
            // The probe loads the file once here, and the lines below load it a second time, so
            // the file must not change in between.
            if (!IsParametricFile(path, out typeKey)) return null;

            // The lookup is by exact, case-sensitive full type name, so renaming or moving a tool
            // class makes its older files unknown.
            var info = ParametricToolRegistry.Find(typeKey);
            if (info == null)
            {
                Log.Warning("Tool file \"{Path}\" holds the unknown parametric tool type \"{Type}\".", path, typeKey);
                return null;
            }

            // Root and the Parametric element are known to exist here, because the probe above
            // already found both.
            var root = XDocument.Load(path).Root;
            var parametric = root.Element(ParametricElement);

            string name = root.Attribute("Name")?.Value;
            // A missing or empty Name attribute falls back to the type's resolved display name.
            if (string.IsNullOrEmpty(name)) name = info.DisplayName;

            var tool = ParametricToolRegistry.Create(info, name, project);
            // Parameters are applied before Reload so the reload sees the saved values, not the
            // constructor defaults.
            tool.SetParameters(AParametricTool.ReadParameters(parametric, ParametersElement));

            tool.Reload(null, false, project?.Viewport, null);

            return tool;
        }

        /// <summary>
        /// Exports <paramref name="tool"/> to the tool definition file at <paramref name="path"/>.
        /// </summary>
        public static void Export(AParametricTool tool, string path)
        {
            if (tool == null) throw new ArgumentNullException(nameof(tool));
            if (string.IsNullOrEmpty(path)) throw new ArgumentException("No target path given.", nameof(path));

            // The stored type key is the runtime full type name, the same key Find matches against
            // when importing.
            var parametric = new XElement(ParametricElement,
                new XAttribute("Type", tool.GetType().FullName),
                tool.WriteParameters(ParametersElement));

            var doc = new XDocument(
                new XDeclaration("1.0", "utf-8", null),
                new XElement(RootElement,
                    new XAttribute("Name", tool.Name ?? string.Empty),
                    parametric));

            doc.Save(path);
        }

        /// <summary>
        /// Reads just the parameters of a parametric tool definition file, without
        /// instantiating the tool.
        /// Returns an empty dictionary if <paramref name="path"/> is not a parametric tool file.
        /// </summary>
        public static System.Collections.Generic.IDictionary<string, Variant> ReadParameters(string path)
        {
            string typeKey;
            if (!IsParametricFile(path, out typeKey))
                return new System.Collections.Generic.Dictionary<string, Variant>(System.StringComparer.InvariantCultureIgnoreCase);

            var root  = XDocument.Load(path).Root;
            var param = root?.Element(ParametricElement);
            return AParametricTool.ReadParameters(param, ParametersElement);
        }
    }
}
