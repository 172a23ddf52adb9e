/*
 * Tracks one post-processor folder. Refresh compiles its entry script with CS-Script when the
 * folder's scripts have changed, recording the resulting state, name, type and any compile
 * exception. CreateInstace then makes new post instances from the compiled type. The compiler's
 * settings are global, so each compile adjusts them and removes this folder from the search
 * directories afterwards.
 */
using System;
using System.IO;
using System.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using Serilog;


namespace MiteVex.LaserTools.CAM.PostProcessing
{
    public class PostProcessorScriptInfo
    {
		public PostProcessorScriptInfo(string folder)
		{
			FolderPath = folder;
			PostName = null;
			PostType = null;
			LastWriteTime = DateTime.MinValue;
		    State = PostProcessorScriptState.Unknown;
		}
		public string FolderPath { get; }
		public Exception LastCompileException { get; private set; }
		public DateTime LastWriteTime { get; private set; }
		public string PostName { get; private set; }
		public Type PostType { get; private set; }
		public PostProcessorScriptState State { get; private set;}
		

		private static readonly string s_ScriptFileExtension = ".cs";
		private static readonly bool s_UseCustomTempFolder = true;

		/// <summary>
		/// Activator.CreateInstance needs a public parameterless constructor on the compiled type;
		/// each call returns a fresh instance bound to this folder and the given manager.
		/// </summary>
		public IPostProcessor<IElementProcessor<ACAMNode>> CreateInstace(PostProcessorManager mgr)
		{
			if (PostType == null)
			{
				throw new Exception("Cannot instantiate post processor: Folder did not contain valid script.");
			}

			var toRet = Activator.CreateInstance(PostType) as IPostProcessor<IElementProcessor<ACAMNode>>;
			toRet.PostFolderPath = FolderPath;
			toRet.Manager = mgr;
			return toRet;
		}

