/*
 * Keeps a snapshot of each attachable's frame and parent, so a set of attachments can be captured
 * with Update and restored later with Apply. An attached entry stores its frame relative to the
 * parent, and a detached entry stores its local frame. Each tracked attachable's Attachment events
 * are subscribed. When AutoUpdate is on, the handlers keep the snapshot in step with live changes;
 * when it is off, the snapshot stays as captured. Remove, Clear and Dispose unsubscribe the
 * handlers, which releases the references those events hold to this dictionary.
 */
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM
{
    public class AttachmentDictionary : IDisposable
    {
        private bool m_Disposed;
        /// <summary>
        /// Both dictionaries share one key set. Every add, remove and clear touches both, and
        /// Attachments and Apply index m_Parents with keys taken from m_Frames.
        /// </summary>
        private Dictionary<IAttachable, Frame> m_Frames = new Dictionary<IAttachable, Frame>();
        private Dictionary<IAttachable, IGlobalFrameProvider> m_Parents = new Dictionary<IAttachable, IGlobalFrameProvider>();

        public AttachmentDictionary() { }

        public AttachmentDictionary(IEnumerable<IAttachable> attachables)
        {
            Add(attachables);
        }

        public AttachmentDictionary(AttachmentDictionary other)
        {
            // AutoUpdate is copied here. The parameterless and enumerable constructors leave it
            // false.
            this.AutoUpdate = other.AutoUpdate;

            foreach (var kvp in other.m_Frames)
            {
                // Frames are copied so that later edits to the source's frame objects cannot reach
                // this snapshot. Parents are shared by reference, and this instance subscribes its
                // own handlers.
                this.m_Frames[kvp.Key] = kvp.Value.Copy();
                this.m_Parents[kvp.Key] = other.m_Parents[kvp.Key];
                kvp.Key.Attachment.AttachedToChanged += Attachment_AttachedToChanged;
                kvp.Key.Attachment.RelativeFrameChanged += Attachment_RelativeFrameChanged;
            }
        }

        public bool AutoUpdate { get; set; }

        /// <summary>
        /// Builds a new list on each access, so editing the list leaves the dictionary unchanged.
        /// </summary>
        public List<(IAttachable att, Frame relativeFrame, IGlobalFrameProvider parent)> Attachments => m_Frames
            .Select(kvp => (kvp.Key, kvp.Value, m_Parents[kvp.Key]))
            .ToList();

        public bool ContainsKey(IAttachable att) => m_Parents.ContainsKey(att);

        public bool TryGetParent(IAttachable att, out IGlobalFrameProvider parent) => m_Parents.TryGetValue(att, out parent);

        public bool TryGetRelativeFrame(IAttachable att, out Frame relativeFrame) => m_Frames.TryGetValue(att, out relativeFrame);

        public void Update()
        {
            // The loop runs over a snapshot because it overwrites entries of m_Frames inside the
            // loop.
            foreach (var kvp in m_Frames.ToList())
            {
                var att = kvp.Key;
                var parent = att.Attachment.AttachedTo;
                // Which frame is stored depends on the live parent. For example, an attachable
                // under a link stores its link-relative frame, and the same attachable detached
                // stores its LocalFrame.
                if (parent != null)
                    m_Frames[att] = att.Attachment.RelativeFrame.Copy();
                else
                    m_Frames[att] = att.LocalFrame.Copy();
                m_Parents[att] = parent;
            }
        }

        public void Apply()
        {
            // The loop runs over a snapshot because AttachTo and SetRelativeFrame raise events.
            // With AutoUpdate on, the handlers write into m_Frames while the loop runs.
            foreach (var kvp in m_Frames.ToList())
            {
                var att = kvp.Key;
                var parent = m_Parents[att];

                if (parent != null)
                {
                    // Attaching comes first because SetRelativeFrame is ignored while no link
                    // exists. If the parent is unchanged, AttachTo is a no-op and only the frame
                    // is set.
                    att.Attachment.AttachTo(parent);
                    att.Attachment.SetRelativeFrame(kvp.Value);
                }
                else
                {
                    att.Attachment.Detach();
                    // The frame is copied so the attachable never holds the stored object, which
                    // keeps the snapshot reusable across repeated Apply calls.
                    att.LocalFrame = kvp.Value.Copy();
                }
            }
        }

        public void Add(IAttachable attachable)
        {
            // Unsubscribing before subscribing again keeps exactly one handler pair per
            // attachable. Adding the same attachable twice would otherwise run each handler twice
            // per event.
            if (m_Frames.ContainsKey(attachable))
            {
                attachable.Attachment.AttachedToChanged -= Attachment_AttachedToChanged;
                attachable.Attachment.RelativeFrameChanged -= Attachment_RelativeFrameChanged;
            }

            // The relative frame is preferred; an attachable without a link falls back to a copy
            // of its local frame.
            if (attachable.Attachment.RelativeFrame != null)
                m_Frames[attachable] = attachable.Attachment.RelativeFrame.Copy();
            else
                m_Frames[attachable] = attachable.LocalFrame.Copy();
            m_Parents[attachable] = attachable.Attachment.AttachedTo;

            attachable.Attachment.AttachedToChanged += Attachment_AttachedToChanged;
            attachable.Attachment.RelativeFrameChanged += Attachment_RelativeFrameChanged;
        }

        public void Add(IAttachable attachable, Frame relativeFrame, IGlobalFrameProvider parent)
        {
            if (m_Frames.ContainsKey(attachable))
            {
                attachable.Attachment.AttachedToChanged -= Attachment_AttachedToChanged;
                attachable.Attachment.RelativeFrameChanged -= Attachment_RelativeFrameChanged;
            }

            m_Frames[attachable] = relativeFrame.Copy();
            m_Parents[attachable] = parent;

            attachable.Attachment.AttachedToChanged += Attachment_AttachedToChanged;
            attachable.Attachment.RelativeFrameChanged += Attachment_RelativeFrameChanged;
        }

        /// <summary>
        /// The sender is the Attachment, and its Attachable is the key. Whether the relative or
        /// local frame is stored follows the current parent, as in Update.
        /// </summary>
        private void Attachment_RelativeFrameChanged(object sender, EventArgs e)
        {
            if (!AutoUpdate)
                return;

            var att = sender as Attachment;
            if (att.AttachedTo != null)
                m_Frames[att.Attachable] = att.RelativeFrame.Copy();
            else
                m_Frames[att.Attachable] = att.Attachable.LocalFrame.Copy();
        }

        /// <summary>
        /// Only the parent is recorded here. The AttachedTo setter raises RelativeFrameChanged
        /// immediately afterwards, and that handler refreshes the frame entry.
        /// </summary>
        private void Attachment_AttachedToChanged(object sender, EventArgs e)
        {
            if (!AutoUpdate)
                return;

            var att = sender as Attachment;
            m_Parents[att.Attachable] = att.AttachedTo;
        }

        public void Add(IEnumerable<IAttachable> attachables)
        {
            foreach (IAttachable att in attachables)
                Add(att);
        }

        /// <summary>
        /// An attachable that is not tracked is ignored.
        /// </summary>
        public void Remove(IAttachable attachable)
        {
            if (!m_Frames.ContainsKey(attachable))
                return;

            m_Frames.Remove(attachable);
            m_Parents.Remove(attachable);
            attachable.Attachment.AttachedToChanged -= Attachment_AttachedToChanged;
            attachable.Attachment.RelativeFrameChanged -= Attachment_RelativeFrameChanged;
        }

        public void Remove(IEnumerable<IAttachable> attachables)
        {
            foreach (IAttachable att in attachables)
                Remove(att);
        }

        public void Clear()
        {
            foreach (var kvp in m_Frames)
            {
                kvp.Key.Attachment.AttachedToChanged -= Attachment_AttachedToChanged;
                kvp.Key.Attachment.RelativeFrameChanged -= Attachment_RelativeFrameChanged;
            }
            m_Frames.Clear();
            m_Parents.Clear();
        }

        /// <summary>
        /// An entry whose attachable cannot be resolved is dropped. A parent that resolves to null
        /// is stored as is, so Apply then detaches the attachable and uses the stored frame as its
        /// local frame.
        /// </summary>
        public AttachmentDictionary(XElement elmt, FeatureSerializationContext ctx, CAMDefinitionSerializationContext defCtx)
        {
            AutoUpdate = elmt.BoolAttribute("AutoUpdate");
            var attachments = elmt.Elements("Attachment");

            foreach (var eAttachment in attachments)
            {
                var attachable = Attachment.AttachableFromXElement(eAttachment.Element("Attachable"), ctx, defCtx);
                if (attachable != null)
                {
                    var parent = Attachment.FrameProviderFromXElement(eAttachment.Element("Parent"), ctx, defCtx);
                    var relFrame = Frame.FromXElement(eAttachment.Element("Frame"));
                    this.m_Frames[attachable] = relFrame;
                    this.m_Parents[attachable] = parent;

                    attachable.Attachment.AttachedToChanged += Attachment_AttachedToChanged;
                    attachable.Attachment.RelativeFrameChanged += Attachment_RelativeFrameChanged;
                }
            }
        }

        /// <summary>
        /// Each entry becomes an Attachment element with Attachable, Parent and Frame children, the
        /// layout the XML constructor reads. A null parent writes a Parent element with no
        /// attributes, which FrameProviderFromXElement reads back as null.
        /// </summary>
        public XElement ConvertToXElement(string name, FeatureSerializationContext ctx, CAMDefinitionSerializationContext defCtx)
        {
            XElement elmt = new XElement(name);

            foreach (var kvp in m_Frames)
            {
                XElement eAttachment = new XElement("Attachment");
                eAttachment.Add(Attachment.ConvertToXElement("Attachable", kvp.Key, ctx, defCtx));
                eAttachment.Add(Attachment.ConvertToXElement("Parent", m_Parents[kvp.Key], ctx, defCtx));
                eAttachment.Add(kvp.Value.ToXElement("Frame"));
                elmt.Add(eAttachment);
            }

            elmt.SetAttributeValue("AutoUpdate", AutoUpdate);

            return elmt;
        }

        /// <summary>
        /// The handlers are unsubscribed first, while the keys are still available. After that the
        /// dictionaries are set to null, so any later member call that touches them throws.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!m_Disposed)
            {
                if (disposing)
                {
                    foreach (var kvp in m_Frames)
                    {
                        kvp.Key.Attachment.AttachedToChanged -= Attachment_AttachedToChanged;
                        kvp.Key.Attachment.RelativeFrameChanged -= Attachment_RelativeFrameChanged;
                    }
                    m_Frames.Clear();
                    m_Frames = null;
                    m_Parents.Clear();
                    m_Parents = null;
                }
                m_Disposed = true;
            }
        }
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
