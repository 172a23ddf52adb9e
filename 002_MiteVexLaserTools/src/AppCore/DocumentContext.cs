using System;
using System.Collections.Generic;
using System.Drawing;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.AppCore
{
    /// <summary>
    /// Base of the document contexts: a named set of environments offered for the document types
    /// it serves, with the environments shown over particular feature types. A subclass fills the
    /// sets in its constructor and says what happens when it becomes active or inactive.
    /// </summary>
    public abstract class DocumentContext : IDocumentContext
    {
        /// <param name="contextName">The name the context is known by internally.</param>
        protected DocumentContext(string contextName)
        {
            ContextName = contextName;
        }

        public string ContextName { get; set; }

        public DocTypes DocumentTypes { get; set; }

        public List<IEnvironment> Environments { get; set; } = new List<IEnvironment>();

        public Dictionary<Type, IEnvironment> FeatureEnvironments { get; set; } = new Dictionary<Type, IEnvironment>();

        public string DefaultTabName { get; set; }

        public string DisplayName { get; set; }

        public Image Icon { get; set; }

        public abstract void Activate(IApplication app);

        public abstract void Deactivate(IApplication app);
    }
}
