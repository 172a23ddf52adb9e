/*
 * Reads and writes a document's feature list as XML. Constructing the context fills the entity and
 * feature dictionaries and registers a reader for every concrete type here that has a constructor
 * taking an XElement and this context, so the context is ready for use at once.
 * DeserializeFeatures reads the header attributes and skips children with repeated IDs. It then
 * builds each feature, swaps in converted replacements wherever the original was placed, and
 * finally looks up the active feature. SerializeFeatures writes the same header, every feature in
 * recursive order and the active feature value. Errors while reading are collected in Exceptions
 * rather than thrown.
 */
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Serialization
{
    public class FeatureSerializationContext : ASerializationContext<AFeature, FeatureSerializationContext>
    {
        /// <summary>
        /// Written into the header on save. ReadDocAttributes overwrites it with the loaded file's
        /// value, or with 0 when the header lacks one, so a context reused for saving after a load
        /// writes that value.
        /// </summary>
        public int FileFormatVersion { get; set; } = 2;
        /// <summary>
        /// Maps a type the reader produced to a type that replaces it after loading. The
        /// replacement type needs a constructor taking the original, optionally followed by this
        /// context.
        /// </summary>
        public Dictionary<Type,Type> DeserializationFeatureConversions { get; set; } = new Dictionary<Type,Type>();
        /// <summary>
        /// Pairs each loaded feature with its replacement. DeserializeFeatures fills it and reads
        /// it again when replacing children inside feature parents.
        /// </summary>
        public Dictionary<AFeature, AFeature> ConvertedFeatureDictionary { get; } = new Dictionary<AFeature, AFeature>();

        /// <summary>
        /// Uses an existing entity dictionary. The other constructor builds one from entities and
        /// blocks, and the two otherwise set up identical state.
        /// </summary>
        public FeatureSerializationContext(DocumentWrapper doc, EntityDictionary entityDict) : base()
        {
            Entities = entityDict;
            Features = new FeatureDictionary(doc);

            Doc = doc;
            LinearUnits = doc.LinearUnits;
            // Hint keys compare ignoring case, so a lookup for Part.STL finds a hint stored as
            // part.stl.
            FileResolutionHints = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            RegisterCoreTypes();
            RegisterFallbacks();
        }

        public FeatureSerializationContext(DocumentWrapper doc, IEnumerable<devDept.Eyeshot.Entities.Entity> entities, devDept.Eyeshot.BlockKeyedCollection blocks) : base()
        {
            Entities = new EntityDictionary(entities, blocks);
            Features = new FeatureDictionary(doc);

            Doc = doc;
            LinearUnits = doc.LinearUnits;
            FileResolutionHints = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            RegisterCoreTypes();
            RegisterFallbacks();
        }

        public DocumentWrapper Doc { get; private set; }

        public EntityDictionary Entities { get; set; }

        public AFeature ActiveFeature { get; protected set; }

        public FeatureDictionary Features { get; protected set; }

        public devDept.Geometry.linearUnitsType LinearUnits { get; protected set; }

        /// <summary>
        /// The key is the declared object name (not necessarily a FullName and can be ambiguous!). The value is the full file path in the source zip.
        /// </summary>
        public Dictionary<string, string> FileResolutionHints { get; }

        /// <summary>
        /// Resolves a file the document names: the path itself when it exists, else the hint stored
        /// under it, else the hint whose file has the same name; otherwise the path unchanged.
        /// </summary>
        public string ResolvePath(string path)
        {
            // A null or empty path, or one that exists on disk (relative to the current directory
            // when not rooted), comes back unchanged.
            if (string.IsNullOrEmpty(path) || System.IO.File.Exists(path))
                return path;
            if (FileResolutionHints.TryGetValue(path, out var hint))
                return hint;
            // Falls back to matching the bare file name against each hint's file name, ignoring
            // case. For C:\old\Part.stl, a hint of models\part.STL matches; if several hints share
            // the name, the first one the dictionary enumerates wins.
            var name = System.IO.Path.GetFileName(path);
            return FileResolutionHints.Values.FirstOrDefault(h => string.Equals(System.IO.Path.GetFileName(h), name, StringComparison.OrdinalIgnoreCase)) ?? path;
        }

        public Dictionary<string, List<string>> ComponentNameFallbacks { get; set; }

        public int FeatureEntityIndexOffset { get; set; }

        public bool FeatureEntityIndexOffsetOnLoad { get; set; }

        #region Methods

        //////////////////      Virtual      //////////////////

        public virtual List<AFeature> DeserializeFeatures(XElement data)
        {
            var output = new List<AFeature>();

            try
            {
                // Header values are read first, so FileFormatVersion and LinearUnits are already
                // set when each feature is built from this context.
                ReadDocAttributes(data);

                // filter out duplicate elements
                var childElts = data.Elements().ToList();
                var childrenNoDupes = new List<XElement>();
                foreach (var child in childElts)
                {
                    // IDs compare case-insensitively and only the first element with a given ID is
                    // kept; an element without an ID attribute throws here, and the outer catch
                    // then records the error and returns an empty list.
                    if (!childrenNoDupes.Any(cld => string.Compare(cld.Attribute("ID").Value, child.Attribute("ID").Value, true) == 0))
                    {
                        childrenNoDupes.Add(child);
                    }
                }

                // loop through each child node in the Features element
                foreach (var child in childrenNoDupes)
                {
                    try
                    {
                        // Builds the feature from the element. A null result is skipped, and an
                        // exception from this child is recorded while the other children still
                        // load.
                        var featureToAdd = this.Read(child, this);
                        if (featureToAdd != null)
                        {
                            var featureToAddType = featureToAdd.GetType();
                            if (this.DeserializationFeatureConversions.TryGetValue(featureToAddType, out var convertType))
                            {
                                // The two-argument constructor is preferred when both exist. The
                                // original feature is still added to output here and is swapped
                                // for its replacement only after every child has been read.
                                var conversionCtor = convertType.GetConstructor(new Type[] { featureToAddType });
                                var conversionCtor2 = convertType.GetConstructor(new Type[] { featureToAddType, typeof(FeatureSerializationContext) });
                                AFeature replacementFeature = null;
                                if (conversionCtor == null && conversionCtor2 == null)
                                {
                                    Log.Warning($"Deserialization type conversion from {featureToAddType.FullName} to {convertType.FullName} failed. No conversion ctor found. Conversion ctor must either be ctor({featureToAddType}) or ctor({featureToAddType}, FeatureSerializationContext)");
                                }
                                else if (conversionCtor2 != null)
                                {
                                    replacementFeature = conversionCtor2.Invoke(new object[] { featureToAdd, this }) as AFeature;
                                }
                                else
                                {
                                    replacementFeature = conversionCtor.Invoke(new object[] { featureToAdd }) as AFeature;
                                }

                                this.ConvertedFeatureDictionary.Add(featureToAdd, replacementFeature);
                            }
                            output.Add(featureToAdd);
                        }
                    }
                    catch (Exception e)
                    {
                        Exceptions.Add(e);
                    }
                }

                // process conversions
                foreach (var conversion in this.ConvertedFeatureDictionary)
                {
                    var toRemove = conversion.Key;
                    var replacement = conversion.Value;
                    // The replacement takes the original's place both in the context's feature
                    // dictionary and at the same position in the returned list, so ordering is
                    // kept.
                    this.Features.Replace(toRemove, replacement);
                    var index = output.IndexOf(toRemove);
                    output[index] = replacement;
                }

                // update features in feature parents
                foreach (var parent in output.OfType<IFeatureParent>())
                {
                    if (parent != null)
                    {
                        for (int i = parent.Features.Count - 1; i >= 0; i--)
                        {
                            var feat = parent.Features[i];
                            if (this.ConvertedFeatureDictionary.TryGetValue(feat, out var replacement))
                            {
                                parent.Features.Replace(feat, replacement);
                            }
                        }
                    }
                }

                // Resolved last, after replacements, so the lookup goes through the updated
                // feature dictionary.
                ActiveFeature = this.Features[data.Attribute("ActiveFeature")];
            }
            catch (Exception e)
            {
                // Record the error and return whatever features were read so far
                Exceptions.Add(e);
            }

            return output;
        }

        public virtual XElement SerializeFeatures()
        {
            XElement output = new XElement("Features");

            // write doc attributes
            WriteDocAttributes(output);

            // write each feature
            foreach (var feature in Doc.Features.RecursiveFeaturesInOrder)
            {
                // Features whose conversion returns null are left out of the file.
                var elmtToAdd = feature.ConvertToXElement(this);
                if (elmtToAdd != null)
                    output.Add(elmtToAdd);
            }

            // write active feature id
            output.SetAttributeValue("ActiveFeature", Doc.ActiveFeature == null ? 0 : this.Features[Doc.ActiveFeature]);

            return output;
        }

        //////////////////      Private      //////////////////

        private void RegisterAllCoreFeatures()
        {
            // Scans only the assembly this code is compiled into, registering each non-abstract
            // type that has a constructor of (XElement, FeatureSerializationContext).
            foreach (var type in Assembly.GetExecutingAssembly().GetTypes())
            {
                if (!type.IsAbstract)
                {
                    var ci = type.GetConstructor(new Type[] { typeof(XElement), typeof(FeatureSerializationContext) } );
                    if (ci != null)
                    {
                        this.RegisterType(type, (x, ctx) =>
                        {
                            try
                            {
                                // Reflection wraps a constructor's exception in
                                // TargetInvocationException, so the inner exception is recorded
                                // and null is returned for that element.
                                return ci.Invoke(new object[] { x, ctx }) as AFeature;
                            }
                            catch (Exception e)
                            {
                                this.Exceptions.Add(e.InnerException);
                                return null;
                            }
                        });
                    }
                }
            }
        }

        private void RegisterCoreTypes()
        {
            RegisterAllCoreFeatures();
        }

        private void RegisterFallbacks()
        {
            // Associates HelixFeature with the named type string through the base class's fallback
            // registry.
            RegisterFallback(typeof(HelixFeature), "MiteVex.LaserTools.Core.Features.HelixOnSurfaceFeature");
        }

        //////////////////      Protected      //////////////////

        protected override void CheckType(Type t, out ConstructorInfo ctor)
        {
            // On top of the base checks, the type must itself declare a non-abstract
            // ConvertToXElement that returns XElement and takes one parameter of this context type
            // or a subclass. Inheriting the method from a base type fails the second check,
            // because the declaring type then differs from the reflected type.
            base.CheckType(t, out ctor);

            MethodInfo minfo = t.GetMethod("ConvertToXElement", s_BindingFlags);
            var parameters = minfo?.GetParameters();
            if (minfo == null || minfo.ReturnType != typeof(XElement) || parameters.Length!=1 || (parameters[0].ParameterType!=typeof(FeatureSerializationContext) && !parameters[0].ParameterType.IsSubclassOf(typeof(FeatureSerializationContext))))
            {
                throw new Exception(string.Format("Type {0} has no implementation of ConvertToXElement.", t));
            }
            if (minfo.DeclaringType != minfo.ReflectedType || minfo.IsAbstract)
            {
                throw new Exception(string.Format("Type {0} has no override for ConvertToXElement.", t));
            }
        }

        protected void WriteDocAttributes(XElement elmt)
        {
            elmt.SetAttributeValue("FileFormatVersion", FileFormatVersion);
            elmt.SetAttributeValue("Units", Doc.LinearUnits.ToString());
        }

        protected void ReadDocAttributes(XElement data)
        {
            var attr = data.Attribute("FileFormatVersion");
            if (attr != null)
            {
                FileFormatVersion = attr.AsInt();
            }
            else
            {
                // A missing version attribute marks the file as format 0.
                FileFormatVersion = 0;
            }

            attr = data.Attribute("Units");
            // Units default to millimetres when the attribute is missing or does not parse as a
            // linearUnitsType name or number.
            LinearUnits = devDept.Geometry.linearUnitsType.Millimeters;
            if (attr != null && Enum.TryParse(attr.Value, out devDept.Geometry.linearUnitsType unitType))
            {
                LinearUnits = unitType;
            }
        }
        #endregion
    }
}
