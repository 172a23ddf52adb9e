/*
 * Ties one attachable object to a parent frame provider through a FixedTransformationLink, and
 * saves and restores that tie as XML. All attach and detach calls go through the private
 * AttachedTo setter. The setter tears down the old link, builds and activates a new one, then
 * raises AttachedToChanged followed by RelativeFrameChanged. Enable and Disable only switch the
 * current link on or off. The static converters write a provider or attachable as an element whose
 * Parent, CAMNode and name attributes the FromXElement readers resolve back through the
 * serialization contexts.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM
{
    /// <summary>
    /// Holds at most one link at a time. m_Link and m_AttachedTo are set together in SetParent and
    /// cleared together in ClearParent, so both are null whenever the attachable is free.
    /// </summary>
    public class Attachment
    {
        private IAttachable m_Attachable;
        /// <summary>
        /// Starts true. SetParent activates each new link without consulting this flag.
        /// </summary>
        private bool m_Enabled = true;
        private IGlobalFrameProvider m_AttachedTo;
        private FixedTransformationLink m_Link;

        public Attachment(IAttachable transformable)
        {
            m_Attachable = transformable;
            m_AttachedTo = null;
            m_Link = null;
        }

        public IAttachable Attachable => m_Attachable;
        public IGlobalFrameProvider AttachedTo
        {
            get => m_AttachedTo;
            private set
            {
                // This is a reference comparison. Reattaching to the current parent returns here,
                // raises no events and keeps the current relative frame.
                if (m_AttachedTo == value)
                    return;

                // The old link is deactivated and disposed before the new one is built, so the
                // child is never driven by two links. Detaching passes null, which leaves no link
                // but still raises both events.
                ClearParent();
                SetParent(value);
                AttachedToChanged?.Invoke(this, EventArgs.Empty);
                RelativeFrameChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Null while detached, because only SetParent creates a link.
        /// </summary>
        public Frame RelativeFrame => m_Link?.RelativeFrame;

        public event EventHandler AttachedToChanged;
        public event EventHandler RelativeFrameChanged;

        /// <summary>
        /// The flag goes to the link's Activate. With no parent, only m_Enabled changes and the
        /// next SetParent activates its new link anyway.
        /// </summary>
        public void Enable(bool keepChildWorldPosition = true)
        {
            if (m_Enabled)
                return;

            m_Link?.Activate(keepChildWorldPosition);
            m_Enabled = true;
        }

        public void Disable()
        {
            if (!m_Enabled)
                return;

            m_Link?.Deactivate();
            m_Enabled = false;
        }

        /// <summary>
        /// Ignored while detached, and no event is raised then. Callers must attach first, which is
        /// why AttachmentDictionary.Apply calls AttachTo before this.
        /// </summary>
        public void SetRelativeFrame(Frame f, bool apply = true)
        {
            if (m_Link == null)
                return;

            m_Link.SetRelativeFrame(f, apply);
            RelativeFrameChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Detach()
        {
            AttachedTo = null;
        }

        public void AttachTo(Link link)
        {
            AttachedTo = link;
        }
        public void AttachTo(AttachPoint attachPoint)
        {
            AttachedTo = attachPoint;
        }
        public void AttachTo(Origin org)
        {
            AttachedTo = org;
        }
        public void AttachTo(ACAMComponent component)
        {
            AttachedTo = component;
        }
        /// <summary>
        /// Every overload assigns AttachedTo, so each gets the same equality check, link
        /// replacement and pair of events.
        /// </summary>
        public void AttachTo(IGlobalFrameProvider provider)
        {
            AttachedTo = provider;
        }

        private void ClearParent()
        {
            if (m_Link != null)
            {
                m_Link.Deactivate();
                m_Link.Dispose();
                m_Link = null;
            }
            m_AttachedTo = null;
        }
        private void SetParent(IGlobalFrameProvider parent)
        {
            if (parent == null)
                return;

            // Activate(true) uses the same true value that Enable passes as
            // keepChildWorldPosition.
            m_Link = new FixedTransformationLink(parent, m_Attachable);
            m_Link.Activate(true);
            m_AttachedTo = parent;
        }

        /// <summary>
        /// RelativeFrame is written only while attached. A detached attachment yields a Parent
        /// element with no attributes.
        /// </summary>
        public XElement ConvertToXElement(string name, FeatureSerializationContext ctx, CAMDefinitionSerializationContext camDefCtx)
        {
            XElement elmt = new XElement(name);
            elmt.SetAttributeValue("Enabled", m_Enabled);

            if (RelativeFrame != null)
                elmt.Add(RelativeFrame.ToXElement("RelativeFrame"));

            elmt.Add(ConvertToXElement("Parent", AttachedTo, ctx, camDefCtx));
            elmt.Add(ConvertToXElement("Child", Attachable, ctx, camDefCtx));

            return elmt;
        }

        public static XElement ConvertToXElement(string name, IGlobalFrameProvider p, FeatureSerializationContext ctx, CAMDefinitionSerializationContext camDefCtx)
        {
            XElement elmt = new XElement(name);

            // The first matching case wins. A Link, AttachPoint or Origin stores the name plus its
            // owning component or machine as Parent. Any other provider, or null, yields an
            // element with no attributes.
            switch (p)
            {
                case Link l:
                    elmt.SetAttributeValue("LinkName", l.Name);
                    elmt.SetAttributeValue("Parent", ctx.Features[l.Model.ParentComponent]);
                    break;
                case AttachPoint apt:
                    elmt.SetAttributeValue("AttachPointName", apt.Name);
                    elmt.SetAttributeValue("Parent", ctx.Features[apt.Model.ParentComponent]);
                    break;
                case Origin o:
                    elmt.SetAttributeValue("OriginName", o.Name);
                    elmt.SetAttributeValue("ControllerName", o.Controller.Name);
                    elmt.SetAttributeValue("Parent", ctx.Features[o.Controller.Machine]);
                    break;
                case ACAMComponent c:
                    elmt.SetAttributeValue("Parent", ctx.Features[c]);
                    break;
            }

            return elmt;
        }
        public static XElement ConvertToXElement(string name, IAttachable p, FeatureSerializationContext ctx, CAMDefinitionSerializationContext camDefCtx)
        {
            XElement elmt = new XElement(name);

            switch (p)
            {
                // ACAMParentNode is tested before AFeature. CAM nodes are recorded through
                // camDefCtx under CAMNode, and features through ctx.Features under Parent.
                case ACAMParentNode n:
                    elmt.SetAttributeValue("CAMNode", camDefCtx[n]);
                    break;
                case AFeature f:
                    elmt.SetAttributeValue("Parent", ctx.Features[f]);
                    break;
            }

            return elmt;
        }

        /// <summary>
        /// Mirrors the writer: LinkName, then AttachPointName, then OriginName pick a sub-object,
        /// and with none of these the Parent feature itself is used. Name lookups need the parent
        /// to be a Machine and take the first name match. A missing Parent attribute, a non-machine
        /// parent or an unmatched name gives null.
        /// </summary>
        public static IGlobalFrameProvider FrameProviderFromXElement(XElement elmt, FeatureSerializationContext ctx, CAMDefinitionSerializationContext camDefCtx)
        {
            var parentAttribute = elmt.Attribute("Parent");
            IGlobalFrameProvider p = null;
            if (parentAttribute != null)
            {
                var parent = ctx.Features[parentAttribute];

                var linkAttribute = elmt.Attribute("LinkName");
                if (linkAttribute != null)
                {
                    if (parent is Machine m)
                    {
                        p = m.KinematicModel?.Links.FirstOrDefault(l => l.Name == linkAttribute.Value);
                    }
                }
                else
                {
                    var attPointAttribute = elmt.Attribute("AttachPointName");
                    if (attPointAttribute != null)
                    {
                        if (parent is Machine m)
                        {
                            p = m.KinematicModel?.AttachPoints.FirstOrDefault(a => a.Name == attPointAttribute.Value);
                        }
                    }
                    else
                    {
                        var orgAttribute = elmt.Attribute("OriginName");
                        if (orgAttribute != null)
                        {
                            if (parent is Machine machine)
                            {
                                // Controllers is keyed by name and matched against ControllerName.
                                // With no matching key, FirstOrDefault gives a default pair whose
                                // Value is null, and controller?. then makes p null.
                                var controller = machine.Controllers?.FirstOrDefault(c => c.Key == elmt.Attribute("ControllerName").Value).Value;
                                p = controller?.Origins.FirstOrDefault(o => o.Name == orgAttribute.Value);
                            }
                        }
                        else
                        {
                            p = parent;
                        }
                    }    
                }
            }

            return p;
        }
        /// <summary>
        /// The Parent feature is tried first, then the CAMNode element. Any exception during lookup
        /// is swallowed and null is returned, which the AttachmentDictionary XML constructor treats
        /// as an entry to skip.
        /// </summary>
        public static IAttachable AttachableFromXElement(XElement elmt, FeatureSerializationContext ctx, CAMDefinitionSerializationContext camDefCtx)
        {
            IAttachable result = null;

            try
            {
                var parentAttribute = elmt.Attribute("Parent");
                if (parentAttribute != null)
                    result = ctx.Features[parentAttribute] as IAttachable;
                else
                {
                    parentAttribute = elmt.Attribute("CAMNode");
                    if (parentAttribute != null)
                        result = camDefCtx.GetCAMElement(parentAttribute) as IAttachable;
                }
            }
            catch
            {
                
            }

            return result;
        }
    }
}
