/*
 * Maps joints to parameter values, with a second map from joint names to joints so values can also
 * be read and written by name. A NaN value marks a joint as cleared: Apply skips it, CompareTo
 * counts two NaNs as equal, and Lerp spreads it to the result. Apply writes the stored values to
 * the joints while the owning kinematic models hold back their change events. Comparison,
 * difference, interpolation and joint remapping helpers work on these maps, and
 * JointConfigurationComparer lets configurations that are equal within a tolerance be used as hash
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Kinematics
{
    public class JointConfiguration : IEnumerable<KeyValuePair<Joint, double>>
    {
        /// <summary>
        /// m_Values holds the parameters and m_NamesToJoints allows lookup by name; Add and Set
        /// update both, while the Joint indexer setter and ClearValue change only m_Values.
        /// </summary>
        private Dictionary<Joint, double> m_Values;
        private Dictionary<string, Joint> m_NamesToJoints;

      

        public JointConfiguration()
        {
            m_Values = new Dictionary<Joint, double>();
            m_NamesToJoints = new Dictionary<string, Joint>();
        }

        /// <summary>
        /// Starts from every joint of the machine's kinematic model with its current Param.
        /// </summary>
        public JointConfiguration(Machine mch) : this()
        {
            foreach (var joint in mch.KinematicModel.Joints)
            {
                Add(joint);
            }
        }

        public JointConfiguration(JointConfiguration other) : this()
        {
            // Copies the entries through Set, so the name map is rebuilt from the joints' names.
            Set(other.m_Values);
        }

        public JointConfiguration(Dictionary<Joint, double> values) : this()
        {
            Set(values);
        }

        /// <summary>
        /// Returns or sets the parameter for the specified joint.
        /// Returns: The parameter for the joint.
        /// Throws a standard <see cref="System.Collections.Generic.KeyNotFoundException">System.Collections.Generic.KeyNotFoundException</see> 
        /// if the joint is not in the dictionary.
        /// </summary>
        /// <param name="j"></param>
        /// <returns></returns>
        public double this[Joint j]
        {
            get
            {
                if (!m_Values.ContainsKey(j))
                {
                    throw new KeyNotFoundException();
                }
                return m_Values[j];
            }
            // This setter does not record the joint's name, so a joint first added here cannot be
            // found through the string indexer or the name lookups.
            set
            {
                if (m_Values.ContainsKey(j))
                {
                    m_Values[j] = value;
                }
                else
                {
                    m_Values.Add(j, value);
                }
            }
        }

        /// <summary>
        /// Returns or sets the parameter for the joint with the specified name.
        /// Returns: The parameter for the joint.
        /// Throws a standard <see cref="System.Collections.Generic.KeyNotFoundException">System.Collections.Generic.KeyNotFoundException</see> 
        /// if the joint is not in the dictionary.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public double this[string name]
        {
            get
            {
                // An unknown name also throws KeyNotFoundException, from the name map.
                return this[m_NamesToJoints[name]];
            }
            set
            {
                this[m_NamesToJoints[name]] = value;
            }
        }

        public bool ContainsKey(Joint j)
        {
            return m_Values.ContainsKey(j);
        }

        public bool TryGetValue(Joint j, out double v)
        {
            return m_Values.TryGetValue(j, out v);
        }

        /// <summary>
        /// Returns defaultVal when either the name or the joint's value is missing.
        /// </summary>
        public double TryGetValue(string name, double defaultVal)
        {
            Joint j;
            double v;
            if (m_NamesToJoints.TryGetValue(name, out j) && m_Values.TryGetValue(j, out v))
            {
                return v;
            }
            else
            {
                return defaultVal;
            }
        }

        public double TryGetValue(Joint j, double defaultVal)
        {
            double v;
            if (m_Values.TryGetValue(j, out v))
            {
                return v;
            }
            else
            {
                return defaultVal;
            }
        }

        public bool ContainsKey(string name)
        {
            return m_NamesToJoints.ContainsKey(name);
        }

        public bool TryGetValue(string name, out double v)
        {
            // Stays NaN when the name is unknown; when the name is known but the joint has no
            // value, Dictionary.TryGetValue sets it to 0 and returns false.
            v = double.NaN;
            Joint j;
            if (!m_NamesToJoints.TryGetValue(name, out j))
            {
                return false;
            }
            return m_Values.TryGetValue(j, out v);
        }

        /// <summary>
        /// Adds a joint to the configuration dictionary, if it not contained yet.
        /// Stores the current parameter of the joint.
        /// </summary>
        /// <param name="j"></param>
        public void Add(Joint j)
        {
            if (!m_Values.ContainsKey(j))
            {
                // The joint's current Param becomes the stored value; if another joint already
                // uses the same name, Dictionary.Add throws ArgumentException.
                m_Values.Add(j, j.Param);
                m_NamesToJoints.Add(j.Name, j);
            }
        }

        /// <summary>
        /// Sets a joint to the specified value. If the dictionary does not contain
        /// the joint yet, it is added.
        /// Use <see cref="JointConfiguration.Remove"/> to remove a joint completely
        /// from the dictionary.
        /// </summary>
        /// <param name="j"></param>
        /// <param name="val"></param>
        public void Set(Joint j, double val)
        {
            m_Values[j] = val;
            // A second joint with the same name replaces the first one in name lookups.
            m_NamesToJoints[j.Name] = j;
        }

        public void Set(Dictionary<Joint, double> values)
        {
            if (values == null)
                return;
            foreach (var kvp in values)
            {
                Set(kvp.Key, kvp.Value);
            }
        }

        public void ClearValue(Joint j)
        {
            // Adds the joint with NaN if it is absent but leaves the name map untouched.
            m_Values[j] = double.NaN;
        }

        public void RemoveAll()
        {
            m_Values.Clear();
            m_NamesToJoints.Clear();
        }

        public void Remove(Joint j)
        {
            m_Values.Remove(j);
            // Looks for the name entry whose value is this joint, since the key to remove is the
            // joint's name and not the joint.
            var kvp = m_NamesToJoints.FirstOrDefault(kvp => kvp.Value == j);
            if (kvp.Value != null)
            {
                m_NamesToJoints.Remove(kvp.Key);
            }
        }

        /// <summary>
        /// Writes every non-NaN value to its joint's Param.
        /// </summary>
        public void Apply()
        {
            HashSet<KinematicModel> modelsActive = new HashSet<KinematicModel>();
            foreach (var p in m_Values)
            {
                modelsActive.Add(p.Key.Model);
            }

            foreach (var m in modelsActive)
            {
                // Each model's change events are held back while the parameters are set, and the
                // finally block releases them even if a write throws.
                m.DelayJointFrameChangedEvent = true;
                m.DelayPoseChangedEvent = true;
            }

            try
            {
                foreach (var p in m_Values)
                {
                    if (!double.IsNaN(p.Value))
                    {
                        p.Key.Param = p.Value; 
                    }
                }
            }
            finally
            {
                foreach (var m in modelsActive)
                {
                    m.DelayJointFrameChangedEvent = false;
                    m.DelayPoseChangedEvent = false;
                }
            }
        }

        public IEnumerator<KeyValuePair<Joint, double>> GetEnumerator()
        {
            return m_Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_Values.GetEnumerator();
        }

        /// <summary>
        /// NaN compares false with both limits, so cleared values never make a configuration
        /// invalid.
        /// </summary>
        public bool IsValid()
        {
            foreach (var kvp in m_Values)
            {
                if ((kvp.Key.MinParam > kvp.Value)
                    || (kvp.Key.MaxParam < kvp.Value))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True only when both hold the same joints and each pair of values is either both NaN or
        /// within tol.
        /// </summary>
        public bool CompareTo(JointConfiguration other, double tol)
        {
            if (other.m_Values.Count != m_Values.Count)
            {
                return false;
            }
            foreach (var kvp in m_Values)
            {
                double param2;
                if (!other.m_Values.TryGetValue(kvp.Key, out param2))
                {
                    return false;
                }
                bool nan1 = double.IsNaN(kvp.Value), nan2 = double.IsNaN(param2);
                if (nan1 != nan2)
                {
                    return false;
                }
                if (!nan1)
                {
                    if (Math.Abs(param2 - kvp.Value) > tol)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the joints that differ by more than tol, holding this configuration's value or,
        /// with returnTargetValues false, the absolute difference.
        /// </summary>
        public JointConfiguration Diff(JointConfiguration other, double tol, bool returnTargetValues = true)
        {
            // Starts from a copy of other, so joints that exist only in other, or are NaN here but
            // set there, stay in the result with other's value.
            var delta = new JointConfiguration(other);
            if (other.m_Values.Count != m_Values.Count)
            {
                // A different joint count gives an empty result, which callers cannot tell apart
                // from no differences.
                return new JointConfiguration();
            }
            foreach (var kvp in m_Values)
            {
                double param2;
                if (other.m_Values.TryGetValue(kvp.Key, out param2))
                {
                    bool nan1 = double.IsNaN(kvp.Value), nan2 = double.IsNaN(param2);

                    // When this value is NaN and other's is not, the entry is skipped and keeps
                    // other's value from the copy.
                    if (!nan1 || nan2)
                    {
                        var diff = Math.Abs(param2 - kvp.Value);

                        if (returnTargetValues)
                            delta[kvp.Key] = kvp.Value;
                        else
                            delta[kvp.Key] = diff;

                        // A NaN difference is never greater than tol, so pairs that are both NaN
                        // are removed as equal. For example, this {A:1.0, B:2.0} against other
                        // {A:1.05, B:2.0} with tol 0.01 gives {A:1.0}.
                        bool bCriticalDiff = diff > tol;
                        // A value set here but cleared in other is dropped from the result.
                        if (!nan1 && nan2 && delta.ContainsKey(kvp.Key))
                        {
                            delta.Remove(kvp.Key);
                        }
                        else if (!bCriticalDiff && delta.ContainsKey(kvp.Key))
                        {
                            delta.Remove(kvp.Key);
                        }
                    }
                }
            }

            return delta;
        }

        /// <summary>
        /// Built from the name map, so joints added only through the Joint indexer are left out,
        /// and a named joint that has no value makes the lookup throw.
        /// </summary>
        public Dictionary<string, double> AsNameValueDictionary()
        {
            var res = new Dictionary<string, double>();
            foreach (var kvp in m_NamesToJoints)
            {
                res.Add(kvp.Key, this[kvp.Value]);
            }
            return res;
        }

        public void SetHingesToInitial()
        {
            // The keys are copied to a list first so Set can write to m_Values while the loop
            // runs.
            foreach (var j in m_Values.Keys.ToList())
            {
                if (j.Type == MiteVex.LaserTools.CAM.Kinematics.JointType.Hinge)
                {
                    Set(j, j.InitialParam);
                }
            }
        }

        public void SetPrismaticToInitial()
        {
            foreach (var kvp in this)
            {
                if (kvp.Key.Type == MiteVex.LaserTools.CAM.Kinematics.JointType.Prismatic)
                {
                    Set(kvp.Key, kvp.Key.InitialParam);
                }
            }
        }

        public void SetToInitial()
        {
            foreach (var kvp in this)
            {
                Set(kvp.Key, kvp.Key.InitialParam);
            }
        }

        public override string ToString()
        {
            // Fixed joints are left out; prismatic values are printed as stored and all others are
            // converted from radians to degrees, so 1.5708 shows as 90.000.
            return string.Join("; ", m_Values
                .Where(kvp => kvp.Key.Type != JointType.Fixed)
                .Select(kvp => kvp.Key.Name + ": " + ((kvp.Key.Type == JointType.Prismatic ? kvp.Value : kvp.Value * 180.0 / Math.PI).ToString("F3")))
                .ToArray());
        }

        /// <summary>
        /// Covers every joint in either input, and a joint missing or NaN on either side gets NaN.
        /// lerpF 0 gives a, 1 gives b, and for a=0, b=2 and lerpF 0.25 the result is 0.5.
        /// </summary>
        public static JointConfiguration Lerp(JointConfiguration a, JointConfiguration b, double lerpF)
        {
            var m = new Dictionary<Joint, double>();
            var joints = a.m_Values.Keys.ToList();
            foreach (var j in b.m_Values.Keys)
            {
                if (!joints.Contains(j))
                {
                    joints.Add(j);
                }
            }
            foreach (var j in joints)
            {
                double paramA, paramB;
                if (!a.m_Values.TryGetValue(j, out paramA))
                {
                    paramA = double.NaN;
                }
                if (!b.m_Values.TryGetValue(j, out paramB))
                {
                    paramB = double.NaN;
                }
                if (double.IsNaN(paramA) || double.IsNaN(paramB))
                {
                    m.Add(j, double.NaN);
                }
                else
                {
                    m.Add(j, paramA * (1.0 - lerpF) + paramB * lerpF);
                }
            }
            return new JointConfiguration(m);
        }

        /// <summary>
        /// Clears output first, then maps every joint; a joint missing from jointMapping makes the
        /// dictionary lookup throw.
        /// </summary>
        public static void Convert(JointConfiguration input, Dictionary<IModelElement, IModelElement> jointMapping,
            ref JointConfiguration output)
        {
            output.RemoveAll();
            foreach (var kvp in input)
            {
                output.Set(jointMapping[kvp.Key] as Joint, kvp.Value);
            }
        }

        public static JointConfiguration ConvertedCopy(JointConfiguration input, Dictionary<IModelElement, IModelElement> jointMapping)
        {
            JointConfiguration res = new JointConfiguration();
            foreach (var kvp in input)
            {
                IModelElement otherJoint;
                // Unlike Convert, joints without a mapping are kept under their original key.
                if (jointMapping.TryGetValue(kvp.Key, out otherJoint))
                {
                    res.Set(otherJoint as Joint, kvp.Value);
                }
                else
                {
                    res.Set(kvp.Key, kvp.Value);
                }
            }
            return res;
        }

        public static JointConfiguration ConvertedCopy(JointConfiguration input, MiteVex.LaserTools.CAM.MachineControl.MachineController targetController)
        {
            JointConfiguration res = new JointConfiguration();
            foreach (var kvp in input)
            {
                // Matches joints by name in the controller's JointDictionary, which throws when a
                // name is missing.
                res.Set(targetController.JointDictionary[kvp.Key.Name], kvp.Value);
            }
            return res;
        }

        /// <summary>
        /// Returns the internal dictionary itself, so writes through it change this configuration
        /// without updating the name map.
        /// </summary>
        public static implicit operator Dictionary<Joint, double>(JointConfiguration jc)
        {
            return jc.m_Values;
        }

        /// <summary>
        /// Builds a new configuration whose entries are copied through Set.
        /// </summary>
        public static implicit operator JointConfiguration(Dictionary<Joint, double> jc)
        {
            return new JointConfiguration(jc);
        }
    }

    /// <summary>
    /// Equality uses CompareTo within the tolerance. The hash uses only the joints and which of
    /// their values are cleared, so configurations equal within the tolerance hash alike.
    /// </summary>
    public class JointConfigurationComparer : IEqualityComparer<JointConfiguration>
    {
        private double m_Tolerance;
        public JointConfigurationComparer(double tolerance)
        {
            m_Tolerance = tolerance;
        }

        /// <summary>
        /// Uses the tolerance given to the constructor.
        /// </summary>
        public bool Equals(JointConfiguration x, JointConfiguration y)
        {
            return x.CompareTo(y, m_Tolerance);
        }

        /// <summary>
        /// The hash does not depend on the dictionary's enumeration order, so the same values
        /// added in a different order hash alike.
        /// </summary>
        public int GetHashCode(JointConfiguration obj)
        {
            int hash = 17;
            foreach (var kvp in obj)
            {
                hash += unchecked(kvp.Key.GetHashCode() * 23 + (double.IsNaN(kvp.Value) ? 1 : 0));
            }
            return hash;
        }
    }
}
