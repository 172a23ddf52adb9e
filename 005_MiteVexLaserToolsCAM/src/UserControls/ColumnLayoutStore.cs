using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using MiteVex.LaserTools.Settings;
using Serilog;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Remembers a grid's column layout — the order the columns are shown in, which of
    /// them are hidden, and how wide each one is — between sessions.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Each layout is keyed by a plain string of our own choosing. Each column is
    /// identified by its <c>FieldName</c>, falling back to the column's own <c>Name</c>
    /// for unbound columns.
    /// </para>
    /// <para>
    /// Columns are matched by identity rather than position, in both directions. A restored
    /// layout is therefore safe for a grid to have gained or lost columns since it was
    /// saved: columns the grid no longer has are skipped, and columns it has gained simply
    /// keep their own place and visibility instead of being shuffled by the stored order.
    /// </para>
    /// </remarks>
    public static class ColumnLayoutStore
    {
        private const string FolderName = "ColumnLayouts";

        /// <summary>
        /// Saves every column of the view under the key. A null view saves nothing.
        /// </summary>
        public static void Save(string key, GridView view)
        {
            if (view == null)
            {
                return;
            }

            // Hidden columns are saved as well, so Restore can hide them again and place them
            // after the visible ones.
            Write(key, view.Columns.Cast<GridColumn>().Select(c => new ColumnState
            {
                Key = ColumnKey(c.FieldName, c.Name),
                Visible = c.Visible,
                VisibleIndex = c.VisibleIndex,
                Width = c.Width,
            }));
        }

        /// <summary>
        /// Applies the layout saved under the key. A null view, or a key with no usable layout,
        /// leaves the view unchanged.
        /// </summary>
        public static void Restore(string key, GridView view)
        {
            if (view == null)
            {
                return;
            }

            List<ColumnState> states = Read(key);
            // Empty means no file, an unreadable file or no usable entries. In each case the grid
            // keeps its default layout.
            if (states.Count == 0)
            {
                return;
            }

            // Batches the changes into one repaint. EndUpdate is in finally so the view is never
            // left in update mode when a step throws.
            view.BeginUpdate();
            try
            {
                Dictionary<string, GridColumn> byKey = ByKey(
                    view.Columns.Cast<GridColumn>(),
                    c => ColumnKey(c.FieldName, c.Name));

                var placed = new HashSet<string>(StringComparer.Ordinal);
                // Visible positions are renumbered from 0 in stored order rather than copied from
                // the file. Gaps left by removed columns close up: if 0, 1, 2 were saved and the
                // column at 1 is gone, the rest become 0, 1.
                var visibleIndex = 0;

                foreach (ColumnState state in InStoredOrder(states))
                {
                    if (!byKey.TryGetValue(state.Key, out GridColumn column))
                    {
                        continue; // the grid no longer has this column
                    }

                    // Marks the column as arranged, hidden or not, so the loop below positions
                    // only columns the saved layout never mentioned.
                    placed.Add(state.Key);

                    // A width of 0, also used when the attribute is missing, leaves the column's
                    // current width alone.
                    if (state.Width > 0)
                    {
                        column.Width = state.Width;
                    }

                    // Visibility is set before VisibleIndex, because giving a hidden column an
                    // index would show it again.
                    column.Visible = state.Visible;
                    if (state.Visible)
                    {
                        column.VisibleIndex = visibleIndex++;
                    }
                }

                // Columns the grid has gained since this layout was saved keep their own
                // place; they only take their turn after everything that was arranged.
                foreach (GridColumn column in view.Columns)
                {
                    if (column.Visible && !placed.Contains(ColumnKey(column.FieldName, column.Name)))
                    {
                        column.VisibleIndex = visibleIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not apply the column layout '{Key}'.", key);
            }
            finally
            {
                view.EndUpdate();
            }
        }

        /// <summary>
        /// Saves every column of the tree under the key, as the GridView overload does.
        /// </summary>
        public static void Save(string key, TreeList tree)
        {
            if (tree == null)
            {
                return;
            }

            Write(key, tree.Columns.Cast<TreeListColumn>().Select(c => new ColumnState
            {
                Key = ColumnKey(c.FieldName, c.Name),
                Visible = c.Visible,
                VisibleIndex = c.VisibleIndex,
                Width = c.Width,
            }));
        }

        /// <summary>
        /// Applies the layout saved under the key, with the same rules as the GridView overload.
        /// </summary>
        public static void Restore(string key, TreeList tree)
        {
            if (tree == null)
            {
                return;
            }

            List<ColumnState> states = Read(key);
            if (states.Count == 0)
            {
                return;
            }

            tree.BeginUpdate();
            try
            {
                Dictionary<string, TreeListColumn> byKey = ByKey(
                    tree.Columns.Cast<TreeListColumn>(),
                    c => ColumnKey(c.FieldName, c.Name));

                var placed = new HashSet<string>(StringComparer.Ordinal);
                var visibleIndex = 0;

                foreach (ColumnState state in InStoredOrder(states))
                {
                    if (!byKey.TryGetValue(state.Key, out TreeListColumn column))
                    {
                        continue; // the tree no longer has this column
                    }

                    placed.Add(state.Key);

                    if (state.Width > 0)
                    {
                        column.Width = state.Width;
                    }

                    column.Visible = state.Visible;
                    if (state.Visible)
                    {
                        column.VisibleIndex = visibleIndex++;
                    }
                }

                foreach (TreeListColumn column in tree.Columns)
                {
                    if (column.Visible && !placed.Contains(ColumnKey(column.FieldName, column.Name)))
                    {
                        column.VisibleIndex = visibleIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not apply the column layout '{Key}'.", key);
            }
            finally
            {
                tree.EndUpdate();
            }
        }

        /// <summary>
        /// The saved columns in the order they were displayed, with those that were hidden
        /// at the end — where a column gained since the save would be anyway.
        /// </summary>
        private static IEnumerable<ColumnState> InStoredOrder(IEnumerable<ColumnState> states)
        {
            // Hidden columns report a VisibleIndex of -1, and Read uses -1 when the index is
            // missing, so both sort last. OrderBy is stable, so ties keep file order: stored
            // indices 2, 0, -1, 1 come out as 0, 1, 2, -1.
            return states.OrderBy(s => s.VisibleIndex < 0 ? int.MaxValue : s.VisibleIndex);
        }

        /// <summary>
        /// Indexes the columns by <paramref name="keyOf"/>. Columns without a key are
        /// skipped, and where two columns share a key the first wins.
        /// </summary>
        private static Dictionary<string, T> ByKey<T>(IEnumerable<T> columns, Func<T, string> keyOf)
        {
            var map = new Dictionary<string, T>(StringComparer.Ordinal);
            foreach (T column in columns)
            {
                string key = keyOf(column);
                // A column with no FieldName and no Name cannot be matched, so it is left out and
                // only ever handled as a gained column.
                if (!string.IsNullOrEmpty(key) && !map.ContainsKey(key))
                {
                    map.Add(key, column);
                }
            }

            return map;
        }

        private static string ColumnKey(string fieldName, string name)
        {
            // Unbound columns have no FieldName, so their Name identifies them instead.
            return string.IsNullOrEmpty(fieldName) ? name : fieldName;
        }

        private static string FilePath(string key)
        {
            // The key is used as the file name unchanged, so it must contain only characters valid
            // in a file name.
            return Path.Combine(Constants.LaserToolsAppDataPath, FolderName, key + ".xml");
        }

        private static void Write(string key, IEnumerable<ColumnState> states)
        {
            try
            {
                string path = FilePath(key);
                string folder = Path.GetDirectoryName(path);
                // Creates the layouts folder on first save. Saving overwrites any earlier layout
                // under the same key.
                if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                var document = new System.Xml.Linq.XDocument(
                    new System.Xml.Linq.XElement("columns",
                        states.Where(s => !string.IsNullOrEmpty(s.Key))
                              .Select(s => new System.Xml.Linq.XElement("column",
                                  new System.Xml.Linq.XAttribute("name", s.Key),
                                  new System.Xml.Linq.XAttribute("visible", s.Visible),
                                  new System.Xml.Linq.XAttribute("index", s.VisibleIndex),
                                  new System.Xml.Linq.XAttribute("width", s.Width)))));

                // Write failures are logged and swallowed, so a failed save never interrupts the
                // caller.
                document.Save(path);
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not store the column layout '{Key}'.", key);
            }
        }

        private static List<ColumnState> Read(string key)
        {
            var result = new List<ColumnState>();

            try
            {
                string path = FilePath(key);
                if (!File.Exists(path))
                {
                    return result;
                }

                System.Xml.Linq.XDocument document = System.Xml.Linq.XDocument.Load(path);
                if (document.Root == null)
                {
                    return result;
                }

                foreach (System.Xml.Linq.XElement element in document.Root.Elements("column"))
                {
                    var name = (string)element.Attribute("name");
                    if (string.IsNullOrEmpty(name))
                    {
                        continue;
                    }

                    result.Add(new ColumnState
                    {
                        Key = name,
                        Visible = (bool?)element.Attribute("visible") ?? true,
                        VisibleIndex = (int?)element.Attribute("index") ?? -1,
                        Width = (int?)element.Attribute("width") ?? 0,
                    });
                }
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Could not read the column layout '{Key}'; falling back to the default.", key);
                // Entries read before the failure are discarded, so a half-read file is never
                // applied.
                result.Clear();
            }

            return result;
        }

        /// <summary>
        /// One saved column. VisibleIndex is -1 for a column that was hidden.
        /// </summary>
        private sealed class ColumnState
        {
            public string Key;
            public bool Visible;
            public int VisibleIndex;
            public int Width;
        }
    }
}
