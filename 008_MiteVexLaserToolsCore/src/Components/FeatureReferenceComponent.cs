/*
 * Holds a reference to one feature and re-raises that feature's changes as this component's own
 * Changed event. Assignments go through the InternalFeature setter, which moves the event handlers
 * from the old feature to the new one, so a component never stays subscribed to a feature it no
 * longer holds. When written to XML, the feature becomes an attribute named after the component,
 * holding the id that ctx.Features gives for it. Reading looks that id up in ctx.Features again.
 * The generic subclass adds typed access and a runtime type check on SetData.
 */
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;
using System;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Components
{
    /// <summary>
    /// Base class for components that carry a reference to a <see cref="AFeature"/>.
    /// </summary>
    public abstract class AFeatureReferenceComponent : AComponent
    {
        private Features.AFeature m_Feature = null;

        /// <summary>
        /// Get or set the captured feature.
        /// </summary>
        protected Features.AFeature InternalFeature
        {
            get => m_Feature;
            set
            {
                // Assigning the same reference again returns here, so handlers are not added twice
                // and no Changed is raised.
                if (m_Feature == value) return;

                // The old feature is unsubscribed before the field is swapped, because afterwards
                // it can no longer be reached.
                UnregisterFeatureEvents();
                m_Feature = value;
                RegisterFeatureEvents();
                NotifyChanged();
            }
        }

        /// <inheritdoc />
        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            // Sets the field directly rather than through InternalFeature, so loading swaps the
            // feature and its handlers without raising Changed.
            UnregisterFeatureEvents();
            var fId = Serialization.Util.GetValue(parent, Name, ctx.ComponentNameFallbacks);
            m_Feature = ctx.Features[fId];
            RegisterFeatureEvents();
        }

        /// <inheritdoc />
        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            parent.SetAttributeValue(Name, ctx.Features[m_Feature]);
        }

        /// <inheritdoc />
        public override string ToString() => $"FeatureRefComp {Name}: {m_Feature}";

        /// <summary>
        /// Register the events of the captured feature.
        /// </summary>
        protected virtual void RegisterFeatureEvents()
        {
            if (m_Feature == null) return;
            m_Feature.Changed += M_Value_Changed;
            m_Feature.Status.StatusChanged += Status_StatusChanged;
        }

        /// <summary>
        /// Unregister the events of the captured feature.
        /// </summary>
        protected virtual void UnregisterFeatureEvents()
        {
            if (m_Feature == null) return;
            m_Feature.Changed -= M_Value_Changed;
            m_Feature.Status.StatusChanged -= Status_StatusChanged;
        }

        private void M_Value_Changed(object sender, EventArgs e)
        {
            NotifyChanged();
        }

        private void Status_StatusChanged(object sender, StatusEventArgs e)
        {
            // A change to any status other than OK notifies listeners; a change back to OK does
            // not.
            if (e.Feature.Status.Status != FeatureStatusEnum.OK)
            {
                NotifyChanged();
            }
        }
    }

    /// <summary>
    /// Component that outputs a reference to a feature.
    /// </summary>
    public class FeatureReferenceComponent<T> : AFeatureReferenceComponent where T : AFeature
    {
        /// <summary>
        /// The captured feature.
        /// </summary>
        public T Feature
        {
            get => (T)InternalFeature;
            set => InternalFeature = value;
        }

        /// <inheritdoc />
        public override Type DataType => typeof(T);

        /// <inheritdoc />
        public override object GetData()
        {
            return InternalFeature;
        }

        /// <inheritdoc />
        public override void SetData(object data)
        {
            if (data == null)
            {
                InternalFeature = null;
                return;
            }
            // This compares the exact runtime type, so an instance of a subclass of T throws here,
            // while the Feature setter accepts it.
            if (data.GetType() != DataType) throw new ArgumentException("Type mismatch.");
            InternalFeature = (T)data;
        }
    }
}
