using System;
using System.Collections.Generic;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Attributes;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.States;
using Serilog;

namespace MiteVex.LaserTools.CAM.Features.ParametricTools
{
    /// <summary>
    /// Container for the geometry that an <see cref="AParametricTool"/> builds for itself:
    /// body entities in tool space, optional dedicated collider entities, and the tool
    /// center point (which may be the identity frame).
    /// </summary>
    public sealed class ParametricToolGeometry
    {
        public List<Entity> Bodies { get; } = new List<Entity>();

        public List<Entity> Colliders { get; } = new List<Entity>();

        public Frame TCP { get; set; } = new Frame();
    }

    /// <summary>
    /// A tool whose geometry is generated parametrically from a set of named, typed
    /// parameters instead of being imported from a file.
    ///
    /// Derived tools:
    /// 1. register their parameters in <see cref="RegisterParameters"/> via
    ///    <see cref="RegisterParameter(string, object)"/>;
    /// 2. build the geometry in <see cref="BuildGeometry"/>;
    /// 3. optionally declare required license modules via <see cref="LicenseModules"/>;
    /// 4. optionally expose 2D and/or 3D preview entities.
    /// </summary>
    public abstract class AParametricTool : Tool
    {
        /// <summary>
        /// Declares the parameters of the tool by calling <see cref="RegisterParameter"/>.
        /// </summary>
        protected abstract void RegisterParameters();

        /// <summary>
        /// Generates the tool geometry from the current parameter values.
        /// </summary>
        protected abstract ParametricToolGeometry BuildGeometry();

        /// <summary>
        /// Parameter names are compared case-insensitively, so "Radius" and "radius" are one
        /// parameter.
        /// </summary>
        private readonly Dictionary<string, Variant> m_Params = new Dictionary<string, Variant>(StringComparer.InvariantCultureIgnoreCase);
        private List<Entity> m_Colliders;

        /// <summary>
        /// Initializes the tool and registers its parameters.
        /// </summary>
        protected AParametricTool(string name, Project project) : base(name, project)
        {
            // Runs a virtual call from the base constructor, before any field initializers of the
            // derived class have run.
            RegisterParameters();
        }

        /// <summary>
        /// Parametric tools are built in memory and do not reference a definition file.
        /// </summary>
        public override bool RequiresDefinitionFile => false;

        [LocalizedCategory("sPropCategoryGeneral")]
        [LocalizedDisplayName("sName")]
        public override string Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        /// <summary>
        /// License modules required by this parametric tool.
        /// </summary>
        public static LicenseModules LicenseModules { get; protected set; }

        /// <summary>
        /// Collider bodies - the dedicated collider entities of the tool if any,
        /// otherwise the base collider bodies.
        /// </summary>
        public override List<Entity> ColliderBodies => (m_Colliders != null && m_Colliders.Count > 0) ? m_Colliders : base.ColliderBodies;

        /// <summary>
        /// True when the tool provides 2d preview entities via <see cref="GetPreviewEntities2D"/>.
        /// </summary>
        public virtual bool SupportsPreview2D => false;

        /// <summary>
        /// True when the tool provides 3d preview entities via <see cref="GetPreviewEntities3D"/>.
        /// </summary>
        public virtual bool SupportsPreview3D => false;

        #region Parameters

        protected void RegisterParameter(string name, object defaultValue)
        {
            // Registering the same name twice keeps only the last default.
            m_Params[name] = new Variant(defaultValue);
        }

        protected object this[string name]
        {
            // Throws KeyNotFoundException for a name that was never registered or set.
            get { return m_Params[name].Value; }
            set
            {
                if (m_Params.TryGetValue(name, out Variant existing))
                    existing.Value = value;
                else
                    m_Params.Add(name, new Variant(value));
            }
        }
        
        /// <summary>
        /// Gets a deep copy of the current parameter values, suitable for editing.
        /// </summary>
        public IDictionary<string, Variant> GetParameters()
        {
            // Each value is wrapped in a new Variant so edits to the result do not reach the tool
            // until SetParameters is called.
            var result = new Dictionary<string, Variant>(m_Params.Count, StringComparer.InvariantCultureIgnoreCase);
            foreach (var kv in m_Params)
                result.Add(kv.Key, new Variant(kv.Value));
            return result;
        }

