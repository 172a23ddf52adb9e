using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;
using Serilog;

namespace MiteVex.LaserTools.AppCore
{
    // =============================================================================================
    /// <summary>
    /// The most recently used files, newest first, kept in a text file in the application data
    /// folder and shown as a list of links in a panel of the ribbon's application menu. Choosing one
    /// raises FileSelected.
    /// </summary>
    // =============================================================================================
    public class MruFileList
    {
        public delegate void FileSelectedEventHandler(FileInfo file_info);

        public event FileSelectedEventHandler FileSelected;

        private static readonly string s_ListPath = Path.Combine(Settings.Constants.LaserToolsAppDataPath, "RecentFiles.txt");

        private readonly RibbonControl m_Ribbon;
        private readonly PanelControl m_Panel;
        private readonly int m_MaxEntries;
        private readonly List<string> m_Files;

        public MruFileList(RibbonControl ribbon, PanelControl panel, int maxEntries)
        {
            m_Ribbon = ribbon;
            m_Panel = panel;
            m_MaxEntries = maxEntries;
            m_Files = ReadList().Take(maxEntries).ToList();
            ShowFiles();
        }

        /// <summary>
        /// The files, newest first.
        /// </summary>
        public IReadOnlyList<string> Files => m_Files;

        /// <summary>
        /// Puts the file at the top of the list (once), drops the oldest past the maximum, and saves
        /// the list.
        /// </summary>
        public void AddFile(string path)
        {
            if (String.IsNullOrEmpty(path)) return;
            string full = Path.GetFullPath(path);
            m_Files.RemoveAll(f => String.Equals(f, full, StringComparison.OrdinalIgnoreCase));
            m_Files.Insert(0, full);
            if (m_Files.Count > m_MaxEntries)
                m_Files.RemoveRange(m_MaxEntries, m_Files.Count - m_MaxEntries);
            WriteList(m_Files);
            ShowFiles();
        }

        /// <summary>
        /// The folder of the newest recent file of the document type (Unknown or Any: of any type);
        /// the documents folder when there is none.
        /// </summary>
        public static string GetLatestFileDirectory(DocTypes docType)
        {
            foreach (string file in ReadList())
            {
                string ext = Path.GetExtension(file).ToLower();
                if (!FileHelper.ExtensionsToFileTypes.TryGetValue(ext, out FileTypes fileType)) continue;
                DocTypes fileDocType = FileHelper.FileTypesToDocTypes[fileType];
                if (((docType & fileDocType) != 0 || docType == fileDocType) && Directory.Exists(Path.GetDirectoryName(file)))
                    return Path.GetDirectoryName(file);
            }
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        /// <summary>
        /// The newest recent files that still exist, at most maxCount of them.
        /// </summary>
        public static List<FileInfo> GetFileList(int maxCount)
        {
            return ReadList().Where(File.Exists).Take(maxCount).Select(f => new FileInfo(f)).ToList();
        }

        private static IEnumerable<string> ReadList()
        {
            try
            {
                if (File.Exists(s_ListPath))
                    return File.ReadAllLines(s_ListPath).Where(l => !String.IsNullOrWhiteSpace(l)).ToList();
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Recent files list not read");
            }
            return new List<string>();
        }

        private static void WriteList(IEnumerable<string> files)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(s_ListPath));
                File.WriteAllLines(s_ListPath, files);
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Recent files list not saved");
            }
        }

        private void ShowFiles()
        {
            if (m_Panel == null) return;
            m_Panel.SuspendLayout();
            m_Panel.Controls.Clear();
            for (int i = m_Files.Count - 1; i >= 0; i--)
            {
                var info = new FileInfo(m_Files[i]);
                var link = new LinkLabel
                {
                    Text = info.Name,
                    Dock = DockStyle.Top,
                    AutoSize = true,
                    Tag = info,
                };
                link.LinkClicked += (s, e) =>
                {
                    FileSelected?.Invoke((FileInfo)((LinkLabel)s).Tag);
                };
                m_Panel.Controls.Add(link);
            }
            m_Panel.ResumeLayout(true);
        }
    }
}
