/*
 * Base for commands that either create a new model feature or edit an existing one. PrepareFeature
 * must run before accept. It picks the model, builds a working definition (a copy of the input
 * feature's, or an empty one) and, through reflection, a new feature around that definition. On
 * accept, UpdateFeature either writes the working definition back to the input feature or adds the
 * new feature to the model's features.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAD.Features;

using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.Commands
{
    public abstract class AModelFeatureCommand<TFeat, TDef> : ACommand
        where TFeat : AModelFeature<TDef>
        where TDef : AModelFeatureDefinition
    {
        /// <summary>
        /// Chordal tolerance the feature commands regenerate their preview entities with (the 0.01 their sibling
        /// previews regenerate at, e.g. the mesh boundary curve command's result curves).
        /// </summary>
        protected const double REGEN_STEP = 0.01;

        private TDef m_Definition;
        /// <summary>
        /// Feature being edited; null when the command creates a new feature or was given an object
        /// of another type.
        /// </summary>
        protected TFeat m_InputFeature;

        protected AModelFeatureCommand(object feature, string dispName, string intName, string statusBarText = "") :
            base(true, true, false, dispName, intName, null, statusBarText)
        {
            m_InputFeature = feature as TFeat;
        }

        public virtual TDef Definition
        {
            get { return m_Definition; }
            set
            {
                // Skips reassigning the same object, which would otherwise set Feature.Definition
                // again.
                if (ReferenceEquals(value, m_Definition))
                    return;
                m_Definition = value;

                if (Feature != null)
                    Feature.Definition = value;
            }
        }

        // 新建特征时由命令构造的特征…
        public TFeat Feature { get; protected set; }

        public Model Model { get; protected set; }

        protected void PrepareFeature(string newFeatureName)
        {
            Model = Document.Definition as Model;

            // When editing, the definition comes from a constructor that takes a TDef, so the
            // command works on its own object and leaves the input feature alone until accept.
            if (m_InputFeature?.Definition != null)
            {
                var copyCtor = typeof(TDef).GetConstructor(new[] { typeof(TDef) });
                if (copyCtor == null)
                    throw new Exception("Model feature definition class should provide a copy ctor.");
                Definition = copyCtor.Invoke(new object[] { m_InputFeature.Definition }) as TDef;
            }
            else
            {
                var emptyCtor = typeof(TDef).GetConstructor(Type.EmptyTypes);
                if (emptyCtor == null)
                    throw new Exception("Model feature definition class should provide an empty ctor.");
                Definition = emptyCtor.Invoke(new object[] { }) as TDef;
            }

            // A new feature is built even when editing; it takes a name from GenerateUniqueName
            // and shares the working definition.
            var ctor = typeof(TFeat).GetConstructor(new[] { typeof(string), typeof(Model), typeof(TDef) });

            if (ctor == null)
                throw new Exception("Model feature class " + typeof(TFeat).Name + " should provide ctor (string, CAD.Model, " + typeof(TDef).Name + ").");

            Feature = ctor.Invoke(new object[] { Document.Features.GenerateUniqueName(newFeatureName), Model, Definition }) as TFeat;
            // Records the concrete command type on the feature.
            Feature.CommandTypeName = GetType().FullName;
        }

        /// <summary>
        /// Needs PrepareFeature to have run first; otherwise Definition and Feature are null.
        /// </summary>
        protected void UpdateFeature(FeatureCollection<AFeature> targetCollection)
        {
            if (m_InputFeature != null)
            {
                m_InputFeature.Definition = Definition;
            }
            else
            {
                targetCollection.Add(Feature);
            }
        }

        protected override void OnAccept(ref bool veto)
        {
            // Model, set in PrepareFeature, supplies the target collection.
            UpdateFeature(Model.Features);
        }
    }
}
