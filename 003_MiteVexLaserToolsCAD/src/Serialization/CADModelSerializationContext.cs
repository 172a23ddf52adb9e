/*
 * Builds the deserialization context for CAD feature data. On construction it registers an
 * XElement-based factory for each concrete type in this assembly that offers a suitable
 * constructor, then adds two name fallbacks and maps WorkPoint, WorkAxis and WorkPlane to their
 * feature types. It then exposes the Eyeshot Model behind the document and a BodyDictionary of
 * that model's bodies. SerializeBodies writes the model's bodies out as a Bodies element, passing
 * this context along.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Serialization
{
    public class CADModelSerializationContext : FeatureSerializationContext
    {
        #region Public Constructors

        public CADModelSerializationContext(DocumentWrapper doc, IEnumerable<Entity> entities, BlockKeyedCollection blocks) :
            base(doc, entities, blocks)
        {
            // Registration runs before Model is assigned and reads neither Model nor Bodies.
            Initialize();

            // If the document's definition is not a Model, Model is null and the BodyDictionary is
            // left empty.
            Model = doc.Definition as Model;

            Bodies = new BodyDictionary(Model);
        }

        public CADModelSerializationContext(DocumentWrapper doc, EntityDictionary ed) :
            base(doc, ed)
        {
            Initialize();

            Model = doc.Definition as Model;

            Bodies = new BodyDictionary(Model);
        }
        #endregion Public Constructors

        #region Public Properties

        public Model Model { get; }

        public BodyDictionary Bodies { get; }
        #endregion Public Properties

        #region Internal Methods

        internal XElement SerializeBodies()
        {
            return Model.Bodies.ConvertToXElement("Bodies",this);
        }
        #endregion Internal Methods

        #region Private Methods
        
        private void Initialize()
        {
            RegisterCADTypes();
            RegisterDeserializationConversions();
        }

        private void RegisterDeserializationConversions()
        {
            DeserializationFeatureConversions.Add(typeof(WorkPoint), typeof(WorkPointFeature));
            DeserializationFeatureConversions.Add(typeof(WorkAxis), typeof(WorkAxisFeature));
            DeserializationFeatureConversions.Add(typeof(WorkPlane), typeof(WorkPlaneFeature));
        }

        private void RegisterCADTypes()
        {
            // The assembly scan runs first, and the two fallbacks are registered after it.
            RegisterAllCADTypes();
            RegisterFallbacks();
        }

        private void RegisterFallbacks()
        {
            RegisterFallback(typeof(MiteVex.LaserTools.CAD.Features.Sketch), "MiteVex.LaserTools.Core.Features.Sketch");
            RegisterFallback(typeof(ModelImportFeature), "MiteVex.LaserTools.Core.Features.ImportedBodyFeature");
        }

        private void RegisterAllCADTypes()
        {
            // Only types with a public constructor taking (XElement, CADModelSerializationContext)
            // or (XElement, FeatureSerializationContext) are registered, because GetConstructor
            // with a Type array finds public instance constructors only.
            foreach (Type t in Assembly.GetExecutingAssembly().GetTypes())
            {
                if (!t.IsAbstract)
                {
                    ConstructorInfo extCi = t.GetConstructor(new Type[]
                    {typeof(XElement), typeof(CADModelSerializationContext)});

                    // The CAD-specific constructor takes precedence, and continue skips
                    // registering the general one for the same type.
                    if (extCi != null)
                    {
                        RegisterType(t, (x, ctx) =>
                        {
                            try
                            {
                                // Both as casts yield null: one for a context of another type, the
                                // other for a result that is not an AFeature.
                                return extCi.Invoke(new object[] { x, ctx as CADModelSerializationContext }) as AFeature;
                            }
                            catch (Exception e)
                            {
                                // Reflection wraps an exception thrown by a constructor in a
                                // TargetInvocationException, so the inner exception is recorded
                                // and the factory returns null instead of throwing.
                                Exceptions.Add(e.InnerException);
                            }
                            return null;
                        });
                        continue;
                    }

                    ConstructorInfo ci = t.GetConstructor(new Type[]
                    {typeof(XElement), typeof(FeatureSerializationContext)});

                    if (ci != null)
                    {
                        RegisterType(t, (x, ctx) =>
                        {
                            try
                            {
                                return ci.Invoke(new object[] { x, ctx }) as AFeature;
                            }
                            catch (Exception e)
                            {
                                Exceptions.Add(e.InnerException);
                            }
                            return null;
                        });
                    }
                }
            }
        }
        #endregion Private Methods
    }
}
