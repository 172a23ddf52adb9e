/*
 * A group node for a ramp that carries four flags: RampUp, RampActive, RampFeedUp and RampPowerUp.
 * The copy constructor copies all four flags. ConvertToXElement writes them as attributes, and the
 * XML constructor reads them back.
 */
using System;
using System.Collections.Generic;
using MiteVex.LaserTools.Core;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class Ramp : CAMGroup
    {
        #region constructors

        /// <summary>
        /// The name is "Ramp up" or "Ramp down". The three other flags keep their initializer value
        /// of true.
        /// </summary>
        protected Ramp(Boolean rampUp, Project project) :
            base("Ramp " + (rampUp ? "up" : "down"), project)
        {
            RampUp = rampUp;
        }

        protected Ramp(Ramp other) :
            base(other)
        {
            RampUp = other.RampUp;
            RampActive = other.RampActive;
            RampFeedUp = other.RampFeedUp;
            RampPowerUp = other.RampPowerUp;
        }

        protected Ramp(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx)
        {
            // Every missing attribute reads as true, including RampUp, so an element without it
            // loads as a ramp up.
            RampActive = XElementExtensions.BoolAttribute(elmt, @"RampActive", true);
            RampUp = XElementExtensions.BoolAttribute(elmt, @"RampUp", true);
            RampFeedUp = XElementExtensions.BoolAttribute(elmt, @"RampFeedUp", true);
            RampPowerUp = XElementExtensions.BoolAttribute(elmt, "RampPowerUp", true);
        }
        #endregion

        public Boolean RampUp { get; set; }
        public Boolean RampActive { get; set; } = true;
        public Boolean RampFeedUp { get; set; } = true;
        public Boolean RampPowerUp { get; set; } = true;

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public override ACAMNode Clone()
        {
            // Clone returns a Ramp, so a parent that clones its children through ACAMNode gets a
            // Ramp with the same flags.
            return new Ramp(this);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            XElement xElement = base.ConvertToXElement(ctx);
            // These names must match the ones the XML constructor reads, or the value reloads as
            // true.
            xElement.SetAttributeValue(@"RampActive", RampActive);
            xElement.SetAttributeValue(@"RampUp", RampUp);
            xElement.SetAttributeValue(@"RampFeedUp", RampFeedUp);
            xElement.SetAttributeValue(@"RampPowerUp", RampPowerUp);
            return xElement;
        }

        /// <summary>
        /// Like the protected constructor, this one sets only RampUp and leaves the other flags
        /// true.
        /// </summary>
        public Ramp(Project p, bool rampUp, params ACAMNode[] elmts)
            : base(
                "Ramp " + (rampUp ? "up" : "down"), p, elmts)
        {
            RampUp = rampUp;
        }

        public Ramp(Project p, bool rampUp, IEnumerable<ACAMNode> elmts)
            : base(
                "Ramp " + (rampUp ? "up" : "down"), p, elmts)
        {
            RampUp = rampUp;
        }
    }

}
