/*
 * Writes a plain-text trace of a CAM definition in which each move is replaced by its
 * inverse-kinematics joint solutions in degrees. DoProcess walks the definition's jobs, then each
 * job's operations, then each operation's nodes, bracketing each level with start and end lines
 * built from the element names and a dashed separator. Moves look up their solution list in the
 * dictionary the base class built, and other nodes are written as their string form. One
 * StreamWriter, opened on the given path, is passed to every write method.
 */
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using System.Collections.Generic;
using System.IO;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.CAM.Kinematics;
using System.Windows.Forms;
using System;

namespace MiteVex.LaserTools.RobotPost
{
    public class RobotPostProcessorIKTest : RobotPostProcessorIKBase
    {
        private void WriteSeparator(StreamWriter writer)
        {
            writer.WriteLine("---------------------------------------");
        }

        private void WriteSolution(MoveIKSolution s, StreamWriter w)
        {
            var numJoints = s.HeadChainParams.Length;
            for (int i = 0; i < numJoints; ++i)
            {
                // Converts radians to degrees, so PI/2 becomes 90.00; the invariant format keeps a
                // dot as the decimal separator in any culture.
                double deg = s.HeadChainParams[i] / Math.PI * 180.0;
                w.Write("J{0}={1}; ", i, deg.ToString("F2", System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // Ends the line, so each solution takes one line, such as "J0=90.00; J1=-45.00; ".
            w.WriteLine();
        }

        protected override void DoProcess(CAMDefinition definition, Machine robot, Dictionary<ACAMMove, List<MoveIKSolution>> solutions, string path)
        {
            // Creating the writer on the path overwrites any existing file, and the using block
            // closes it even if writing throws.
            using(StreamWriter writer = new StreamWriter(path))
            {
                WriteDocumentHeader(definition, writer);

                foreach (JobBase job in definition)
                {
                    WriteJobHeader(job, writer);
                    
                    foreach (CAMGroup op in job)
                    {
                        WriteOperationHeader(op, writer);
                        
                        foreach (ACAMNode node in op)
                        {
                            if (node is ACAMMove move)
                            {
                                // The indexer throws KeyNotFoundException if the move has no entry
                                // in the solution dictionary.
                                List<MoveIKSolution> sols = solutions[move];
                                // Write the IK solutions for the given move.
                                this.WriteMoveSolutions(sols, writer);
                            }
                            else
                            {
                                WriteElement(node, writer);
                            }
                        }

                        WriteOperationFooter(op, writer);
                    }

                    WriteJobFooter(job, writer);
                }

                WriteDocumentFooter(definition, writer);
            }
        }

        protected void WriteDocumentFooter(CAMDefinition camDef, StreamWriter writer)
        {
            writer.WriteLine("// End Document " + camDef.Name);
            WriteSeparator(writer);
        }

        protected void WriteDocumentHeader(CAMDefinition camDef, StreamWriter writer)
        {
            WriteSeparator(writer);
            writer.WriteLine("// Start Document " + camDef.Name);
        }

        protected void WriteElement(ACAMNode elmt, StreamWriter writer)
        {
            writer.WriteLine(string.Format("// Element {0}", elmt)
                );
        }

        protected void WriteJobFooter(JobBase job, StreamWriter writer)
        {
            writer.WriteLine();
            writer.WriteLine("// End Job " + job.Name);
            WriteSeparator(writer);
        }

        /// <summary>
        /// The leading blank line sets each job apart from the previous job's closing separator.
        /// </summary>
        protected void WriteJobHeader(JobBase job, StreamWriter writer)
        {
            writer.WriteLine();
            WriteSeparator(writer);
            writer.WriteLine("// Start Job " + job.Name);
        }

        protected void WriteMoveSolutions(List<MoveIKSolution> solutions,  StreamWriter writer)
        {
            // An empty solution list writes nothing for that move, not even a blank line.
            foreach (var s in solutions)
            {
                this.WriteSolution(s, writer);
            }
        }

        protected void WriteOperationFooter(CAMGroup op, StreamWriter writer)
        {
            writer.WriteLine();
            writer.WriteLine("// End Operation " + op.Name);
            WriteSeparator(writer);
        }

        protected void WriteOperationHeader(CAMGroup op, StreamWriter writer)
        {
            WriteSeparator(writer);
            writer.WriteLine("// Start Operation " + op.Name);
        }

        /// <summary>
        /// Returning null means no configuration control is offered for this post-processor.
        /// </summary>
        public override Control ConfigurationControl => null;
        public override bool ExpectedPathIsFolder => false;
    }
}
