using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Core.Errors
{
    /// <summary>
    /// This class fires and manages errors.
    /// </summary>
    /// 
    /// <remarks>
    /// Each document is provided with a individual ErrorManager instance. 
    /// Hence, one Error instance is identified as located in one document 
    /// as is any error handling located on document scope too.
    /// 
    /// <para> 
    /// Components may implement error specific handling. 
    /// </para>
    /// </remarks>
    public class ErrorManager
    {
        /// Class type of the Error base class.
        static readonly Type s_ErrorType = typeof(Error);

        /// <summary>
        /// Document passed to every handler callback; handlers receive it so they can tell which
        /// document an error belongs to.
        /// </summary>
        DocumentWrapper m_Doc;

        /// Handlers which will accept any type of error.
        List<IErrorHandler> m_CommonErrorHandlers = new List<IErrorHandler>();

        /// Handlers which accept specific errors anywhere.
        Dictionary<Type, List<IErrorHandler>> m_ErrorHandlersByType = new Dictionary<Type, List<IErrorHandler>>();
        /// Handlers which accept specific errors per document type.
        Dictionary<DocTypes, Dictionary<Type, List<IErrorHandler>>> m_ErrorHandlersByTypeAndDocType = new Dictionary<DocTypes, Dictionary<Type, List<IErrorHandler>>>();



        /// <param name="doc">Document whose ErrorManager this instance is to represent.</param>
        public ErrorManager(DocumentWrapper doc)
        {
            m_Doc = doc;

            // Repeats the field initializers; the per-doc-type dictionary is not reset here and
            // keeps its initializer instance.
            m_CommonErrorHandlers = new List<IErrorHandler>();
            m_ErrorHandlersByType = new Dictionary<Type, List<IErrorHandler>>();
        }

        /// <summary>
        /// Notifies handlers that an error was resolved. Matching is by exact runtime type only,
        /// unlike InspectError, so a handler registered for a base class is not called here.
        /// </summary>
        public void ErrorResolved(Error error)
        {
            try
            {
                List<IErrorHandler> handlers;
                Type t = error.GetType();

                // 1) Find error handlers which have been registered globally 
                // for this specific type:
                if (m_ErrorHandlersByType.TryGetValue(t, out handlers))
                {
                    // A handler that throws stops the remaining handlers and steps; the exception
                    // surfaces wrapped by the catch below.
                    handlers.ForEach(eh => eh.OnErrorResolved(error, m_Doc));
                }

                // 2) Find error handlers which have been registered on document level 
                // for this specific type:
                if (m_ErrorHandlersByTypeAndDocType.TryGetValue(m_Doc.DocumentType, out Dictionary<Type, List<IErrorHandler>> dict))
                {
                    // Only the dictionary for this manager's own document type is consulted, so
                    // handlers registered for other document types are never reached.
                    if (dict.TryGetValue(error.GetType(), out handlers))
                    {
                        handlers.ForEach(eh => eh.OnErrorResolved(error, m_Doc));
                    }
                }

                // 3) Finally call out to error handlers which have been 
                // registered as being capable of handling all errors:
                m_CommonErrorHandlers.ForEach(eh => eh.OnErrorResolved(error, m_Doc));
            }
            catch (Exception e)
            {
                // Any handler failure is rethrown wrapped, with the original as InnerException.
                throw new Exception("Error while resolving error.", e);
            }
        }

        /// <summary>
        /// Called once an error needs inspection or manual intervention.
        /// </summary>
        /// <param name="error">Newly encountered error.</param>
        public void InspectError(Error error)
        {
            // Dispatch runs in three steps: global by type, then per document type, then common
            // handlers. Common handlers always run last when the first two steps do not throw.
            try
            {
                List<IErrorHandler> handlers;
                Type t = error.GetType();
                // Walks up the inheritance chain so a handler registered for a base error type
                // also catches derived errors. Only the nearest registered type is used per step.
                while (t != null)
                {
                    // 1) Find error handlers which have been registered globally 
                    // for this specific type:
                    if (m_ErrorHandlersByType.TryGetValue(t, out handlers))
                    {
                        handlers.ForEach(eh => eh.OnErrorInspected(error, m_Doc));
                        // Once a handler has been found terminate this step:
                        break;
                    }
                    // The chain ends at object, whose BaseType is null, which ends the loop when
                    // nothing matched.
                    t = t.BaseType;
                }

                // Restarts the walk from the concrete type, because the first loop may have left t
                // at a base type or null.
                t = error.GetType();
                while (t != null)
                {
                    // 2) Find error handlers which have been registered on document level 
                    // for this specific type:
                    if (m_ErrorHandlersByTypeAndDocType.TryGetValue(m_Doc.DocumentType, out Dictionary<Type, List<IErrorHandler>> dict))
                    {
                        if (dict.TryGetValue(t, out handlers))
                        {
                            handlers.ForEach(eh => eh.OnErrorInspected(error, m_Doc));
                            // Once a handler has been found terminate this step:
                            break;
                        }
                    }
                    t = t.BaseType;
                }

                // 3) Finally call out to error handlers which have been 
                // registered as being capable of handling all errors:
                m_CommonErrorHandlers.ForEach(eh => eh.OnErrorInspected(error, m_Doc));
            }
            catch (Exception e)
            {
                throw new Exception("Error while inspecting error.", e);
            }
        }

        /// <summary>
        /// Notifies handlers about a newly occurred error. Like ErrorResolved, only exact runtime
        /// types match, with no base-type fallback.
        /// </summary>
        public void RaiseError(Error error)
        {
            try
            {
                List<IErrorHandler> handlers;
                Type t = error.GetType();

                // 1) Find error handlers which have been registered globally 
                // for this specific type:
                if (m_ErrorHandlersByType.TryGetValue(t, out handlers))
                {
                    handlers.ForEach(eh => eh.OnErrorOccurred(error, m_Doc));
                }

                // 2) Find error handlers which have been registered on document level 
                // for this specific type:
                if (m_ErrorHandlersByTypeAndDocType.TryGetValue(m_Doc.DocumentType, out Dictionary<Type, List<IErrorHandler>> dict))
                {
                    if (dict.TryGetValue(error.GetType(), out handlers))
                    {
                        handlers.ForEach(eh => eh.OnErrorOccurred(error, m_Doc));
                    }
                }

                // 3) Finally call out to error handlers which have been 
                // registered as being capable of handling all errors:
                m_CommonErrorHandlers.ForEach(eh => eh.OnErrorOccurred(error, m_Doc));
            }
            catch (Exception e)
            {
                // Handler exceptions are wrapped, so callers see a plain Exception with the cause
                // in InnerException.
                throw new Exception("Error while raising error.", e);
            }
        }

        /// <summary>
        /// Globally registers a specialized error handler.
        /// 
        /// <para> This can for instance be used if a dedicated UI part wants to 
        /// catch dedicated error types. </para>
        /// </summary>
        /// <param name="errorType">Type of the error which should be caught. Must
        /// be a subclass of <see cref="MiteVex.LaserTools.Core.Errors.Error"/>.</param>
        /// <param name="handler">Error handler instance.</param>
        public void RegisterErrorHandler(Type errorType, IErrorHandler handler)
        {
            // Error itself is allowed too, since IsSubclassOf is false for the type itself.
            // Registering for Error catches every error in InspectError via the base-type walk.
            if (errorType != s_ErrorType && !errorType.IsSubclassOf(s_ErrorType))
            {
                throw new ArgumentException(@"Given type must be a subclass of """ + s_ErrorType.FullName + @""".");
            }

            List<IErrorHandler> handlers;
            // Creates the per-type list lazily on first registration.
            if (!m_ErrorHandlersByType.TryGetValue(errorType, out handlers))
            {
                handlers = new List<IErrorHandler>();
                m_ErrorHandlersByType.Add(errorType, handlers);
            }
            // Duplicate registrations are ignored, so each handler is called at most once per
            // list.
            if (!handlers.Contains(handler))
            {
                handlers.Add(handler);
            }
        }

        /// <summary>
        /// Registers a specialized error handler on document level. Only errors which 
        /// occur in a document of the given doc type will get processed.
        /// </summary>
        /// <param name="docType">Type of the document the error handler gets to be registered to.</param>
        /// <param name="errorType">Type of the error which should be caught. Must
        /// be a subclass of <see cref="MiteVex.LaserTools.Core.Errors.Error"/>.</param>
        /// <param name="handler">Error handler instance.</param>
        public void RegisterErrorHandler(DocTypes docType, Type errorType, IErrorHandler handler)
        {
            // Same type check as the global overload.
            if (errorType != s_ErrorType && !errorType.IsSubclassOf(s_ErrorType))
            {
                throw new ArgumentException(@"Given type must be a subclass of """ + s_ErrorType.FullName + @""".");
            }

            Dictionary<Type, List<IErrorHandler>> dict;
            // Both dictionary levels are created on demand.
            if (!m_ErrorHandlersByTypeAndDocType.TryGetValue(docType, out dict))
            {
                dict = new Dictionary<Type, List<IErrorHandler>>();
                m_ErrorHandlersByTypeAndDocType.Add(docType, dict);
            }
            List<IErrorHandler> handlers;
            if (!dict.TryGetValue(errorType, out handlers))
            {
                handlers = new List<IErrorHandler>();
                dict.Add(errorType, handlers);
            }
            // Prevents the same handler being invoked twice for one document and error type.
            if (!handlers.Contains(handler))
            {
                handlers.Add(handler);
            }
        }

        /// <summary>
        /// Globally unregisters a specialized error handler.
        /// </summary>
        /// <param name="handler">Handler which will get unregistered.</param>
        public void UnregisterErrorHandler(IErrorHandler handler)
        {
            // Removes the handler only from the catch-all list. Per-type registrations stay in
            // place and need the overloads taking a type.
            m_CommonErrorHandlers.Remove(handler);
        }

        /// <summary>
        /// Globally unregisters a specialized error handler.
        /// </summary>
        /// <param name="errorType">Type of the error which should be caught. Must
        /// be a subclass of <see cref="MiteVex.LaserTools.Core.Errors.Error"/>.</param>
        /// <param name="handler">Error handler instance.</param>
        public void UnregisterErrorHandler(Type errorType, IErrorHandler handler)
        {
            if (errorType != s_ErrorType && !errorType.IsSubclassOf(s_ErrorType))
            {
                throw new ArgumentException(@"Given type must be a subclass of """ + s_ErrorType.FullName + @""".");
            }

            // Unregistering from a type with no handlers is a no-op. The emptied list stays in the
            // dictionary.
            if (!m_ErrorHandlersByType.TryGetValue(errorType, out List<IErrorHandler> handlers))
            {
                return;
            }
            handlers.Remove(handler);
        }

        /// <summary>
        /// Unregisters a specialized error handler at document type level.
        /// </summary>
        /// <param name="docType">Type of the document the error handler has been registered to.</param>
        /// <param name="errorType">Type of the error which should be caught. Must
        /// be a subclass of <see cref="MiteVex.LaserTools.Core.Errors.Error"/>.</param>
        /// <param name="handler">Error handler instance.</param>
        public void UnregisterErrorHandler(DocTypes docType, Type errorType, IErrorHandler handler)
        {
            if (errorType != s_ErrorType && !errorType.IsSubclassOf(s_ErrorType))
            {
                throw new ArgumentException(@"Given type must be a subclass of """ + s_ErrorType.FullName + @""".");
            }

            // Missing document type or error type entries are silently ignored.
            if (!m_ErrorHandlersByTypeAndDocType.TryGetValue(docType, out Dictionary<Type, List<IErrorHandler>> dict))
            {
                return;
            }
            if (!dict.TryGetValue(errorType, out List<IErrorHandler> handlers))
            {
                return;
            }
            handlers.Remove(handler);
        }

        /// <summary>
        /// Registers a error handler which accepts all types of errors.
        /// 
        /// <para> This can for instance be used if a component manages a cross-UI 
        /// error tooltip. </para>
        /// </summary>
        /// <param name="handler">Error handler instance.</param>
        public void RegisterErrorHandler(IErrorHandler handler)
        {
            // A handler is added to the catch-all list at most once.
            if (!m_CommonErrorHandlers.Contains(handler))
            {
                m_CommonErrorHandlers.Add(handler);
            }
        }
    }
}
