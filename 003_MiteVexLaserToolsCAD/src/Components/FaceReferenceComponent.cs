/*
 * Face references are stored as a Body plus a string face ID taken from the face's FaceData, and
 * are resolved again in a chosen ModelState by taking the body's state as a BrepWithIDs and
 * calling FaceById. A component can be built from a selected face, copied from another component,
 * set from a Body/ID pair or read from XML. In XML the body is written as the key the
 * CADModelSerializationContext's Bodies map gives for it. ObservableFaceCollectionComponent stores
 * a list of these references as Face child elements and clones incoming items when its data is
 * replaced.
 */
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Entities;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// Known Face Reference Component
    /// </summary>
    public class FaceReferenceComponent : AComponent
    {
        /// <summary>
        /// Know Face Reference Component Constructor
        /// </summary>

        public FaceReferenceComponent()
        {
        }

        /// <summary>
        /// Constructor for Face Reference Component
        /// </summary>
        /// <param name="mdl">Model</param>
        /// <param name="sf">SelectedFace</param>
        public FaceReferenceComponent(Model mdl, SelectedFace sf)
        {
            // Throws ArgumentException when the face's body is not found in mdl or the face has no
            // FaceData; null arguments leave an empty reference.
            SetToFace(mdl, sf);
        }

        public FaceReferenceComponent(FaceReferenceComponent other)
        {
            // Only Body and FaceID are taken from other, through SetToFace, which raises this
            // component's change notification.
            SetToFace(other.Body, other.FaceID);
        }

        /// <summary>
        /// Body
        /// </summary>
        public Body Body { get; private set; }

        /// <summary>
        /// Face ID
        /// </summary>
        public string FaceID { get; private set; }

        /// <summary>
        /// Get Face
        /// </summary>

        /// <returns>Brep Face</returns>
        public Brep.Face GetFace(ModelState state)
        {
            // Unlike the edge component's lookups, which return null, this method throws for a
            // missing body and for a non-brep body, with a different message for each.
            var entity = state.GetBodyState(Body);

            if (entity == null)
                throw new Exception("Given state does not contain the referenced body.");

            if (entity is not BrepWithIDs brep)
                throw new Exception("Referenced body is not a brep body.");

            return brep.FaceById(FaceID);
        }

        public Brep.Face GetFace()
        {
            // Uses the body's own entity rather than a model state; an entity that is not a
            // BrepWithIDs makes the as-cast null, and the call throws NullReferenceException.
            return (Body.GetEntity() as BrepWithIDs).FaceById(FaceID);
        }

        /// <summary>
        /// Get selected face
        /// </summary>
        public SelectedFace GetSelectedFace(ModelState state)
        {
            BrepWithIDs body = state.GetBodyState(Body) as BrepWithIDs;

            if (body == null)
                throw new Exception("Body not found or not a valid brep.");

            var face = body.FaceById(FaceID);

            // The face is given by its index in this state's Faces array, with an empty
            // BlockReference stack and ShellIndex set to 0.
            SelectedFace sf = new SelectedFace(new Stack<BlockReference>(), body, Array.IndexOf(body.Faces, face))
            {
                ShellIndex = 0
            };
            return sf;
        }

        public SelectedFace GetSelectedFace(Model model)
        {
            // Resolves against the model's current state.
            return GetSelectedFace(model.CurrentState);
        }

        /// <summary>
        /// Set to given SelectedFace
        /// </summary>
        public void SetToFace(Model mdl, SelectedFace sf)
        {
            if (sf == null || mdl == null)
            {
                // Null inputs clear both fields, and NotifyChanged below still runs.
                Body = null;
                FaceID = null;
            }
            else
            {
                Body = mdl.GetBody(sf);
                if (Body == null)
                    throw new ArgumentException("Given SelectedFace does not seem to belong to a body in the given model.");

                // A face whose FaceData is null has no ID to look it up by later, so it is
                // rejected.
                FaceID = BRepUtil.GetFace(sf).FaceData?.ToString();
                if (FaceID == null)
                    throw new ArgumentException("Given SelectedFace does not have an FaceID set.");
            }

            NotifyChanged();
        }

        /// <summary>
        /// Set to given body and face ID
        /// </summary>
        public void SetToFace(Body b, string faceID)
        {
            Body = b;
            FaceID = faceID;

            NotifyChanged();
        }

        /// <summary>
        /// Read the component from the XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            // Reading needs the CAD context to map the stored body key back to a Body;
            // WriteToXElement just returns in other contexts.
            if(ctx is not CADModelSerializationContext cctx)
            {
                throw new Exception("FaceReferenceComponent can only be deserialized in a CADModelSerializationContext.");
            }
            XElement face = parent.GetChildElement(Name, ctx.ComponentNameFallbacks);
            string body = face.GetValue("Body", ctx.ComponentNameFallbacks);
            // Properties are assigned directly, so loading raises no change notification.
            Body = cctx.Bodies[body];
            FaceID = face.GetValue("FaceID", ctx.ComponentNameFallbacks);
        }

        /// <summary>
        /// Write the component to the XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            if(ctx is not CADModelSerializationContext cctx)
                return;

            XElement face = new XElement(Name);
            // Writes the key from cctx.Bodies, which ReadFromXElement maps back to the same Body.
            face.SetAttributeValue("Body", cctx.Bodies[Body]);
            face.SetAttributeValue("FaceID", FaceID);

            parent.Add(face);
        }

        /// <summary>
        /// Data type
        /// </summary>
        public override Type DataType => typeof(Tuple<Body,string>);
        /// <summary>
        /// Get data
        /// </summary>
        public override object GetData()
        {
            return new Tuple<Body, string>(Body, FaceID);
        }

        /// <summary>
        /// set data
        /// </summary>
        public override void SetData(object data)
        {
            // A wrong type throws InvalidCastException; null casts through and then fails on
            // Item1.
            Tuple<Body, string> sel = (Tuple<Body, string>)data;
            SetToFace(sel.Item1, sel.Item2);
        }
    }

    /// <summary>
    /// Observable face collection component
    /// </summary>
    public class ObservableFaceCollectionComponent : ObservableCollectionComponent<FaceReferenceComponent>
    {
        /// <summary>
        /// Read the component from the XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            if(ctx is not CADModelSerializationContext cctx)
            {
                throw new Exception("ObservableFaceCollectionComponent can only be deserialized in a CADModelSerializationContext.");
            }

            try
            {
                // With the collection-changed handler detached, the Data.Add calls below do not
                // fire it; finally reattaches it even if a body key is missing.
                UnregisterCollectionChanged();

                // Existing entries are kept, and each child element is appended as a new component
                // named Face.
                foreach (var elm in parent.GetChildElement(Name, ctx.ComponentNameFallbacks).Elements())
                {
                    FaceReferenceComponent frc = new FaceReferenceComponent() { Name = "Face" };
                    string body = elm.GetValue("Body", ctx.ComponentNameFallbacks);
                    string face = elm.GetValue("FaceID", ctx.ComponentNameFallbacks);
                    frc.SetToFace(cctx.Bodies[body], face);
                    Data.Add(frc);
                }

            }
            catch
            {
                throw;
            }
            finally
            {
                //Add the collection changed event again
                RegisterCollectionChanged();
            }
        }
        /// <summary>
        /// Write the component to the XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            if(ctx is not CADModelSerializationContext cctx)
            {
                throw new Exception("ObservableFaceCollectionComponent can only be serialized in a CADModelSerializationContext.");
            }

            XElement frc = new XElement(Name);
            foreach (var data in Data)
            {
                XElement face = new XElement("Face");
                // Each entry is written as a Face element with the same Body and FaceID attributes
                // the reader expects.
                face.SetAttributeValue("Body", cctx.Bodies[data.Body]);
                face.SetAttributeValue("FaceID", data.FaceID);
                frc.Add(face);
            }

            parent.Add(frc);
        }
        /// <summary>
        /// Data type
        /// </summary>
        public override Type DataType => typeof(ObservableCollection<FaceReferenceComponent>);
        /// <summary>
        /// Get data
        /// </summary>
        public override object GetData()
        {
            // A new collection is returned, so changing its membership leaves Data untouched, but
            // the component instances are shared.
            return new ObservableCollection<FaceReferenceComponent>(Data);
        }

        /// <summary>
        /// set data
        /// </summary>
        public override void SetData(object data)
        {
            // Handle null Data gracefully
            if (data == null)
            {
                // Null is treated as an empty list rather than an error.
                Data.Clear();
                return;
            }
            ObservableCollection<FaceReferenceComponent> sfc = (ObservableCollection<FaceReferenceComponent>)data;
            // Items are cloned through the copy constructor, so the stored components are separate
            // from the caller's.
            SetData(sfc.Select(frc => new FaceReferenceComponent(frc)));
        }
    }
}
