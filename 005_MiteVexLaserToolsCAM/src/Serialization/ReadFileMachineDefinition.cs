/*
 * Loads a machine definition as an Eyeshot read job in two steps. DoWork resolves the file name
 * against the search directories and adds a rooted file's own directory to them. It then builds
 * the Machine from the file and gathers its model blocks into the reader's Blocks. AddToDocument,
 * called after DoWork, appends the result to the viewport and inserts those blocks into the
 * document. It also registers the machine as a feature, builds each controller's origins and
 * redraws.
 */
using devDept.Eyeshot.Control;
using devDept.Serialization;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

using DevEnt = devDept.Eyeshot.Entities;
using REntities = MiteVex.LaserTools.Core.Entities;

namespace MiteVex.LaserTools.CAM.Serialization
{
	public class ReadFileMachineDefinition : devDept.Eyeshot.Translators.ReadFile
	{
		private List<KinematicModelFeature> m_OldMachineFeatures;

		private List<string> m_SearchDirs;

		public ReadFileMachineDefinition(Project prj, string fileName, List<string> searchDirs, bool headerOnly = false)
			: base(fileName, new Core.Serialization.FileSerializer(), headerOnly)
		{
			Project = prj;
			m_SearchDirs = searchDirs;
		}

		public Project Project { get; }

		public Machine ResultMachine { get; private set; }

		public void AddToDocument()
		{
			AppendTo(Project.Viewport);

			Project.Doc.InsertLoadedBlocks(Blocks, false);

			Project.Features.Add(ResultMachine);
			foreach (var mc in ResultMachine.Controllers)
			{
				mc.Value.BuildOrigins(Project);
			}

			Project.Viewport.Entities.Regen();
			Project.Viewport.Invalidate();
		}

		public override void DoWork(IProgress<devDept.WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
		{
			if (Project.Machine?.ModelFeature == null)
			{
				m_OldMachineFeatures = new List<KinematicModelFeature>();
			}
			else
			{
				m_OldMachineFeatures = new List<KinematicModelFeature> { Project.Machine.ModelFeature };
			}

			if (string.IsNullOrEmpty(FileName))
			{
				throw new Exception("No file selected.");
			}

			if (m_SearchDirs != null && m_SearchDirs.Count > 0)
			{
				// Resolution runs only with a non-empty search list; otherwise the name is used as
				// given.
				FileName = Core.Util.FileUtil.ResolvePath(FileName, m_SearchDirs);
			}
			if (System.IO.Path.IsPathRooted(FileName))
			{
				if (m_SearchDirs == null)
				{
					m_SearchDirs = new List<string>();
				}
				var fileDir = System.IO.Path.GetDirectoryName(FileName);
				// Directories are compared ignoring case, so the same folder is not added twice.
				if (!m_SearchDirs.Any(sd => string.Compare(sd, fileDir, true) == 0))
				{
					m_SearchDirs.Add(fileDir);
				}
			}

			// The Machine receives the extended search list, which includes the file's own
			// directory.
			ResultMachine = new Machine(FileName, Project, m_SearchDirs);

			// These blocks are what AddToDocument later inserts into the document.
			Blocks.AddRange(ResultMachine.ModelFeature.Blocks);
		}
	}
}
