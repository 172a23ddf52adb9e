/*
 * Base for collections of one feature type in a project, keeping the collection and the project
 * document's feature list in step. The base FeatureCollection events drive this. Added items are
 * inserted into the document next to their neighbours in collection order, and removals and
 * replacements are forwarded to the project's features. Rebuild refills the collection from
 * document features of type T with mirroring switched off, so nothing is written back while the
 * document is being read. Subclasses override AddNew to create items and then add them through Add
 * or AddItem.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAM.Features;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace MiteVex.LaserTools.CAM
{
    public abstract class ProjectItemCollection<T> : FeatureCollection<T> where T : AFeature
    {
        /// <summary>
        /// While true, all three event handlers return at once; Rebuild sets it around its refill.
        /// </summary>
        protected bool m_DisableProjectFeatureUpdates = false;
        private bool m_Disposed;

        protected ProjectItemCollection(Project p)
            : base(p.Doc, p.Doc)
        {
            Project = p;

            // The collection listens to its own base events, so every change made through the
            // collection API is mirrored outward unless suppressed.
            FeaturesRemoved += ProjectItemCollection_FeaturesRemoved;
            FeaturesAdded += ProjectItemCollection_FeaturesAdded;
            FeaturesReplaced += ProjectItemCollection_FeatureReplaced;
        }

        public Project Project { get; protected set; }

        public string OpenFileDialogPath { get; set; }

        public bool Disposed
        {
            get { return m_Disposed; }
        }

        public virtual void AddNew(bool autoActivate) { }
        public virtual void AddNew(string path, bool autoActivate) { }
        /// <summary>
        /// Any removal or addition events raised by Clear and AddItem here are not pushed back to
        /// the project or the document.
        /// </summary>
        internal void Rebuild()
        {
            m_DisableProjectFeatureUpdates = true;
            this.Clear();

            foreach (var item in Doc.Features.OfType<T>())
            {
                this.AddItem(item);
            }

            m_DisableProjectFeatureUpdates = false;
        }

        private void ProjectItemCollection_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            if (m_DisableProjectFeatureUpdates)
                return;

            // Each added feature is paired with its collection index and sorted by index. Lower
            // slots are then placed first, so later items can find them as neighbours. Entries
            // that are not T become null and are skipped on insertion.
            List<(T, int)> items = new List<(T, int)>();
            for (int i = 0; i < e.Features.Count; ++i)
            {
                items.Add((e.Features[i] as T, e.Indices[i]));
            }

            items.Sort((a, b) => a.Item2.CompareTo(b.Item2));

            foreach (var item in items)
            {
                InsertFeatureToDoc(item.Item1, item.Item2);
            }
        }

        /// <summary>
        /// Places a feature in the document relative to its neighbours in collection order.
        /// Example: in [A, B, C] with B new at index 1, if C is at document index 5, B goes to 5,
        /// before C. Otherwise, if A is at 2, B goes to 3, after A. If neither is in the document,
        /// B is appended.
        /// </summary>
        private void InsertFeatureToDoc(T feature, int index)
        {
            if (feature is null)
                return;

            int idx = -1;
            for (int i = index + 1; i < FeaturesInOrder.Count; i++) // Attempt to add before another item
            {
                var nextFeature = FeaturesInOrder[i];
                idx = Doc.Features.IndexOf(nextFeature);
                if (idx >= 0)
                    break;
            }

            if (idx >= 0)
            {
                Doc.Features.InsertAt(feature, idx);
                return;
            }
            else
            {
                for (int i = index - 1; i >= 0; i--) // Attempt to add after the last item
                {
                    var prevItem = FeaturesInOrder[i];
                    idx = Doc.Features.IndexOf(prevItem);
                    if (idx >= 0)
                    {
                        idx++;
                        break;
                    }
                }
            }

            if (idx >= 0)
            {
                Doc.Features.InsertAt(feature, idx);
                return;
            }

            Doc.Features.Add(feature);
        }

        private void ProjectItemCollection_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            if (m_DisableProjectFeatureUpdates)
                return;

            // Removals go to the project's feature list rather than directly to the document.
            Project.Features.Remove(e.Features);
        }

        private void ProjectItemCollection_FeatureReplaced(object sender, FeatureReplacedEventArgs e)
        {
            if (m_DisableProjectFeatureUpdates)
                return;

            Project.Features.Replace(e.OldFeatures, e.NewFeatures);
        }

        /// <summary>
        /// The colour is set only when overrideColor has a value and resetColor is true; the item
        /// is added in every case.
        /// </summary>
        protected virtual T AddItem(T item, Color? overrideColor = null, bool resetColor = false)
        {
            Add(item);
            if (overrideColor.HasValue & resetColor)
            {
                item.Entities.SetEntityColor(overrideColor.Value, devDept.Eyeshot.Entities.colorMethodType.byEntity);
            }
            return item;
        }

        /// <summary>
        /// The m_Disposed guard means the base is disposed only once, however often Dispose is
        /// called. Project is cleared before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!m_Disposed)
            {
                Project = null;
                base.Dispose(disposing);

                m_Disposed = true;
            }
        }
    }
}
