/*
 * Merges two or more selected point clouds into one new FastPointCloud. On accept it concatenates
 * each cloud's point and color arrays in selection order, deletes the source clouds and adds the
 * merged cloud; with fewer than two selected it vetoes and the command stays open. Clouds without
 * colors add a zero-filled color array as long as their PointArray.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Commands.PointClouds;

public class PointCloudMerge : ACommand
{
    public override CommandUIControl UIProvider { get; protected set; }

    public PointCloudMerge()
        : base(true, true, false, "Merge pointclouds", typeof(PointCloudMerge).FullName, null, "Select pointclouds")
    {
        UIProvider = new UserControlBaseUICommand
        {
            ContextFormType = typeof(DefaultCommandContextForm),
            UseContextForm = true
        };
        SelectionSequence = new SelectionSequence(new EntityByTypeSelection(typeof(FastPointCloud), SelectionModes.Entity, selectionFilterType.crossing, "Select pointclouds"));
    }

    protected override void OnStart()
    {
        base.OnStart();
        SelectionSequence.Start();
    }

    protected override void OnAccept(ref bool veto)
    {
        base.OnAccept(ref veto);
        // Fewer than two selected clouds: the veto keeps the command open.
        if (SelectionSequence[0].Selection.Count >= 2)
        {
            SelectionSequence.CurrentStep.Accept();
            List<float> tempList = new List<float>();
            List<byte> tempColorList = new List<byte>();
            // ToList takes a snapshot, since each item is deleted inside the loop.
            foreach (SelectedItem item in SelectionSequence[0].Selection.ToList())
            {
                FastPointCloud fpc = item.Item as FastPointCloud;
                tempList.AddRange(fpc.PointArray);
                if (fpc.ColorArray == null)
                {
                    // A zero-filled array as long as PointArray keeps this cloud's share of the
                    // color list the same length as its share of the point list.
                    tempColorList.AddRange(new byte[fpc.PointArray.Length]);
                }
                else
                {
                    tempColorList.AddRange(fpc.ColorArray);
                }
                item.Delete(base.Viewport);
            }
            // The merged cloud is built from the concatenated arrays and added to the viewport.
            FastPointCloud mergedPC = new FastPointCloud(tempList.ToArray(), tempColorList.ToArray());
            base.Viewport.Entities.Add(mergedPC);
            base.Viewport.Entities.Regen();
            base.Viewport.Invalidate();
        }
        else
        {
            veto = true;
        }
    }

    protected override void OnCancel(ref bool veto)
    {
        base.OnCancel(ref veto);
        SelectionSequence.Cancel();
    }
}
