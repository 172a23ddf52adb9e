/*
 * Tracks which contexts each document type offers, the default context of each type, and any
 * context a single open document was switched to. AddContext and SetDefaultContext fill the first
 * two tables. SwitchContext records a per-document choice and moves the single ActiveContext by
 * deactivating the old context and activating the new one. GetActiveContext falls back from a
 * document's own choice to its type's default. Removing a context also moves that type's default
 * to the first remaining context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.AppCore
{
    // =============================================================================================
    /// <summary>
    /// The contexts (sets of environments) each document type can be worked in, the default one of
    /// each type, and the one each open document is in. Switching deactivates the old context and
    /// activates the new one.
    /// </summary>
    // =============================================================================================
    public class DocumentContextManager : IDocumentContextManager
    {
        private readonly IApplication m_App;
        /// <summary>
        /// Available contexts per document type, kept in the order they were added.
        /// </summary>
        private readonly Dictionary<DocTypes, List<IDocumentContext>> m_Contexts = new Dictionary<DocTypes, List<IDocumentContext>>();
        private readonly Dictionary<DocTypes, IDocumentContext> m_Defaults = new Dictionary<DocTypes, IDocumentContext>();
        /// <summary>
        /// Per-document overrides. A document missing here uses its type's default.
        /// </summary>
        private readonly Dictionary<DocumentWrapper, IDocumentContext> m_DocContexts = new Dictionary<DocumentWrapper, IDocumentContext>();

        public DocumentContextManager(IApplication app)
        {
            m_App = app;
        }

        public IDocumentContext ActiveContext { get; private set; }

        public event EventHandler ActiveContextChanged;

        public void AddContext(DocTypes docType, IDocumentContext context)
        {
            // The list is created on the first context added for a type.
            if (!m_Contexts.TryGetValue(docType, out var list))
                m_Contexts[docType] = list = new List<IDocumentContext>();
            // Adding the same context twice leaves one entry, and the first context added for a
            // type becomes its default.
            if (!list.Contains(context)) list.Add(context);
            if (!m_Defaults.ContainsKey(docType)) m_Defaults[docType] = context;
        }

        public List<IDocumentContext> GetAvailableContexts(DocTypes docType)
        {
            // A copy is returned, so callers cannot change the table through it.
            return m_Contexts.TryGetValue(docType, out var list) ? list.ToList() : new List<IDocumentContext>();
        }

        /// <summary>
        /// The context the document was switched to, else the default of its type.
        /// </summary>
        public IDocumentContext GetActiveContext(DocumentWrapper doc)
        {
            if (doc == null) return null;
            if (m_DocContexts.TryGetValue(doc, out var ctx)) return ctx;
            // For example, a document with no override and a type with no registered context gives
            // null.
            return m_Defaults.TryGetValue(doc.DocumentType, out ctx) ? ctx : null;
        }

        public void RemoveContext(DocTypes docType, IDocumentContext context)
        {
            if (m_Contexts.TryGetValue(docType, out var list)) list.Remove(context);
            // Removing the default promotes the next remaining context of the type, or leaves no
            // default when none remains.
            if (m_Defaults.TryGetValue(docType, out var def) && def == context)
            {
                m_Defaults.Remove(docType);
                if (list != null && list.Count > 0) m_Defaults[docType] = list[0];
            }
        }

        public void RemoveContextForAllTypes(IDocumentContext context)
        {
            foreach (DocTypes t in m_Contexts.Keys.ToList())
                RemoveContext(t, context);
            // Documents switched to the removed context lose their override and fall back to their
            // type's default.
            foreach (var doc in m_DocContexts.Where(kv => kv.Value == context).Select(kv => kv.Key).ToList())
                m_DocContexts.Remove(doc);
        }

        public void SetDefaultContext(DocTypes docType, IDocumentContext context)
        {
            AddContext(docType, context);
            // AddContext only sets a default when none exists, so the default is overwritten here.
            m_Defaults[docType] = context;
        }

        public void SwitchContext(IDocumentContext context)
        {
            SwitchContext(m_App.ActiveDocument, context);
        }

        public void SwitchContext(string contextName)
        {
            SwitchContext(m_App.ActiveDocument, contextName);
        }

        public void SwitchContext(DocumentWrapper doc, string contextName)
        {
            // The search covers every document type, and the first context with a matching name
            // wins.
            IDocumentContext context = m_Contexts.Values.SelectMany(l => l).FirstOrDefault(c => c.ContextName == contextName);
            if (context == null)
                throw new ArgumentException("Unknown context " + contextName, nameof(contextName));
            SwitchContext(doc, context);
        }

        public void SwitchContext(DocumentWrapper doc, IDocumentContext context)
        {
            // The choice is recorded even when the context is already active, so a later
            // GetActiveContext for this document returns it.
            if (doc != null)
                m_DocContexts[doc] = context;
            // Switching to the active context does nothing more, so Deactivate, Activate and the
            // event run only on a real change. A null context deactivates the old one and leaves
            // none active.
            if (ActiveContext == context) return;
            ActiveContext?.Deactivate(m_App);
            ActiveContext = context;
            ActiveContext?.Activate(m_App);
            ActiveContextChanged?.Invoke(this, EventArgs.Empty);
        }

        public void SwitchToDefaultContext()
        {
            DocumentWrapper doc = m_App.ActiveDocument;
            if (doc == null) return;
            // The override is dropped first so that GetActiveContext returns the type default,
            // which SwitchContext then records as the document's choice.
            m_DocContexts.Remove(doc);
            SwitchContext(doc, GetActiveContext(doc));
        }
    }
}
