/*
 * Static helpers around a post-processor run: choosing its parameters from project-stored or
 * default settings, recomputing stale move data, and executing the post on a project's CAM
 * elements. Run configures the post with the project, output location and elements, then applies
 * the first setup's initial joint configuration. It then executes the post, writes its output
 * through the manager and returns the written paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;

namespace MiteVex.LaserTools.CAM.PostProcessing
{
	public static class PostProcessorRun
	{
		public static string GetDefaultSettingsPath(IPostProcessor<IElementProcessor<ACAMNode>> post)
		{
			// Null means there is no default settings location, so default.xml is skipped.
			if (post == null || string.IsNullOrEmpty(post.PostFolderPath))
			{
				return null;
			}

			return System.IO.Path.Combine(post.PostFolderPath, "default.xml");
		}

		public static void ApplyStoredOrDefaultParameters(IPostProcessor<IElementProcessor<ACAMNode>> post, CAMSetup setup)
		{
			if (post == null || post.Parameters == null)
			{
				return;
			}

			// Stored settings apply only when the setup names this exact post (ordinal,
			// case-sensitive); the serializer is built from the runtime type of the current
			// Parameters object, so the stored XML must match that type.
			if (setup != null &&
				setup.PostProcessorData != null &&
				string.Equals(setup.PostProcessorName, post.Name, StringComparison.Ordinal))
			{
				try
				{
					using (var reader = setup.PostProcessorData.CreateReader())
					{
						var serializer = new XmlSerializer(post.Parameters.GetType());
						post.Parameters = serializer.Deserialize(reader);
					}

					// Success returns here; a failure falls through to default.xml, and if that is
					// missing or also fails, the existing Parameters stay unchanged.
					return;
				}
				catch (Exception exc)
				{
					Log.Warning(exc, "Post processor project settings could not be restored.");
				}
			}

			var defaultPath = GetDefaultSettingsPath(post);
			if (!string.IsNullOrEmpty(defaultPath) && File.Exists(defaultPath))
			{
				try
				{
					using (var fs = new FileStream(defaultPath, FileMode.Open, FileAccess.Read))
					{
						var serializer = new XmlSerializer(post.Parameters.GetType());
						post.Parameters = serializer.Deserialize(fs);
					}
				}
				catch (Exception exc)
				{
					Log.Warning(exc, "Post processor default settings could not be loaded.");
				}
			}
		}

		public static void PrepareMoveData(Project project)
		{
			if (project?.CAMDefinition == null)
			{
				return;
			}

			var controller = project.Machine?.ActiveController;
			// Move data is recomputed only when it is marked dirty and an active controller
			// exists.
			if (controller != null && project.CAMDefinition.MoveInfoDirty)
			{
				controller.ComputeMoveData(project.CAMDefinition, true);
			}
		}

		public static List<string> Run(
			PostProcessorManager manager,
			IPostProcessor<IElementProcessor<ACAMNode>> post,
			Project project,
			Frame frameOverride,
			string filePath)
		{
			if (manager == null)
			{
				throw new ArgumentNullException(nameof(manager));
			}

			if (post == null)
			{
				throw new ArgumentNullException(nameof(post));
			}

			if (project == null)
			{
				throw new ArgumentNullException(nameof(project));
			}

			var outputFiles = new List<string>();
			var elements = project.CAMDefinition.GetElements<ACAMNode>(true, true);
			// No elements means an empty result: the post is not executed and no files are
			// written.
			if (elements.FirstOrDefault() == null)
			{
				return outputFiles;
			}

			post.CamProject = project;
			post.OutputFolder = System.IO.Path.GetDirectoryName(filePath);
			post.StandardFilename = System.IO.Path.GetFileName(filePath);
			post.SourceElements = elements;
			post.SetVariable("OverrideFrame", frameOverride);

			var setup = project.CAMSetups?.FirstOrDefault();
			// Applied before Execute so the post starts from the first setup's initial joint
			// state.
			setup?.InitialJointConfig.Apply();

			post.Execute();
			manager.WriteOutput(post);

			// The standard file is listed first, followed by every other output resolved against
			// OutputFolder.
			outputFiles.Add(post.FullStandardFilePath);
			if (post.Output != null)
			{
				foreach (var file in post.Output.Keys)
				{
					if (file != post.FullStandardFilePath)
					{
						outputFiles.Add(System.IO.Path.Combine(post.OutputFolder, file));
					}
				}
			}

			return outputFiles;
		}
	}
}
