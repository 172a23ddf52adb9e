using System;
using System.Collections.Generic;
using System.Linq;


using devDept.Eyeshot.Entities;
using devDept.Geometry;

using System.Text.RegularExpressions;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Kinematics
{
    public static class Util
    {
        #region Helpers
        /// <summary>
        /// Returns the entities that match the specified body names from the
        /// collection.
        /// </summary>
        /// <param name="bodies"></param>
        /// <param name="bodyNames"></param>
        /// <returns></returns>
        public static List<Brep> GetMatchingBodies(IEnumerable<Brep> bodies, List<String> bodyNames)
        {
            HashSet<Brep> matched = new HashSet<Brep>();
            foreach (var bodyName in bodyNames)
            {
                foreach (var body in GetMatchingBodies(bodies, bodyName))
                {
                    matched.Add(body);
                }
            }
            return matched.ToList();
        }

        public static IEnumerable<Brep> GetMatchingBodies(IEnumerable<Brep> bodies, String bodyName)
        {
            // The name is escaped before it is inserted into the pattern, so regex characters in a
            // body name match literally.
            var rgx = new Regex(String.Format(s_BodyNameRegex, Regex.Escape(bodyName)));
            // Matches the whole EntityData text as the name optionally followed by _digits groups,
            // e.g. "Arm" matches "Arm", "Arm_2" and "Arm_2_10" but not "Arm2".
            return bodies.Where((b) => b.EntityData != null && rgx.IsMatch(b.EntityData.ToString()));
        }

        /// <summary>
        /// Simplifies the provided name into a weaker name that matches the original
        /// + _### where # = \d
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static List<string> SimplifyBodyNameList(List<string> list)
        {
            // Modifies the list passed in: later entries covered by an earlier base name are
            // removed from it.
            var suffixRgx = new Regex(s_BodyNameSuffixRegex);
            var sourceLst = new List<String>();

            for (int i = 0; i < list.Count; i++)
            {
                Regex rgx;
                var suffixMatch = suffixRgx.Match(list[i]);
                if (suffixMatch.Success)
                {
                    // Only the last _digits group is stripped, e.g. "Arm_2_10" becomes "Arm_2",
                    // which still matches "Arm_2_7" but not "Arm_3".
                    rgx = new Regex(String.Format(s_BodyNameRegex, Regex.Escape(list[i].Substring(0, suffixMatch.Index))));
                    sourceLst.Add(list[i].Substring(0, suffixMatch.Index));
                }
                else
                {
                    rgx = new Regex(String.Format(s_BodyNameRegex, Regex.Escape(list[i])));
                    sourceLst.Add(list[i]);
                }

                // Runs backwards so RemoveAt does not shift entries still to be checked.
                for (int j = list.Count - 1; j > i; j--)
                {
                    if (rgx.IsMatch(list[j]))
                    {
                        list.RemoveAt(j);
                    }
                }
            }

            return sourceLst;
        }

        private static readonly string s_BodyNameRegex = @"\A{0}(?:_\d+)*\Z";
        private static readonly string s_BodyNameSuffixRegex = @"_\d+\Z";
        #endregion

        #region Spline Helpers

        /// <summary>
        /// Linear blend per element: lerpF 0 gives a, 1 gives b, 0.25 of 0 and 8 gives 2; values
        /// outside 0..1 extrapolate.
        /// </summary>
        public static double[] Lerp(double[] a, double[] b, double lerpF)
        {
            if (a == null || b == null) throw new ArgumentNullException();
            if (a.Length != b.Length) throw new ArgumentException("length mismatch");

            double t = 1.0 - lerpF;
            double[] ret = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                ret[i] = a[i] * t + b[i] * lerpF;
            }

            return ret;
        }

        #endregion



        /// <summary>
        /// Returns a list of IGlobalFrameProvider objects starting with the current object, including all parents
        /// that are associated subsequently as well, recursively.
        /// </summary>
        /// <param name="gfp"></param>
        /// <returns></returns>
        public static IEnumerable<IGlobalFrameProvider> GetParentsRecursive(this IGlobalFrameProvider gfp)
        {
            return GetParentsRecursive<IGlobalFrameProvider>(gfp);
        }

        /// <summary>
        /// Yields gfp itself first when it is a T, then its component parents, then the owning
        /// model's chain, then what it is attached to or, failing that, its parent feature.
        /// </summary>
        public static IEnumerable<T> GetParentsRecursive<T>(this IGlobalFrameProvider gfp) where T : IGlobalFrameProvider
        {
            // If this is the type, return ourselves.
            if (gfp is T)
            {
                yield return (T)gfp;
            }

            // If this is a child of another model, get the parents up to the root model,
            // but do not include the root model itself.
            var cp = gfp as IComponentParent;
            if (cp != null)
            {
                var results = cp.RecursiveParents<T>();
                foreach (var i in results)
                {
                    yield return i;
                }

                // The owning model's parent component is searched the same way, so nesting is
                // followed through every model level.
                foreach (var i in ((IGlobalFrameProvider)cp.Model.ParentComponent).GetParentsRecursive<T>())
                {
                    yield return i;
                }
            }

            // If this is attached to something, include all the items from the attachment, recursively.
            var att = gfp as IAttachable;
            // The parent feature is only searched when there is no attachment; an attached feature
            // follows the attachment alone.
            if (att != null && att.Attachment.AttachedTo != null)
            {
                var results = att.Attachment.AttachedTo.GetParentsRecursive<T>();
                foreach (var i in results)
                {
                    yield return i;
                }
            }
            // If this is just a feature, assess the parent if we have that.
                // This is used specifically in the case where a model such as ConstraintAndExactBeamPath is established, but the
                // PathToCoordinateSurfaceSolvedData are assessed.
            else
            {
                var feat = gfp as MiteVex.LaserTools.Core.Features.AFeature;
                if (feat != null && feat.Parent != null)
                {
                    var feat2 = feat.Parent as IGlobalFrameProvider;
                    if (feat2 != null)
                    {
                        var results = feat2.GetParentsRecursive<T>();
                        foreach (var i in results)
                        {
                            yield return i;
                        }
                    }
                }
            }
        }        
        
    }
}
