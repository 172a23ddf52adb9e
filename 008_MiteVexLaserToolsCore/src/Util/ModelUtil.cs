/*
 * Creates and resets hidden Eyeshot Design controls used as temporary models, optionally giving
 * them layers that are marked exportable. ConfigureExportableLayers adds each named layer with its
 * colour if it is missing and then flags it exportable; the create and reset helpers call it after
 * setting up or clearing a model.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Serialization;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Util
{
    public static class ModelUtil
    {

        public static void ConfigureExportableLayers(ref Design model, Dictionary<string, Color> exportableLayers)
        {
            // A null model, or a null or empty layer map, leaves the model unchanged.
            if (model == null || exportableLayers == null || exportableLayers.Count == 0) return;

            foreach(var pair in exportableLayers)
            {
                //Create the layer
                if (!model.Layers.Contains(pair.Key))
                {
                    // A layer that already exists keeps its current colour, and only its
                    // exportable flag is set below.
                    model.Layers.Add(pair.Key, pair.Value);
                }

                //Set it as exportable
                model.Layers[pair.Key].Exportable = true;
            }
        }

        public static Design CreateLayeredTempModel(Dictionary<string, Color> exportableLayers = null)
        {
            var model = new Design();
            model.InitializeViewports();
            model.CreateControl();
            // Kept hidden because the control only serves as an in-memory model.
            model.Visible = false;
            ConfigureExportableLayers(ref model, exportableLayers);
            return model;
        }

        public static Design CreateTempModel()
        {
            var model = new Design();
            model.InitializeViewports();
            model.CreateControl();
            model.Visible = false;
            return model;
        }

        public static Design ResetTempTransferModel(Design model, Dictionary<string, Color> exportableLayers = null)
        {
            // The layers are configured after Clear, so the reset model has them, and the same
            // instance is returned.
            model.Clear();

            //Create exportable layers to make them visible when serialized
            ConfigureExportableLayers(ref model, exportableLayers);
            return model;
        }

    }
}
