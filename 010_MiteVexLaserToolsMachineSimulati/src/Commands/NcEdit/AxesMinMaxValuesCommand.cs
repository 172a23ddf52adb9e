/*
 * When the command starts with a program operation whose project has a machine, it steps through
 * every move of the toolpath, solving joint positions along each one. It keeps the lowest and
 * highest value of every joint, shows both in a message box, and then accepts itself without user
 * input. Each move gets at least as many steps as its length divided by PathStepDistance. Each
 * joint listed in MaxJointParamDistances can raise that count to its travel over the move divided
 * by its allowed distance. Joint solutions are chained: each one is seeded with the previous
 * configuration, starting from the setup's initial configuration.
 */
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    public class AxesMinMaxValuesCommand : ANcEditCommandBase
    {
        public AxesMinMaxValuesCommand() : base(true, false, false, 
            typeof(AxesMinMaxValuesCommand).Name, typeof(AxesMinMaxValuesCommand).FullName,
            typeof(AxesMinMaxValuesCommand).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseCommandSideControl = false
            };

            // The default gives one sample per unit of curve length.
            PathStepDistance = 1;

            // Empty by default, so only the path length sets the step count.
            MaxJointParamDistances = new Dictionary<Joint, double>();
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public double PathStepDistance { get; set; }
        public Dictionary<Joint, double> MaxJointParamDistances { get; set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        protected override void OnStart()
        {
            base.OnStart();

            if(ProgramOp ==null) { return; }
            if (ProgramOp.Project == null || ProgramOp.Project.Machine == null) { return; }

            DoWork();
            // The command finishes at once, because the dialog inside DoWork is the only output.
            Accept();
        }

        private void DoWork()
        {
            var toolpath = ProgramOp.CAMGroup.GetElements<ACAMMove>(true);
            if (toolpath.FirstOrDefault() == null) 
            { 
                return; 
            }

            try
            {
                var prj = ProgramOp.Project;

                // Both start as copies of the enclosing setup's initial configuration, so the
                // starting pose counts toward the minimum and maximum.
                var minConfig = new JointConfiguration(ProgramOp.GetAncestor<CAMSetup>().InitialJointConfig);
                var maxConfig = new JointConfiguration(ProgramOp.GetAncestor<CAMSetup>().InitialJointConfig);

                // The limits are turned into name-value pairs, and each name is mapped back to a
                // controller joint. A name missing from JointDictionary throws, and the catch
                // below reports it.
                var jcfg =new JointConfiguration(MaxJointParamDistances).AsNameValueDictionary();
                var jcfgAxes = new Dictionary<Joint, double>();
                foreach(var kv in jcfg)
                {
                    jcfgAxes.Add(ProgramOp.Project.Machine.ActiveController.JointDictionary[kv.Key], kv.Value);
                }

                // Carried across moves, so every solution starts from where the last sample ended.
                var lastjconfig = ProgramOp.GetAncestor<CAMSetup>().InitialJointConfig;

                foreach (ACAMMove move in toolpath)
                {
                    // Example: a 10.5-long curve with step 1 gives (int)10.5 + 1 = 11 steps.
                    var stepCount = (int)(move.MoveCurve.Length() / PathStepDistance) + 1;
                    // The solution at parameter 1, the end of the move, is used only to measure
                    // how far each joint travels over the move.
                    var jc = prj.Controller.GetSolution(move, 1, lastjconfig, true);                    

                    foreach (var kv in jcfgAxes)
                    {
                        // Example: a joint going from 0 to 25 with a limit of 10 gives (int)2.5 +
                        // 1 = 3, and stepCount becomes the larger of its current value and 3.
                        var incr = (int)(Math.Abs(jc[kv.Key] - lastjconfig[kv.Key]) / kv.Value) + 1; 
                        stepCount = Math.Max(stepCount, incr);
                    }
                    // Samples run at parameters stepinc, 2·stepinc, and so on up to 1. Parameter 0
                    // is skipped because the previous sample already covers the move's start.
                    var stepinc = 1.0 / stepCount;
                    for (int i = 1; i <= stepCount; i++)
                    {
                        lastjconfig = prj.Controller.GetSolution(move, stepinc * i, lastjconfig, true);

                        UpdateMinMaxConfigs(lastjconfig, minConfig, maxConfig);
                    }
                }
                              
                System.Windows.MessageBox.Show(Resources.Resources.sCAMMin+": "+minConfig.ToString() + Environment.NewLine +Resources.Resources.sCAMMin+": "+ maxConfig.ToString());
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(Resources.Resources.sCAMError + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Updates minCfg and maxCfg in place. A joint that neither holds yet is added with the
        /// value it has in this sample.
        /// </summary>
        private void UpdateMinMaxConfigs(JointConfiguration cfg, JointConfiguration minCfg, JointConfiguration maxCfg)
        {
            double tmp1, tmp2;
            foreach (var kv in cfg)
            {
                if (minCfg.TryGetValue(kv.Key, out tmp1))
                {
                    minCfg[kv.Key] = Math.Min(tmp1, kv.Value);
                }
                else
                {
                    minCfg.Set(kv.Key, kv.Value);
                }
                if (maxCfg.TryGetValue(kv.Key, out tmp2))
                {
                    maxCfg[kv.Key] = Math.Max(tmp2, kv.Value);
                }
                else
                {
                    maxCfg.Set(kv.Key, kv.Value);
                }
            }
        }
    }
}
