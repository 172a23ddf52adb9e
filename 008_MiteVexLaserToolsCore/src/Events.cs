/*
 * Defines two event argument types: one passes Eyeshot scene-drawing parameters to overlay
 * handlers, the other lets handlers mark a cancel key as handled.
 */
using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

#nullable enable

namespace MiteVex.LaserTools.Core
{
   public class DrawOverlayEventArgs : EventArgs
   {
      public DrawOverlayEventArgs(DrawSceneParams myParams)
      {
         Params = myParams;         
      }

      public DrawSceneParams Params
      {
         get; private set;
      }
   }


   public class CancelKeyEventArgs : EventArgs
   {
      /// <summary>
      /// Starts false; a handler sets it to true to report that it dealt with the key.
      /// </summary>
      public bool Handled { get; set; }
   }
}
