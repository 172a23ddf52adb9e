/*
 * Represents one body of a CAD model. It carries an ID, an optional user name, a body type,
 * visibility and display info, and links to the feature that created it and the features that
 * affect it, and it reads and writes itself as a Body XML element. The geometry is not stored
 * here: GetEntity looks the entity up in the model's current state on every call. Loading and
 * saving go through a CADModelSerializationContext, whose Bodies and Features maps turn object
 * references into numeric context IDs.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Linq;

using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Serialization;

using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAD.Features;

using Serilog;

using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD
{
    /// <summary>
    /// Carries the entity a body had before a change and the one it has after it, so handlers can
    /// swap one for the other.
    /// </summary>
    public class BodyRedefinedEventArgs : EventArgs
    {
        public BodyRedefinedEventArgs(devDept.Eyeshot.Entities.Entity oldEnt, devDept.Eyeshot.Entities.Entity newEnt)
        {
            OldEntity = oldEnt;
            NewEntity = newEnt;
        }

        public devDept.Eyeshot.Entities.Entity OldEntity { get; }
        public devDept.Eyeshot.Entities.Entity NewEntity { get; }
    }

    public class Body : IHaveID
    {
        public event EventHandler<NameChangedEventArgs> NameChanged;

        private bool m_UpdatingStates = false;
        private string m_Name;

        /// <summary>
        /// Loading constructor: registers the body in context.Bodies under its ContextID so other
        /// elements can resolve that number to this instance. A missing BodyID or ContextID
        /// attribute makes .Value throw, while BodyType defaults to Brep and Visible to true when
        /// their attributes are absent.
        /// </summary>
        public Body(XElement elmt, CADModelSerializationContext context)
        {
            this.AffectedBy = [];

            this.Model = context.Model;

            this.ID = elmt.Attribute("BodyID").Value;

            context.Bodies.Add(this, ulong.Parse(elmt.Attribute("ContextID").Value));

            this.BodyType = elmt.EnumAttribute<BodyTypes>("BodyType", BodyTypes.Brep);
            this.Visible = elmt.BoolAttribute("Visible", true);

            var diElmt = elmt.Element("DisplayInfo");
            if (diElmt != null)
            {
                this.DisplayInfo = new EntityDisplayInfo(diElmt);
            }

            m_Name = elmt.Attribute("Name")?.Value;

            AffectedBy.CollectionChanged += AffectedBy_CollectionChanged;
        }

        /// <summary>
        /// If id is null or empty, the model hands out the next body ID; if there is also no model,
        /// ID stays null.
        /// </summary>
        public Body(Model m, string id)
        {
            AffectedBy = [];
            this.Model = m;

            if (string.IsNullOrEmpty(id))
            {
                if (this.Model != null)
                {
                    this.ID = this.Model.Bodies.NextID();
                }
            }
            else
            {
                this.ID = id;
            }

            AffectedBy.CollectionChanged += AffectedBy_CollectionChanged;
        }

        public AModelFeature CreatedBy { get; set; }
        public ObservableCollection<AModelFeature> AffectedBy { get; }
        /// <summary>
        /// True only for a name set explicitly, not the fallback from Name. WriteToXElement relies
        /// on this to skip the Name attribute, so a reload recomputes the fallback.
        /// </summary>
        public bool NameDefined => !string.IsNullOrEmpty(m_Name);

        /// <summary>
        /// With no name set, the getter returns the localized body label plus the ID, for example
        /// ID "4" gives the label followed by " 4". The setter does nothing for an unchanged value;
        /// otherwise it also copies the new name into the current entity's EntityData and raises
        /// NameChanged with the old and new values.
        /// </summary>
        public string Name
        {
            get => !string.IsNullOrEmpty(m_Name) ? m_Name : $"{Resources.Resources.sBody} {ID}";
            set
            {
                if (m_Name == value)
                    return;

                var oldName = m_Name;
                m_Name = value;

                var ent = GetEntity();
                if (ent != null)
                {
                    ent.EntityData = m_Name;
                }
                NameChanged?.Invoke(this, new NameChangedEventArgs(oldName, m_Name));

            }
        }

        public string ID { get; }

        public Model Model { get; }
        public EntityDisplayInfo DisplayInfo { get; set; }
        public BodyTypes BodyType { get; set; }
        public bool Visible { get; set; } = true;

        public virtual XElement ConvertToXElement(CADModelSerializationContext context)
        {
            var elmt = new XElement("Body");

            WriteToXElement(elmt, context);

            return elmt;
        }

        /// <summary>
        /// Resolves the entity from the model's current state; it yields null when there is no
        /// model or no current state.
        /// </summary>
        public devDept.Eyeshot.Entities.Entity GetEntity()
        {
            return Model?.CurrentState?.GetBodyState(this);
        }

        internal void DebugPrint()
        {
            Log.Debug($"\tBody {ID}");

            for (var ii = 0; ii < AffectedBy.Count; ii++)
            {
                AffectedBy[ii].DebugPrint("\t\t");
            }
        }

        /// <summary>
        /// TypeName records the runtime type, so a subclass calling this from its own
        /// ConvertToXElement is tagged with its own type. ContextID and CreatedBy are looked up in
        /// the context maps, so this body and its creating feature must already be registered
        /// there.
        /// </summary>
        protected void WriteToXElement(XElement elmt, CADModelSerializationContext context)
        {
            elmt.SetAttributeValue("TypeName", GetType().FullName);
            elmt.SetAttributeValue("ContextID", context.Bodies[this]);
            elmt.SetAttributeValue("BodyID", ID);
            elmt.SetAttributeValue("CreatedBy", context.Features[CreatedBy]);
            elmt.SetAttributeValue("AffectedBy", context.Features.GetListString(AffectedBy));
            elmt.SetAttributeValue("BodyType", BodyType);
            elmt.SetAttributeValue("Visible", Visible);

            if (NameDefined)
            {
                elmt.SetAttributeValue("Name", Name);
            }

            if (DisplayInfo != null)
            {
                elmt.Add(DisplayInfo.ConvertToXElement("DisplayInfo"));
            }
        }

        public static Body FromXElement(XElement elmt, CADModelSerializationContext ctx)
        {
            return new Body(elmt, ctx);
        }

        private void AffectedBy_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }


    }
}