        /// <summary>
        /// Applies new parameter values. Unknown parameters are added. Call
        /// <see cref="Reload"/> afterwards to update the tool geometry.
        /// </summary>
        public void SetParameters(IDictionary<string, Variant> values)
        {
            if (values == null)
                return;
            foreach (var kv in values)
            {
                // Null entries are skipped, so a null value cannot clear a parameter.
                if (kv.Value == null)
                    continue;
                // A value of the same type is written into the existing Variant; a type change
                // replaces the whole entry.
                if (m_Params.TryGetValue(kv.Key, out Variant existing) && 
                    existing.Type == kv.Value.Type)
                    existing.Value = kv.Value.Value;
                else
                    m_Params[kv.Key] = new Variant(kv.Value);
            }
        }

        #endregion

        #region Preview

        /// <summary>
        /// 2D preview entities.
        /// </summary>
        public virtual List<Entity> GetPreviewEntities2D() => new List<Entity>();

        /// <summary>
        /// 3D preview entities.
        /// </summary>
        public virtual List<Entity> GetPreviewEntities3D() => new List<Entity>();

        #endregion

        #region Geometry

        /// <summary>
        /// Rebuilds the tool geometry from the current parameter values.
        /// </summary>
        public sealed override void Reload(List<string> searchDirs, bool async, DocumentModel vp, Action afterReload = null)
        {
            // Parametric tools have no files: source and definition paths are cleared and the
            // import transform is reset to identity on every rebuild.
            SourceFile = null;
            DefinitionFile = null;
            ImportTransform = new Frame();
            ValidEntityTypes = new List<Type>() { typeof(Brep), typeof(Mesh), typeof(Surface) };
            
            // A null result from BuildGeometry gives an empty tool with an identity TCP.
            var tg = BuildGeometry() ?? new ParametricToolGeometry();
            TCPFrame = tg.TCP != null ? tg.TCP.Copy() : new Frame();
            // An empty collider list is stored as null, so ColliderBodies falls back to the base
            // bodies.
            m_Colliders = tg.Colliders.Count > 0 ? new List<Entity>(tg.Colliders) : null;
            // The lists are copied so later changes to the returned geometry object do not affect
            // the tool.
            UpdateFromEntities(new List<Entity>(tg.Bodies), new List<AFeature>());
            NotifyChanged();

            // Called synchronously; async and searchDirs are ignored.
            afterReload?.Invoke();
        }

        /// <summary>
        /// Creates a lightweight copy of this tool. Parametric tools copy their parameters
        /// (not their entities).
        /// </summary>
        public override Tool LightweightClone()
        {
            // The clone gets the default parameters from its constructor, then this tool's values
            // are copied over them.
            var clone = ParametricToolRegistry.CreateInstance(GetType(), Name, Project);
            clone.SetParameters(GetParameters());
            clone.ImportTransform = ImportTransform.Copy();
            clone.TCPFrame = TCPFrame.Copy();
            return clone;
        }

        #endregion

        #region Serialization

        protected AParametricTool(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
        {
            // Defaults are registered first so a file missing a parameter keeps its default, and
            // stored values then override them.
            RegisterParameters();
            SetParameters(ReadParameters(elmt));
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var node = base.ConvertToXElement(ctx);
            node.Add(WriteParameters());
            return node;
        }

        /// <summary>
        /// Writes the current parameter values to an XML element.
        /// </summary>
        public XElement WriteParameters(string elementName = "Parameters")
        {
            var node = new XElement(elementName);
            foreach (var kv in m_Params)
            {
                var pnode = kv.Value.ConvertToXElement("Param");
                pnode.SetAttributeValue("Name", kv.Key);
                node.Add(pnode);
            }
            return node;
        }

        /// <summary>
        /// Reads parameter values from an XML element.
        /// </summary>
        public static IDictionary<string, Variant> ReadParameters(XElement owner, string elementName = "Parameters")
        {
            var result = new Dictionary<string, Variant>(StringComparer.InvariantCultureIgnoreCase);
            var node = owner?.Element(elementName);
            if (node == null)
                return result;
            
            foreach (var pnode in node.Elements("Param"))
            {
                string name = pnode.Attribute("Name")?.Value;
                // Entries without a name cannot be matched to a parameter and are dropped.
                if (string.IsNullOrEmpty(name))
                    continue;
                
                try
                {
                    // A parameter that fails to parse is logged and skipped, so the tool loads
                    // with that parameter's default.
                    result[name] = new Variant(pnode);
                }
                catch (Exception ex)
                {
                    Log.Warning(ex, "Could not read parametric tool parameter \"{Param}\".", name);
                }
            }
            
            return result;
        }

        #endregion
    }
}