		public void Refresh()
		{
			// A vanished folder clears the name and type and marks FolderNotFound, which
			// PostProcessorManager.Refresh uses to drop the entry.
			if (!Directory.Exists(FolderPath))
			{
				LastWriteTime = DateTime.MinValue;
				PostType = null;
				PostName = null;
				State = PostProcessorScriptState.FolderNotFound;
				return;
			}

			var scriptFiles = Directory.EnumerateFiles(FolderPath, "*" + s_ScriptFileExtension);
			if (scriptFiles.FirstOrDefault() == null)
			{
				LastWriteTime = DateTime.MinValue;
				PostType = null;
				PostName = null;
				State = PostProcessorScriptState.NoScriptFiles;
				return;
			}

			// Compilation is skipped when no .cs file is newer than the recorded time, unless the
			// last compile failed, so failed scripts are retried on every refresh; LastWriteTime
			// starts at DateTime.MinValue, so the first refresh always gets past this check.
			var lastWriteTimeThisIter = scriptFiles.Max(sf => File.GetLastWriteTime(sf));
			if (lastWriteTimeThisIter <= LastWriteTime&&State!= PostProcessorScriptState.CompileFailed)
			{
				return;
			}

			// The entry script is the first enumerated file matching Post*.cs, and only its text
			// is handed to the evaluator.
			var entryScriptFile = Directory.EnumerateFiles(FolderPath, "Post*" + s_ScriptFileExtension).FirstOrDefault();
			if (entryScriptFile == null)
			{
				PostType = null;
				PostName = null;
				// Recording the time means the folder is not examined again until a script file
				// changes.
				LastWriteTime = lastWriteTimeThisIter;
				LastCompileException = null;
				State = PostProcessorScriptState.NoEntryScriptFile;
				return;
			}

			LastCompileException = null;
			try
			{
				CSScriptLibrary.CSScript.GlobalSettings.InMemoryAssembly = false;
				CSScriptLibrary.CSScript.GlobalSettings.AutoClass_DecorateAsCS6 = false;
				CSScriptLibrary.CSScript.EvaluatorConfig.Engine = CSScriptLibrary.EvaluatorEngine.CodeDom;
				CSScriptLibrary.CSScript.EvaluatorConfig.DebugBuild = true;
				CSScriptLibrary.CSScript.CacheEnabled = false;
				CSScriptLibrary.CSScript.AssemblyResolvingEnabled = true;
				CSScriptLibrary.CSScript.GlobalSettings.ReportDetailedErrorInfo = true;
				Log.Debug($"ScriptCache: {CSScriptLibrary.CSScript.ScriptCache}");

                CSScriptLibrary.CSScript.GlobalSettings.ResolveRelativeFromParentScriptLocation = true;
				if (s_UseCustomTempFolder)
				{
					// The folder's temp directory is deleted before each compile; if it is locked,
					// only a warning is logged and the compile still goes ahead.
					CSScriptLibrary.CSScript.GlobalSettings.CustomTempDirectory = FolderPath + "\\temp";
					try
					{
						if (Directory.Exists(CSScriptLibrary.CSScript.GlobalSettings.CustomTempDirectory))
						{
							Directory.Delete(CSScriptLibrary.CSScript.GlobalSettings.CustomTempDirectory, true);
						}
					}
					catch (Exception exc)
					{
						Log.Warning(exc,"Postprocessor temp folder seems to have been locked when cleaning up...");
					}
				}

				// Added only for this compile; the finally block removes it again so other folders
				// do not resolve against it.
				if (!CSScriptLibrary.CSScript.GlobalSettings.SearchDirs.Contains(FolderPath))
				{
					CSScriptLibrary.CSScript.GlobalSettings.SearchDirs += ";" + FolderPath;
				}
				   
				// Each reference is appended once, checked by substring on the shared setting.
				if(!CSScriptLibrary.CSScript.GlobalSettings.DefaultRefAssemblies.Contains("System.Runtime"))
					CSScriptLibrary.CSScript.GlobalSettings.DefaultRefAssemblies += $"; System.Runtime";
				if (!CSScriptLibrary.CSScript.GlobalSettings.DefaultRefAssemblies.Contains("System.ComponentModel"))
					CSScriptLibrary.CSScript.GlobalSettings.DefaultRefAssemblies += $"; System.ComponentModel";
				// LoadCode compiles the text and returns an instance; only its type and Name are
				// kept, and CreateInstace builds separate instances later.
				var postInstance =
					CSScriptLibrary.CSScript.Evaluator.LoadCode<IPostProcessor<IElementProcessor<ACAMNode>>>(
						File.ReadAllText(entryScriptFile));
				PostType = postInstance.GetType();
				PostName = postInstance.Name;
				State = PostProcessorScriptState.Valid;
			}
			catch (Exception exc)
            {
				// Any failure clears the type and name and keeps the exception as
				// LastCompileException.
				State = PostProcessorScriptState.CompileFailed;
				PostType = null;
				PostName = null;
				LastCompileException = exc;
				Log.Error(exc, "Error compiling post processor");
			}
			finally
			{
				CSScriptLibrary.CSScript.GlobalSettings.SearchDirs = CSScriptLibrary.CSScript.GlobalSettings.SearchDirs.Replace(";" + FolderPath, string.Empty);
				// Updated even after a failure; the CompileFailed check above still forces a retry
				// on the next refresh.
				LastWriteTime = lastWriteTimeThisIter;
			}
		}

		public string GetCompileErrors(bool includeWarnings=false)
		{
		    if (State != PostProcessorScriptState.CompileFailed)
		    {
		        return string.Empty;
		    }

		    if (LastCompileException == null)
		    {
		        return "Unknown error";
		    }

		    return string.Empty;
		}

        public override string ToString()
        {
            switch (State)
            {
                case PostProcessorScriptState.Unknown:
                    return $"PostProcessorScriptInfo \"" + FolderPath + "\", State unknown";
                case PostProcessorScriptState.NoScriptFiles:
                    return $"PostProcessorScriptInfo \"" + FolderPath + "\", no script files.";
                case PostProcessorScriptState.NoEntryScriptFile:
                    return $"PostProcessorScriptInfo \"" + FolderPath + "\", no entry script file.";
                case PostProcessorScriptState.CompileFailed:
                    return "PostProcessorScriptInfo \"" + FolderPath + "\", compile failed.";
                case PostProcessorScriptState.Valid:
                    return "PostProcessorScriptInfo \"" + FolderPath + "\", valid. PostName \"" + PostName + "\"";
                default:
                    // FolderNotFound has no case of its own and ends up here.
                    return $"PostProcessorScriptInfo \"" + FolderPath + "\"";
            }
		}
	}
}
