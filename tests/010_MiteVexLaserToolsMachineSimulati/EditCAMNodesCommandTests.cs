using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.CAM.Operations;
using Tests.LaserTools;
using Xunit;

namespace Tests.MachineSimulation
{
    // Edit CAM nodes (the technology ribbon's button) on the box part with the taught toolpath Teach (three moves at feed 100):
    // its panel's node editor, "Add moves": the setup's job, Teach and Teach's three moves listed; the Teach row selected and
    // "Modify technology": a change of Teach's moves in the list; that change clicked, "Edit moves": the third move's row clicked
    // plots that move's feed alone (the power series hidden); 100 typed in the second move's feed rate cell (its feed already)
    // records no change, 250 typed in the first move's, OK: the setup holds the technology modificator; Update: Teach computed
    // again, its first move runs at 250, the others at 100.
    [Collection("Application object")]
    public class EditCAMNodesCommandTests
    {
        [Fact]
        public void AFeedTypedInEditCAMNodesReachesTheRecomputedMoves()
        {
            CommandManagerTests.WithoutSettingsFile(() =>
            {
                using var session = PatternCommandTests.TeachOnBoxWithBoss();
                var panel = session.Start("m_CMDBIEditCAMNodes");
                var nodes = MeshCommandTests.Find<TreeList>(panel, "m_NodeTreeList");
                var ranges = MeshCommandTests.Find<TreeList>(panel, "m_TLModificatorRanges");
                var moves = MeshCommandTests.Find<DataGridView>(panel, "m_GCMoveDetails");
                MeshCommandTests.Find<SimpleButton>(panel, "m_SBAddMoves").PerformClick();
                Assert.Equal(5, All(nodes.Nodes).Count());
                var modify = nodes.FindForm().Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).Single(b => b.Text == "Modify technology");
                nodes.FocusedNode = All(nodes.Nodes).Single(n => (string)n.GetValue("Name") == "Teach");
                modify.PerformClick();
                ranges.FocusedNode = Assert.Single(ranges.Nodes);
                MeshCommandTests.Find<SimpleButton>(panel, "m_SBEditMoves").PerformClick();
                Assert.Equal(3, moves.Rows.Count);
                moves.CurrentCell = moves.Rows[2].Cells[0];
                var plot = MeshCommandTests.Find<DevExpress.XtraCharts.ChartControl>(panel, "m_MoveValuesPlot");
                var plotted = ((System.Collections.IEnumerable)plot.Series["Feedrate"].DataSource).Cast<object>();
                Assert.Equal(new object[] { 100.0 }, plotted.Select(r => System.ComponentModel.TypeDescriptor.GetProperties(r)["FeedRate"].GetValue(r)));
                Assert.False(plot.Series["Power"].Visible);
                var change = Assert.IsType<ACAMNodeChangeSet>(ranges.GetDataRecordByNode(ranges.FocusedNode));
                Type(moves, 1, "100");
                Assert.Empty(change.ChangeAggregator.Modifications);
                Type(moves, 0, "250");
                session.OK(panel);
                Assert.Single(session.Project.ActiveCAMSetup.Features.OfType<TechnologyModificator>());
                session.Update();

                var teach = session.Project.ActiveCAMSetup.Features.GetFeatures<ManualMovesOperation>().Single().CAMGroup.GetElements<LinearMove>(true);
                Assert.Equal(new[] { 250.0, 100, 100 }, teach.Select(m => m.FeedRate));
            });
        }

        // The text typed into the feed rate cell of the row, the cell then left.
        private static void Type(DataGridView grid, int row, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells["unbound_FeedRate"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        private static IEnumerable<TreeListNode> All(TreeListNodes nodes) => nodes.Cast<TreeListNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
    }
}
