/*
 * Defines exception types for a failing module load and a process-wide stack of cleanup handlers.
 * ModuleLoadExceptionHandlerException carries a second, nested exception next to its inner one,
 * writes it to serialization data and reads it back under the key "NestedException", and prints
 * both in ToString. ModuleUninitializer is a single Stack of EventHandler delegates whose
 * constructor subscribes it to the domain's DomainUnload and ProcessExit events. AddHandler and
 * the unload callback share one static lock, so a handler cannot be pushed while the handlers are
 * being run.
 */
using System;
using System.Collections;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;

namespace CppRuntimeSupport
{
    /// <summary>
    /// Inside this namespace the simple name Exception now means this class, so every reference to
    /// the framework type is written as global::System.Exception to reach the real base class.
    /// </summary>
    [Serializable]
    internal class Exception : global::System.Exception
    {
        protected Exception(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public Exception(string message, global::System.Exception innerException)
            : base(message, innerException)
        {
        }

        public Exception(string message)
            : base(message)
        {
        }
    }

    [Serializable]
    internal class ModuleLoadException : global::System.Exception
    {
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        protected ModuleLoadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public ModuleLoadException(string message, global::System.Exception innerException)
            : base(message, innerException)
        {
        }

        public ModuleLoadException(string message)
            : base(message)
        {
        }
    }

    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// Placeholder 0 takes the runtime type, 1 the message, 2 the inner exception's text and 3
        /// the nested exception's text; with message "m", no inner and no nested exception, both
        /// marked sections come out empty.
        /// </summary>
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

        private global::System.Exception _nestedException;

        /// <summary>
        /// Reads back the value GetObjectData stored, so the key and the declared type
        /// System.Exception must stay identical in both methods or deserialization fails.
        /// </summary>
        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string name = "NestedException";
            Type typeFromHandle = typeof(global::System.Exception);
            NestedException = (global::System.Exception)info.GetValue(name, typeFromHandle);
        }

        public ModuleLoadExceptionHandlerException(string message, global::System.Exception innerException, global::System.Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public global::System.Exception NestedException
        {
            get
            {
                return _nestedException;
            }
            set
            {
                _nestedException = value;
            }
        }

        /// <summary>
        /// A missing inner or nested exception or a null Message becomes an empty string, so
        /// ToString always yields the full framed layout.
        /// </summary>
        public override string ToString()
        {
            string innerText;
            if (InnerException != null)
            {
                innerText = InnerException.ToString();
            }
            else
            {
                innerText = string.Empty;
            }
            string nestedText;
            if (NestedException != null)
            {
                nestedText = NestedException.ToString();
            }
            else
            {
                nestedText = string.Empty;
            }
            object[] args = new object[4]
            {
            GetType(),
            (!(Message != null)) ? string.Empty : Message,
            (!(innerText != null)) ? string.Empty : innerText,
            (!(nestedText != null)) ? string.Empty : nestedText
            };
            return string.Format(formatString, args);
        }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data goes in first so that the Message and InnerException stored by the
            // base survive alongside the extra NestedException entry.
            base.GetObjectData(info, context);
            string name = "NestedException";
            global::System.Exception nestedException = NestedException;
            Type typeFromHandle = typeof(global::System.Exception);
            info.AddValue(name, nestedException, typeFromHandle);
        }
    }

    /// <summary>
    /// Because Stack enumerates from the most recent push, handlers run in reverse order of
    /// registration: the last one added runs first.
    /// </summary>
    internal class ModuleUninitializer : Stack
    {
        internal static ModuleUninitializer _ModuleUninitializer;

        private static object @lock;

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                // The ref lockTaken overload records whether the lock was really acquired, so the
                // finally block exits the monitor only when it is held.
                Monitor.Enter(@lock, ref lockTaken);
                // Prepares the handler ahead of time so that invoking it later on the unload path
                // does not first require compiling it.
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            // The lock is assigned before the singleton is built, so it is set by the time any
            // caller can reach AddHandler through _ModuleUninitializer.
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler value = SingletonDomainUnload;
            // The same callback is attached to both events, so whichever of them fires runs every
            // pushed handler.
            AppDomain.CurrentDomain.DomainUnload += value;
            AppDomain.CurrentDomain.ProcessExit += value;
        }

        [SecurityCritical]
        [PrePrepareMethod]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                Monitor.Enter(@lock, ref lockTaken);
                // Handlers are invoked with the lock held and receive the event's own source and
                // arguments.
                foreach (EventHandler item in this)
                {
                    item(source, arguments);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
    }

    /// <summary>
    /// Offers only a parameterless constructor, so the exception carries the framework's default
    /// message.
    /// </summary>
    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : global::System.Exception
    {
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public OpenMPWithMultipleAppdomainsException()
        {
        }
    }
}
