/*
 * Holds the machine and program state as a case-insensitive table of named Variant values. Typed
 * properties cover common entries, and helper handlers map NC coordinates and per-origin frames
 * onto prefixed names in the same table. Changes come in two styles: the indexer and property
 * setters change this State in place, while SetVar and the Set... methods leave it alone. Those
 * methods return either this State or a copy carrying the new value. ApplyNCCoordinates also works
 * on a copy, and GetChanges compares two states key by key.
 */
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.States
{
    public class State : IEnumerable<KeyValuePair<string, Variant>>
    {
        #region construction

        /// <summary>
        /// Seeds the defaults every fresh State starts with. Keys are compared ignoring case, so
        /// "feedrate" and "FeedRate" address the same entry. Enum values such as OriMode and
        /// RadiusCompensation are stored as int and cast back by their properties.
        /// </summary>
        public State()
        {
            m_Variables = new Dictionary<string, Variant>(StringComparer.InvariantCultureIgnoreCase)
            {
                { "Rapid", new Variant(false) },
                { "Traori", new Variant(true) },
                { "OriMode", new Variant((int)OriMode.OriAxes) },
                { "RelativeMotion", new Variant(false) },
                { "ToolOn", new Variant(false) },
                { "FeedRate", new Variant(100.0) },
                { "RampUpLength", new Variant(2.0) },
                { "RampDownLength", new Variant(2.0) },
                { "Origin", new Variant("G54") },
                { "OriginFrame", new Variant(new Frame()) },
                { "OriginTranslation", new Variant(new Frame()) },
                { "TechnologyTable", new Variant("") },
                { "UseTechnologyTable", new Variant(false) },
                { "LaserProgram", new Variant(0) },
                { "TechnologyVariant", new Variant(0) },
                { "RadiusCompensation", new Variant((int) RadiusCompensationMode.Off) }
            };

            // The handlers keep a reference to this instance, which is why the copy constructor
            // creates new ones for the copy rather than sharing the source's.
            NCCoordinates = new NCCoordStateHandler(this);
            OriginDefinitions = new OriginDefinitionHandler(this);
            OriginTranslations = new OriginTranslationHandler(this);
        }

        /// <summary>
        /// Wraps each source Variant in a new Variant, so writes through this copy's indexer update
        /// its own Variant objects and not the ones held by the source.
        /// </summary>
        public State(State other)
        {
            m_Variables = new Dictionary<string, Variant>(StringComparer.InvariantCultureIgnoreCase);
            foreach (var otherKvp in other.m_Variables)
            {
                m_Variables.Add(otherKvp.Key, new Variant(otherKvp.Value));
            }

            NCCoordinates = new NCCoordStateHandler(this);
            OriginDefinitions = new OriginDefinitionHandler(this);
            OriginTranslations = new OriginTranslationHandler(this);
        }

        #endregion construction

        #region properties

        public bool Rapid
        {
            get { return (bool)this["Rapid"]; }
            set { this["Rapid"] = value; }
        }

        public bool Traori
        {
            get { return (bool)this["Traori"]; }
            set { this["Traori"] = value; }
        }

        public OriMode OriMode
        {
            get { return (OriMode)this["OriMode"]; }
            set { this["OriMode"] = (int)value; }
        }

        public bool RelativeMotion
        {
            get { return (bool)this["RelativeMotion"]; }
            set { this["RelativeMotion"] = value; }
        }

        public bool ToolOn
        {
            get { return (bool)this["ToolOn"]; }
            set { this["ToolOn"] = value; }
        }

        public double FeedRate
        {
            get { return (double)this["FeedRate"]; }
            set { this["FeedRate"] = value; }
        }

        public double RampUpLength
        {
            get { return (double)this["RampUpLength"]; }
            set { this["RampUpLength"] = value; }
        }

        public double RampDownLength
        {
            get { return (double)this["RampDownLength"]; }
            set { this["RampDownLength"] = value; }
        }

        public string ActiveOrigin
        {
            get { return (string)this["Origin"]; }
            set { this["Origin"] = value; }
        }

        /// <summary>
        /// Reads the variable "OriginFrame_" plus the active origin name; for the default "G54"
        /// that is "OriginFrame_G54". This is a different entry from the seeded "OriginFrame" key,
        /// and a missing entry makes the dictionary throw. A null or empty ActiveOrigin throws
        /// InvalidOperationException first.
        /// </summary>
        public Frame ActiveOriginFrame
        {
            get
            {
                if (string.IsNullOrEmpty(ActiveOrigin)) throw new InvalidOperationException("No active origin");
                return (Frame)this["OriginFrame_" + ActiveOrigin];
            }
        }

        /// <summary>
        /// Same lookup as ActiveOriginFrame but on "OriginTranslation_" plus the active origin
        /// name.
        /// </summary>
        public Frame ActiveOriginTranslation
        {
            get
            {
                if (string.IsNullOrEmpty(ActiveOrigin)) throw new InvalidOperationException("No active origin");
                return (Frame)this["OriginTranslation_" + ActiveOrigin];
            }
        }

        public OriginDefinitionHandler OriginDefinitions { get; }

        public OriginTranslationHandler OriginTranslations { get; }

        public string TechnologyTable
        {
            get { return (string)this["TechnologyTable"]; }
            set { this["TechnologyTable"] = value; }
        }

        public bool UseTechnologyTable
        {
            get { return (bool)this["UseTechnologyTable"]; }
            set { this["UseTechnologyTable"] = value; }
        }

        public int LaserProgram
        {
            get { return (int)this["LaserProgram"]; }
            set { this["LaserProgram"] = value; }
        }

        public int TechnologyVariant
        {
            get { return (int)this["TechnologyVariant"]; }
            set { this["TechnologyVariant"] = value; }
        }

        public RadiusCompensationMode RadiusCompensation
        {
            get { return (RadiusCompensationMode)(int)this["RadiusCompensation"]; }
            set { this["RadiusCompensation"] = (int)value; }
        }

        public NCCoordStateHandler NCCoordinates { get; }

        /// <summary>
        /// The getter throws KeyNotFoundException for an unknown name. The setter changes the
        /// existing Variant in place, so any holder of that Variant sees the new value; a new name
        /// gets a new Variant.
        /// </summary>
        public object this[string varName]
        {
            get
            {
                return m_Variables[varName].Value;
            }
            set
            {
                if (m_Variables.TryGetValue(varName, out Variant oldValue))
                {
                    oldValue.Value = value;
                }
                else
                {
                    m_Variables.Add(varName, new Variant(value));
                }
            }
        }

        public Variant GetVar(string name)
        {
            return m_Variables[name];
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Each Set... wrapper returns the result of SetVar, so callers must use the returned
        /// State; enum arguments are stored as int.
        /// </summary>
        public State SetRapid(bool value)
        {
            return SetVar("Rapid", value);
        }

        public State SetTraori(bool value)
        {
            return SetVar("Traori", value);
        }

        public State SetOriMode(OriMode m)
        {
            return SetVar("OriMode", (int)m);
        }

        public State SetRelativeMotion(bool value)
        {
            return SetVar("RelativeMotion", value);
        }

        public State SetToolOn(bool value)
        {
            return SetVar("ToolOn", value);
        }

        public State SetFeedRate(double value)
        {
            return SetVar("FeedRate", value);
        }

        public State SetRampUpLength(double val)
        {
            return SetVar("RampUpLength", val);
        }

        public State SetRampDownLength(double val)
        {
            return SetVar("RampDownLength", val);
        }

        public State SetActiveOrigin(string val)
        {
            return SetVar("Origin", val);
        }

        /// <summary>
        /// Writes the same key that OriginTranslations and ActiveOriginTranslation use for this
        /// origin name.
        /// </summary>
        public State SetOriginTransformation(string orgName, Frame transform)
        {
            return SetVar("OriginTranslation_" + orgName, transform);
        }

        public State SetOriginDefinition(string orgName, Frame def)
        {
            return SetVar("OriginFrame_" + orgName, def);
        }

        /// <summary>
        /// Never changes this State. An existing name whose stored Variant passes the equality
        /// check returns this. Otherwise a copy is made and the value set in it, through the
        /// indexer for an existing name or as a new Variant for a new one.
        /// </summary>
        public State SetVar(string name, object val)
        {
            if (m_Variables.TryGetValue(name, out Variant varExisting))
            {
                if (varExisting == val) return this;
                State newState = new State(this);
                newState[name] = val;
                return newState;
            }
            else
            {
                State newState = new State(this);
                newState.m_Variables.Add(name, new Variant(val));
                return newState;
            }
        }

        /// <summary>
        /// Compares the wrapped values rather than the Variant objects. For a new name, the passed
        /// Variant object itself goes into the copy's table, so later in-place writes to that entry
        /// also change the caller's Variant.
        /// </summary>
        public State SetVar(string name, Variant val)
        {
            if (m_Variables.TryGetValue(name, out Variant varExisting))
            {
                if (varExisting.Value == val.Value) return this;
                State newState = new State(this);
                newState[name] = val.Value;
                return newState;
            }
            else
            {
                State newState = new State(this);
                newState.m_Variables.Add(name, val);
                return newState;
            }
        }

        /// <summary>
        /// Works on a copy and returns it, leaving this State unchanged. Only axes that already
        /// have a coordinate variable are updated; others in coords are skipped. With X at 10 and
        /// coords X = 5, relative motion gives 15 and absolute motion gives 5.
        /// </summary>
        public State ApplyNCCoordinates(Dictionary<string, double> coords, bool relativeMotion)
        {
            State targetState = new State(this);
            foreach (KeyValuePair<string, double> coord in coords)
            {
                if (targetState.NCCoordinates.Contains(coord.Key))
                {
                    if (relativeMotion)
                    {
                        targetState.NCCoordinates[coord.Key] += coord.Value;
                    }
                    else
                    {
                        targetState.NCCoordinates[coord.Key] = coord.Value;
                    }
                }
            }
            return targetState;
        }

        /// <summary>
        /// Clears the three passed collections first, so they must be non-null, then fills them.
        /// Names present in both states whose Variant objects compare unequal go to changedVars
        /// with the new Variant. Names only in this state go to removedVars, and names only in
        /// newState go to addedVars.
        /// </summary>
        public void GetChanges(State newState, ref Dictionary<string, Variant> changedVars, ref Dictionary<string, Variant> addedVars, ref List<string> removedVars)
        {
            changedVars.Clear();
            addedVars.Clear();
            removedVars.Clear();
            foreach (KeyValuePair<string, Variant> kvp in m_Variables)
            {
                if (newState.m_Variables.TryGetValue(kvp.Key, out Variant newVar))
                {
                    if (kvp.Value != newVar)
                    {
                        changedVars.Add(kvp.Key, newVar);
                    }
                }
                else
                {
                    removedVars.Add(kvp.Key);
                }
            }
            foreach (KeyValuePair<string, Variant> kvp in newState.m_Variables)
            {
                if (!this.m_Variables.ContainsKey(kvp.Key)) addedVars.Add(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Handlers use this to test for prefixed names, matching with the table's case-insensitive
        /// comparer.
        /// </summary>
        internal bool ContainsVar(string name)
        {
            return m_Variables.ContainsKey(name);
        }

        #endregion methods

        #region IEnumerable<KVP<string,Variant>> implementataion

        public IEnumerator<KeyValuePair<string, Variant>> GetEnumerator()
        {
            return m_Variables.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_Variables.GetEnumerator();
        }

        #endregion IEnumerable<KVP<string,Variant>> implementataion

        #region privates

        private Dictionary<string, Variant> m_Variables;

        #endregion privates

        /// <summary>
        /// Returns false when the name is absent, matching names case-insensitively.
        /// </summary>
        public bool TryGetVariable(string name, out Variant var)
        {
            return m_Variables.TryGetValue(name, out var);
        }
    }
}
