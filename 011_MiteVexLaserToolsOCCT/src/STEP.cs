/*
 * Reads a STEP file line by line and runs one regular expression over each line. Each resulting
 * Match is stored under the line's text in LineToMatchMap. Parse must run first, because it fills
 * Lines and the match map. CreateEntities then turns each stored match into a STEP_Entity with its
 * id, type and label, under the same line key. Only a line that starts with "#digits=" can match,
 * so continuation lines of a multi-line entity give unsuccessful matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace MiteVex.LaserTools.OCCT
{
    /// <summary>
    /// Parses STEP files by matching each line against the entity pattern.
    /// </summary>
    public class STEP_Parser
    {
        /// <summary>
        /// Entity type names as they appear between '=' and '(' in a data line, the same text the
        /// EntityType group captures, such as CARTESIAN_POINT.
        /// </summary>
        public readonly static string[] KnownElementNames = new string[]
        {
            "CARTESIAN_POINT",
            "VERTEX_POINT",
            "DIRECTION",
            "VECTOR",
            "LINE",
            "EDGE_CURVE",
            "ORIENTED_EDGE",
            "AXIS2_PLACEMENT_3D",
            "PLANE",
            "EDGE_LOOP",
            "FACE_OUTER_BOUND",
            "ADVANCED_FACE",
            "COLOUR_RGB",
            "FILL_AREA_STYLE_COLOUR",
            "FILL_AREA_STYLE",
            "SURFACE_STYLE_FILL_AREA",
            "SURFACE_SIDE_STYLE",
            "SURFACE_STYLE_USAGE",
            "PRESENTATION_STYLE_ASSIGNMENT",
            "STYLED_ITEM",
            "CLOSED_SHELL",
            "MANIFOLD_SOLID_BREP",
            "APPLICATION_CONTEXT",
            "APPLICATION_PROTOCOL_DEFINITION",
            "DESIGN_CONTEXT",
            "MECHANICAL_CONTEXT",
            "PRODUCT",
            "PRODUCT_DEFINITION_FORMATION_WITH_SPECIFIED_SOURCE",
            "PRODUCT_CATEGORY",
            "PRODUCT_RELATED_PRODUCT_CATEGORY",
            "PRODUCT_CATEGORY_RELATIONSHIP",
            "PRODUCT_DEFINITION",
            "PRODUCT_DEFINITION_SHAPE",
            "SECURITY_CLASSIFICATION_LEVEL",
            "SECURITY_CLASSIFICATION",
            "CC_DESIGN_SECURITY_CLASSIFICATION",
            "APPROVAL_STATUS",
            "APPROVAL",
            "COORDINATED_UNIVERSAL_TIME_OFFSET",
            "LOCAL_TIME",
            "CALENDAR_DATE",
            "DATE_AND_TIME",
            "APPROVAL_DATE_TIME",
            "DATE_TIME_ROLE",
            "CC_DESIGN_DATE_AND_TIME_ASSIGNMENT",
            "PERSON",
            "ORGANIZATION",
            "PERSON_AND_ORGANIZATION",
            "APPROVAL_ROLE",
            "APPROVAL_PERSON_ORGANIZATION",
            "PERSON_AND_ORGANIZATION_ROLE",
            "CC_DESIGN_PERSON_AND_ORGANIZATION_ASSIGNMENT",
            "SHAPE_DEFINITION_REPRESENTATION",
            "ITEM_DEFINED_TRANSFORMATION",
            "UNCERTAINTY_MEASURE_WITH_UNIT",
            "ADVANCED_BREP_SHAPE_REPRESENTATION",
            "SHAPE_REPRESENTATION",
            "NEXT_ASSEMBLY_USAGE_OCCURRENCE",
            "CONTEXT_DEPENDENT_SHAPE_REPRESENTATION"
        };

        /// <summary>
        /// Anchored only at the start, so a line succeeds if its beginning fits, even when its tail
        /// does not. The id must be '#' plus digits followed directly by '=':
        /// "#12=CARTESIAN_POINT('',(0.,1.,2.));" gives EntityId "#12" and EntityType
        /// "CARTESIAN_POINT", while "#12 = ..." fails. Parameters are repeated captures of quoted
        /// labels, references, numbers, dotted literals, '$' and '*'.
        /// </summary>
        internal readonly string EntityRegex = "^(?<EntityId>(?:#)[0-9]+)(?:=)(?<EntityType>[a-zA-Z_0-9]*)" +
                                                                                        "(?:\\s*\\(\\s*)*" +
                                                                                        "(?<EntityParams>" +
                                                                                            "(?<EntityParam>(?:[,(\\s]*)" +
                                                                                            //Candidates must be anchored!
                                                                                                "(?<Candidates>" +

                                                                                                "(?<EntityLabel>(?:')[\\w\\s]*(?:'))" +
                                                                                                 "|(?<EntityRefId>(?:#)[0-9]*)" +
                                                                                                 "|(?<NumberParam>[+\\-]*([0-9.]+\\.[0-9.]*)|([0-9]))" +
                                                                                                 "|(?<LiteralParam>(?:\\.)+[a-zA-Z]+(?:\\.))" +
                                                                                                 "|(?<DollarParam>\\$)" +
                                                                                                 "|(?<AsteriskParam>\\*)" +
                                                                                                 "|(?<BothParam>\\.BOTH\\.)" +
                                                                                                 "|(?<BothParam>\\.RADIAN\\.)" +
                                                                                                ")" +
                                                                                            "(?:[)\\s]*)*)*)+(?:;*)";

        /// <summary>
        /// Only stores the path and creates empty maps; the file is not read until Parse.
        /// </summary>
        public STEP_Parser(string filePath)
        {
            this.FilePath = filePath;
            this.LineToMatchMap = new Dictionary<string, Match>();
            this.LineToEntitiesMap = new Dictionary<string, STEP_Entity>();
        }
        public string FilePath { get; set; }
        /// <summary>
        /// Null until Parse runs; holds one entry per physical line of the file.
        /// </summary>
        public string[] Lines { get; protected set; }

        /// <summary>
        /// Keyed by the full line text, so identical lines share one entry. Unsuccessful matches
        /// are stored too, with Success false.
        /// </summary>
        public Dictionary<string, Match> LineToMatchMap {get;protected set;}
        public Dictionary<string, STEP_Entity> LineToEntitiesMap { get;protected set; }

        #region Public Methods
        /// <summary>
        /// Replaces Lines on each call but does not clear LineToMatchMap, so entries from earlier
        /// files remain.
        /// </summary>
        public void Parse()
        {
            this.Lines = File.ReadAllLines(FilePath);
            this.ExtractEntityMatches();
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Reads LineToMatchMap, so it needs ExtractEntityMatches first. Dictionary.Add throws if
        /// LineToEntitiesMap already holds a key, so a second call fails without clearing. An
        /// unsuccessful match gives empty strings for Id, Label and EntityType.
        /// </summary>
        protected void CreateEntities()
        {
            foreach (KeyValuePair<string,Match> lineMatch in LineToMatchMap)
            {
                
                // Group.Value is the last capture, so a line with several quoted strings gets its
                // last one as Label. Params is left unset.
                var entity = new STEP_Entity()
                {
                    Id = lineMatch.Value.Groups["EntityId"].Value,
                    Label = lineMatch.Value.Groups["EntityLabel"].Value,
                    EntityType = lineMatch.Value.Groups["EntityType"].Value
                };

                LineToEntitiesMap.Add(lineMatch.Key, entity);
            }
        }

        protected void ExtractEntityMatches()
        {
            foreach (var line in Lines)
            {
                Match match = null;
                try
                {
                    match = Regex.Match(line, EntityRegex);
                }
                catch (ArgumentException s1ex)
                {

                }
                finally
                {
                    // Runs whether the match succeeded or threw; after an exception null is
                    // stored, and an identical later line overwrites the earlier entry.
                    this.LineToMatchMap[line] = match;
                }
            }
        }
        #endregion

        #region Private Methods
        #endregion
    }

    public class STEP_Entity
    {
        public string Id { get; set; }
        public string Label { get; set; }
        public string EntityType { get; set; }
        /// <summary>
        /// CreateEntities never sets this, so it stays null for parsed entities.
        /// </summary>
        public STEP_EntityParam[] Params { get; set; }

    }

    public class STEP_EntityParam
    {
        public string Value { get; set; }
    }
}
