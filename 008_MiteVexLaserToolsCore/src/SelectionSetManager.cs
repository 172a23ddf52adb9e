/*
 * Keeps named snapshots of selected Eyeshot items for a DocumentModel and puts them back on
 * request. SelectionSet copies the given items into its own list when created, so later changes to
 * the source collection don't alter the stored list. SelectionSetManager keeps sets in a
 * NamedObjectCollection and throws on a duplicate name when saving. Activating a set replaces the
 * viewport's current selection with the stored items.
 */
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core.Collections;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core
{
    public class SelectionSet : ANamedObject
    {
        public IEnumerable<devDept.Eyeshot.SelectedItem> SelectionSetEntities;

        public SelectionSet(string sName, IEnumerable<devDept.Eyeshot.SelectedItem> ents) : base(sName)
        {
            SelectionSetEntities = ents.ToList();
        }
    }

    public class SelectionSetManager
    {
        DocumentModel m_Viewport;

        /// <summary>
        /// The viewport must not be null, since every selection operation goes through its
        /// SelectionMgr.
        /// </summary>
        internal SelectionSetManager(DocumentModel viewport)
        {
            if (viewport == null)
                throw new ArgumentNullException();
            SelectionSets = new NamedObjectCollection<SelectionSet>();
            m_Viewport = viewport;
        }

        public NamedObjectCollection<SelectionSet> SelectionSets { get; private set; }

  
        public bool ActivateSelectionSetByName(string selectionSetName)
        {
            SelectionSet ss;
            if (SelectionSets.TryGetObject(selectionSetName, out ss))
            {

                // Clearing first makes the selection exactly the stored set rather than a union
                // with what was selected.
                m_Viewport.SelectionMgr.ClearSelection(false, true);
                m_Viewport.SelectionMgr.AddToSelection(ss.SelectionSetEntities, true, true);
                return true;
            }
            // An unknown name leaves the current selection untouched.
            return false;
        }

        public void SaveSelectionSet(string sName, IEnumerable<devDept.Eyeshot.SelectedItem> ents)
        {
            if (SelectionSets.Contains(sName))
                throw new ArgumentException("SelectionSet with name \"" + sName + "\" already exists.");

            var ss = new SelectionSet(sName, ents);
            SelectionSets.Add(ss);
        }
        public void SaveCurrentSelection(string name)
        {
            // An empty selection is ignored before the duplicate-name check, so saving nothing
            // under an existing name does not throw.
            if (m_Viewport.SelectionMgr.CurrentSelection.Count == 0)
            {
                // no current selection
                return;
            }

            if (SelectionSets.Contains(name))
                throw new ArgumentException("SelectionSet with name \"" + name + "\" already exists.");

            // The SelectionSet constructor copies CurrentSelection, so later selection changes
            // don't affect the saved set.
            var ss = new SelectionSet(name, m_Viewport.SelectionMgr.CurrentSelection);
            SelectionSets.Add(ss);

        }
    }


}
