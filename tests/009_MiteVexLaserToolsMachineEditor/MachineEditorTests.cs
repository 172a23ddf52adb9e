using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.MachineEditor.Serialization;
using MiteVex.LaserTools.MachineEditor.UI;
using Tests.CAM;
using Xunit;
using Path = System.IO.Path;

namespace Tests.MachineEditor
{
    // A machine opened in the machine editor as the document provider opens a .ltm file, its tree's
    // "Add new chain" and "Add joint" items clicked, the machine saved: the chain is in the tree, in the
    // file opened again and in a CAM project that loads the machine.
    public class MachineEditorTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "MachineEditorTests" + Guid.NewGuid().ToString("N"));

        public MachineEditorTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void ChainAddedInTheEditorIsSavedAndLoaded()
        {
            string path = Path.Combine(m_Dir, "Slide.ltm");
            var chain = new KinematicChainInfo { Name = "Slide", Root = new JointInfo { Name = "Base" } };
            chain.Joints.Add(new JointInfo { Name = "X", Type = JointType.Prismatic, Axis = new VectorInfo(1, 0, 0), RefDir = new VectorInfo(0, 1, 0), Min = -100, Max = 100 });
            chain.Joints.Add(new JointInfo { Name = "TCP", Type = JointType.Fixed, AttachTool = true });
            new MachineDefinition { Kinematics = new List<KinematicChainInfo> { chain }, Controllers = new List<AxisControllerDefinition>() }.SaveAs(path);

            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            MachineDefinition definition = Open(path, viewport);
            // The tree's rows are internal to the editor: made and clicked as its tree control does.
            object machineNode = Activator.CreateInstance(typeof(MachineEditorTreeList).Assembly.GetType("MiteVex.LaserTools.MachineEditor.UI.MachineNode"),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { definition, new MachineEditorTreeList { Viewport = viewport } }, null);
            Assert.Equal(new[] { "Slide" }, Children(machineNode).Select(n => n.GetType().GetProperty("Text").GetValue(n)));

            Click(machineNode, "M_AddChainItem_Click");
            Click(Children(machineNode).Last(), "M_AddJointItem_Click");
            definition.Save();

            var reopened = Open(path, new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() });
            Assert.Equal(new[] { "Slide", "Chain" }, reopened.Kinematics.Select(c => c.Name));
            Assert.Equal(new[] { "Joint", "Tip" }, reopened.Kinematics[1].Joints.Select(j => j.Name));

            var doc = new DocumentWrapper();
            using var project = new Project(new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() });
            using var updates = new ProjectUpdates(project);
            doc.Definition = project;
            project.LoadMachine(path);
            Assert.Contains("Chain.Joint", project.Machine.KinematicModel.Joints.Select(j => j.Name));
        }

        // A machine saved in folder "Cell" whose model lies in the folder beside it, "Cell2" (a name that starts with the
        // machine's folder name): opened again, the machine still names that model and loads it.
        [Fact]
        public void ModelInTheFolderBesideTheMachinesIsStillFoundWhenTheSavedMachineIsOpened()
        {
            string model = Path.Combine(m_Dir, "Cell2", "Frame.step");
            Directory.CreateDirectory(Path.GetDirectoryName(model));
            using (var writer = new OCC.STEPControl.STEPControl_Writer())
            {
                writer.Transfer(new OCC.BRepPrimAPI.BRepPrimAPI_MakeBox(1, 2, 3).Shape(), OCC.STEPControl.STEPControl_StepModelType.STEPControl_AsIs);
                Assert.Equal(OCC.IFSelect.IFSelect_ReturnStatus.IFSelect_RetDone, writer.Write(model));
            }
            string path = Path.Combine(m_Dir, "Cell", "Frame.ltm");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            new MachineDefinition { ModelFile = model, Kinematics = new List<KinematicChainInfo>(), Controllers = new List<AxisControllerDefinition>() }.SaveAs(path);

            var definition = Open(path, new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() });
            Assert.Equal(model, definition.ModelFile);
        }

        // Read as DocumentProvider reads a machine file into a viewport: the definition of its editor.
        private static MachineDefinition Open(string path, DocumentModel viewport)
        {
            var editor = MiteVex.LaserTools.MachineEditor.MachineEditor.Instance(viewport);
            new ReadMachineDefinition(editor, path).DoWork(null, null);
            return editor.MachineDefinition;
        }

        private static List<object> Children(object node)
        {
            return ((System.Collections.IEnumerable)node.GetType().GetProperty("Children").GetValue(node)).Cast<object>().ToList();
        }

        private static void Click(object node, string handler)
        {
            node.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(node, new object[] { null, EventArgs.Empty });
        }
    }
}
