/*
 * Provides extension methods that route Eyeshot entities, curves and coordinate frames to an
 * external visualizer. Private helpers hand a file path, serialized bytes or a frame transform to
 * senders fetched from the visualizer client under the "LaserTools" key. Other helpers run the
 * visualizer executable in a separate AppDomain and unload it again. The curve overloads cast each
 * ICurve to Entity and forward to the entity overloads. The AppDomain field is set on launch, and
 * UnloadVisualizer clears it together with the cancellation source.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.Debugging
{
    public static class DebuggerExtensions
    {
        /// <summary>
        /// Holds the AppDomain created by ExecuteVisualizerInAppDomain. It stays null until then
        /// and goes back to null in UnloadVisualizer, which reads null as nothing loaded.
        /// </summary>
        private static AppDomain s_VisualizerAppDomain;
        /// <summary>
        /// Reset together with the AppDomain in UnloadVisualizer, so neither field outlives the
        /// other.
        /// </summary>
        private static CancellationTokenSource s_VisualizerAppDomainCancellationSource;

        public static void DebugView(this Entity ent, Color color = default, string name = "", LayerKeyedCollection layers = null,
                                         BlockKeyedCollection blocks = null, MaterialKeyedCollection materials = null,
                                         [CallerFilePath] string callerFilePath = "", [CallerMemberName] string callerMember = "")
        {
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException for a curve that is not an Entity. Caller
        /// file and member are passed on explicitly so the target sees this caller's location
        /// rather than this forwarding method's.
        /// </summary>
        public static void ICurveDebugView(this ICurve curve, Color color = default, string name = "", LayerKeyedCollection layers = null,
                                                    BlockKeyedCollection blocks = null, MaterialKeyedCollection materials = null,
                                                    [CallerFilePath] string callerFilePath = "", [CallerMemberName] string callerMember = "")
            => DebugView((Entity)curve, color, name, layers, blocks, materials, callerFilePath, callerMember);
        /// <summary>
        /// Materializes the sequence once with ToList, casts each element and forwards the list to
        /// the collection overload. A null sequence throws inside ToList.
        /// </summary>
        public static void ICurveDebugView(this IEnumerable<ICurve> curves, Color color = default, string name = "", LayerKeyedCollection layers = null,
                                                    BlockKeyedCollection blocks = null, MaterialKeyedCollection materials = null,
                                                    [CallerFilePath] string callerFilePath = "", [CallerMemberName] string callerMember = "")
            => DebugView(curves.ToList().ConvertAll( cv => (Entity)cv), color, name, layers, blocks, materials, callerFilePath, callerMember);
        public static void DebugView(this IEnumerable<Entity> ents, Color color = default, string name = "", LayerKeyedCollection layers = null,
                                         BlockKeyedCollection blocks = null, MaterialKeyedCollection materials = null,
                                         [CallerFilePath] string callerFilePath = "", [CallerMemberName] string callerMember = "")
        {
        }
        

        public static void DebugView(this Frame frame, string name)
        {
        }
        private static void SendFileToDebugViewer(string filePath)
        {
            var sender = MiteVex.EyeshotVisualizer.Client.GetEntityFileSender("LaserTools");
            sender.FileName = filePath;
        }
        private static void SendBytesToDebugViewer(byte[] debugData)
        {
            var sender = MiteVex.EyeshotVisualizer.Client.GetEntityBytesSender("LaserTools");
            // With no byte sender for this key the data is dropped without error.
            if (sender != null)
            {
                // Tags the byte payload as protobuf-formatted before it is assigned.
                sender.Format = EyeshotVisualizer.BinaryDebugDataFormat.PBuf;
                sender.DebugData = debugData;
            }
        }
        private static void SendFrameToDebugViewer(devDept.Geometry.Transformation frameTransform, string name)
        {
            var sender = MiteVex.EyeshotVisualizer.Client.GetFrameSender("LaserTools");
            // As with the byte sender, a null sender drops the frame without error.
            if (sender != null)
            {
                sender.FrameTransform = frameTransform;
                sender.Name = name;
            }
        }

        public static void StartDebugViewer()
        {
        }

        public static void StopDebugViewer()
        {
        }

        private static void UnloadVisualizer()
        {
            // Acts only when a visualizer AppDomain exists, so calling it twice or before any
            // launch does nothing.
            if (s_VisualizerAppDomain != null)
            {
                try
                {
                    // Unload failures, such as threads in the domain that cannot be stopped, are
                    // logged at Debug level and not rethrown.
                    AppDomain.Unload(s_VisualizerAppDomain);
                }
                catch (Exception ex)
                {
                    Serilog.Log.Debug(ex, "could not unload debug visualizer AppDomain.");
                }
                finally
                {
                    // The fields are cleared even when Unload throws, so a later launch starts
                    // from the null state.
                    s_VisualizerAppDomain = null;
                    s_VisualizerAppDomainCancellationSource = null;
                }
            }
        }

        private static void ExecuteVisualizerInProcess()
        {
        }

        private static void ExecuteVisualizerInAppDomain()
        {
            var assemblyFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            string assemblyPath = Path.Combine(assemblyFolder, "MiteVex.EyeshotVisualizer.exe");
            // CodeBase is a file URI, and Path.GetDirectoryName turns its slashes into backslashes
            // while leaving a "file:\" prefix. That prefix is removed so ExecuteAssembly receives
            // a plain path.
            assemblyPath = assemblyPath.Replace(@"file:\", "");
            // The domain is stored in the shared field before the executable starts, so
            // UnloadVisualizer can reach it.
            s_VisualizerAppDomain = AppDomain.CreateDomain($"Temp.DebugVisualizer{default(Guid)}");

            // ExecuteAssembly runs the executable's entry point on the calling thread with an
            // empty argument list and returns only when that entry point exits.
            s_VisualizerAppDomain.ExecuteAssembly(assemblyPath, new string[0]);
        }
    }
}
