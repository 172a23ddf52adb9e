/*
 * Keeps one PostProcessorScriptInfo per folder under a post-processor root and writes a post's
 * generated files to disk. Initialise rebuilds the list from scratch without compiling anything.
 * Refresh adds new folders, lets each entry recompile if its scripts changed, and drops entries
 * whose folder is gone. ValidPostProcessors and FailedPostProcessors filter that list by state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core;
using Serilog;

namespace MiteVex.LaserTools.CAM.PostProcessing
{
    public class PostProcessorManager
    {
        public PostProcessorManager(IApplication app)
        {
            Application = app;
            PostProcessorScriptInfos = new List<PostProcessorScriptInfo>();
        }

        public Project ActiveProject { get; set; }
        public IApplication Application { get; }
        public IEnumerable<PostProcessorScriptInfo> FailedPostProcessors => PostProcessorScriptInfos
            .Where(ppi => ppi.State == PostProcessorScriptState.CompileFailed);
        public string PostProcessorFolder { get; private set; }
        public List<PostProcessorScriptInfo> PostProcessorScriptInfos { get; }
        public IEnumerable<PostProcessorScriptInfo> ValidPostProcessors => PostProcessorScriptInfos
            .Where(ppi => ppi.State == PostProcessorScriptState.Valid);

        /// <summary>
        /// Entries start in the Unknown state; nothing is compiled until Refresh runs.
        /// </summary>
        public void Initialise(string postprocessorFolder)
        {
            PostProcessorFolder = postprocessorFolder;
            PostProcessorScriptInfos.Clear();

            // Paths ending in \temp are skipped because PostProcessorScriptInfo uses a temp folder
            // inside each post folder as its compile directory; the root itself is inserted first
            // so scripts placed directly in it are found too.
            var allSubfolders = Directory.EnumerateDirectories(PostProcessorFolder, "*", SearchOption.AllDirectories).Where(d => !d.EndsWith(@"\temp", StringComparison.InvariantCultureIgnoreCase)).ToList();
            allSubfolders.Insert(0, PostProcessorFolder);

            foreach (var folder in allSubfolders)
            {
                var postScriptInfo = new PostProcessorScriptInfo(folder);
                PostProcessorScriptInfos.Add(postScriptInfo);
            }
        }

        public void Refresh()
        {
            var allSubfolders = Directory.EnumerateDirectories(PostProcessorFolder, "*", SearchOption.AllDirectories).Where(d => !d.EndsWith(@"\temp", StringComparison.InvariantCultureIgnoreCase)).ToList();
            allSubfolders.Insert(0, PostProcessorFolder);
            foreach (var subfolder in allSubfolders)
            {
                // Folder paths are compared case-insensitively, so a folder differing only in
                // casing is not added a second time.
                if (!PostProcessorScriptInfos.Any(ppsi => string.Compare(ppsi.FolderPath, subfolder, true) == 0))
                {
                    PostProcessorScriptInfos.Add(new PostProcessorScriptInfo(subfolder));
                }
            }

            foreach (var psi in PostProcessorScriptInfos)
            {
                psi.Refresh();
            }

            // Removal comes after the per-entry refresh because only that refresh sets
            // FolderNotFound for a deleted folder.
            PostProcessorScriptInfos.RemoveAll(ppsi => ppsi.State == PostProcessorScriptState.FolderNotFound);
        }

        public void WriteOutput(IPostProcessor<IElementProcessor<ACAMNode>> post)
        {
            try
            {
                // Existing files are deleted and rewritten; the standard file's lines come from
                // the Output entry keyed by its full path, and every other key is combined with
                // OutputFolder.
                if (File.Exists(post.FullStandardFilePath))
                {
                    File.Delete(post.FullStandardFilePath);
                }

                File.WriteAllLines(post.FullStandardFilePath, post.Output[post.FullStandardFilePath]);
                foreach (var kvp in post.Output)
                {
                    if (kvp.Key != post.FullStandardFilePath)
                    {
                        var outputFullPath = System.IO.Path.Combine(post.OutputFolder, kvp.Key);
                        if (File.Exists(outputFullPath))
                        {
                            File.Delete(outputFullPath);
                        }

                        File.WriteAllLines(outputFullPath, kvp.Value);
                    }
                }
            }
            catch (Exception excep)
            {
                // Any failure while writing is rethrown as one exception with the original kept as
                // the inner exception.
                throw new Exception("Error while writing PostProcessor output.", excep);
            }
        }
    }
}
