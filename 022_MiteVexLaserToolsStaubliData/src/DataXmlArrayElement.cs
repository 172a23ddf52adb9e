/*
 * Defines the six kinds of entries written as <Value> lines inside a Staubli data array: frames,
 * two joint-configuration layouts, points, tools and speeds. Most converting constructors copy
 * data from a geometry frame, a joint configuration or a feed value, converting angles from
 * radians to degrees. Each converting constructor takes the next key from its own type's static
 * counter. Each WriteToStream emits one self-closing XML line and formats numbers with the shared
 * en-US culture, so decimals use a dot. DBUtil.ResetDataKeys rewinds every counter, and XmlArray
 * later replaces these keys with array positions.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using CAM = MiteVex.LaserTools.CAM;
using Core = MiteVex.LaserTools.Core;
using devDept.Geometry;

namespace MiteVex.LaserTools.StaubliData
{
  public class Frame : XmlArrayElement
  {
    /// <summary>
    /// Counter shared by all Frame instances: the converting constructor hands out its current
    /// value and then increments it, so keys run 0, 1, 2 until ResetKey sets it back.
    /// </summary>
    private static int s_NextKey = 0;

    public static void ResetKey()
    {
      s_NextKey = 0;
    }

    public Frame()
    {
    }

    public Frame(Core.Geometry.Frame input)
    {
      // The position is copied from the frame origin unchanged; only the rotation goes through the
      // degree conversion.
      this.X = input.Root.X;
      this.Y = input.Root.Y;
      this.Z = input.Root.Z;

      var angles = DBUtil.GetAngles(input);
      this.RX = angles.X;
      this.RY = angles.Y;
      this.RZ = angles.Z;

      // Frames built from geometry here are parented to the world frame.
      this.FatherId = "world[0]";
      this.Key = s_NextKey++;
    }

    public double X { get; set; }
    public double Y { get; set; }
    public double Z { get; set; }
    public double RX { get; set; }
    public double RY { get; set; }
    public double RZ { get; set; }
    public string FatherId { get; set; }

    public override void WriteToStream(IndentedTextWriter itw)
    {
      // Writes key, position, rotation and parent with three decimals, so an X of 12.34567 is
      // written as x="12.346".
      itw.WriteLine(string.Format("<Value key=\"{0}\" x=\"{1}\" y=\"{2}\" z=\"{3}\" rx=\"{4}\" ry=\"{5}\" rz=\"{6}\" fatherId=\"{7}\" />",
        this.Key, this.X.ToString("F3", s_WriteCulture), this.Y.ToString("F3", s_WriteCulture), this.Z.ToString("F3", s_WriteCulture),
        this.RX.ToString("F3", s_WriteCulture), this.RY.ToString("F3", s_WriteCulture), this.RZ.ToString("F3", s_WriteCulture), this.FatherId));
    }
  }

  public class JointConfigA : XmlArrayElement
  {
    private static int s_NextKey = 0;

    public static void ResetKey()
    {
      s_NextKey = 0;
    }

    public JointConfigA()
    {
    }

    public JointConfigA(CAM.Kinematics.JointConfiguration cfg)
    {
      // Takes the joint values in the configuration's enumeration order. Index 0 is not used, so
      // values 1 to 6 land in J0 to J5. With four values, for example, only J0 to J2 are filled
      // and the rest stay 0.
      var jointValues = cfg.Select(kvp => kvp.Value).ToArray();

      // Each joint is read only if the array is long enough, so a short configuration leaves
      // trailing joints at 0 instead of throwing.
      if (jointValues.Length > 1) this.J0 = jointValues[1] * 180.0 / Math.PI;
      if (jointValues.Length > 2) this.J1 = jointValues[2] * 180.0 / Math.PI;
      if (jointValues.Length > 3) this.J2 = jointValues[3] * 180.0 / Math.PI;
      if (jointValues.Length > 4) this.J3 = jointValues[4] * 180.0 / Math.PI;
      if (jointValues.Length > 5) this.J4 = jointValues[5] * 180.0 / Math.PI;
      if (jointValues.Length > 6) this.J5 = jointValues[6] * 180.0 / Math.PI;

      this.Key = s_NextKey++;
    }

    public double J0 { get; set; }
    public double J1 { get; set; }
    public double J2 { get; set; }
    public double J3 { get; set; }
    public double J4 { get; set; }
    public double J5 { get; set; }

    public override void WriteToStream(IndentedTextWriter itw)
    {
      // Writes attributes j0 to j5 with five decimals.
      itw.WriteLine(string.Format("<Value key=\"{0}\" j0=\"{1}\" j1=\"{2}\" j2=\"{3}\" j3=\"{4}\" j4=\"{5}\" j5=\"{6}\" />",
        this.Key, this.J0.ToString("F5", s_WriteCulture), this.J1.ToString("F5", s_WriteCulture), this.J2.ToString("F5", s_WriteCulture),
        this.J3.ToString("F5", s_WriteCulture), this.J4.ToString("F5", s_WriteCulture), this.J5.ToString("F5", s_WriteCulture)));
    }
  }

  public class JointConfigB : XmlArrayElement
  {
    private static int s_NextKey = 0;

    public static void ResetKey()
    {
      s_NextKey = 0;
    }

    public JointConfigB()
    {
    }

    public JointConfigB(CAM.Kinematics.JointConfiguration cfg)
    {
      // Here values 0 to 5 map straight to J0 to J5, and a seventh or later value is ignored.
      var jointValues = cfg.Select(kvp => kvp.Value).ToArray();

      if (jointValues.Length > 0) this.J0 = jointValues[0] * 180.0 / Math.PI;
      if (jointValues.Length > 1) this.J1 = jointValues[1] * 180.0 / Math.PI;
      if (jointValues.Length > 2) this.J2 = jointValues[2] * 180.0 / Math.PI;
      if (jointValues.Length > 3) this.J3 = jointValues[3] * 180.0 / Math.PI;
      if (jointValues.Length > 4) this.J4 = jointValues[4] * 180.0 / Math.PI;
      if (jointValues.Length > 5) this.J5 = jointValues[5] * 180.0 / Math.PI;

      this.Key = s_NextKey++;
    }

    public double J0 { get; set; }
    public double J1 { get; set; }
    public double J2 { get; set; }
    public double J3 { get; set; }
    public double J4 { get; set; }
    public double J5 { get; set; }

    public override void WriteToStream(IndentedTextWriter itw)
    {
      // J0 to J5 are written under the attribute names j1 to j6, one above the property index.
      itw.WriteLine(string.Format("<Value key=\"{0}\" j1=\"{1}\" j2=\"{2}\" j3=\"{3}\" j4=\"{4}\" j5=\"{5}\" j6=\"{6}\" />",
        this.Key, this.J0.ToString("F5", s_WriteCulture), this.J1.ToString("F5", s_WriteCulture), this.J2.ToString("F5", s_WriteCulture),
        this.J3.ToString("F5", s_WriteCulture), this.J4.ToString("F5", s_WriteCulture), this.J5.ToString("F5", s_WriteCulture)));
    }
  }

  public class Point : XmlArrayElement
  {
    private static int s_NextKey = 0;

    public static void ResetKey()
    {
      s_NextKey = 0;
    }

    /// <summary>
    /// Passing -1 makes the point use the world frame as its parent.
    /// </summary>
    public Point(Core.Geometry.Frame input) : this(input, -1) {}

    public Point(Core.Geometry.Frame input, int fatherKey)
    {
      this.X = input.Root.X;
      this.Y = input.Root.Y;
      this.Z = input.Root.Z;

      var angles = DBUtil.GetAngles(input);
      this.RX = angles.X;
      this.RY = angles.Y;
      this.RZ = angles.Z;

      // A non-negative key names an entry of the fReference array that Database writes for frames,
      // so fatherKey 2 gives fReference[2].
      if (fatherKey < 0)
      {
        this.FatherId = "world[0]";
      }
      else
      {
        this.FatherId = "fReference[" + fatherKey + "]";
      }
      this.Key = s_NextKey++;
    }

    public double X { get; set; }
    public double Y { get; set; }
    public double Z { get; set; }
    public double RX { get; set; }
    public double RY { get; set; }
    public double RZ { get; set; }

    public string Shoulder { get; set; }
    public string Elbow { get; set; }
    public string Wrist { get; set; }

    public string FatherId { get; set; }

    public override void WriteToStream(IndentedTextWriter itw)
    {
      itw.WriteLine(string.Format("<Value key=\"{0}\" x=\"{1}\" y=\"{2}\" z=\"{3}\" rx=\"{4}\" ry=\"{5}\" rz=\"{6}\" fatherId=\"{7}\" />",
        this.Key, this.X.ToString("F3", s_WriteCulture), this.Y.ToString("F3", s_WriteCulture), this.Z.ToString("F3", s_WriteCulture),
        this.RX.ToString("F3", s_WriteCulture), this.RY.ToString("F3", s_WriteCulture), this.RZ.ToString("F3", s_WriteCulture), this.FatherId));
    }
  }

  public class Tool : XmlArrayElement
  {
    /// <summary>
    /// Starts at 1, and ResetKey returns it to 1. Key 0 stays with DefaultTool, which uses the
    /// parameterless constructor and sets Key = 0 itself.
    /// </summary>
    private static int s_NextKey = 1;

    public static void ResetKey()
    {
      s_NextKey = 1;
    }

    /// <summary>
    /// Preset tool parented to flange[0] with I/O link valve1; its values are written exactly as
    /// given here.
    /// </summary>
    public static readonly Tool DefaultTool = new Tool
    {
      X = -408.00, Y = 0.00012207, Z = 50.0, RX = 0.0, RY = -90.0, RZ = -90.0,
      FatherId = "flange[0]", IOLink = "valve1", Key = 0
    };

    public Tool()
    {
    }

    public Tool(CAM.Features.Tool tool)
    {
      // A null tool throws ArgumentNullException; otherwise only a key is assigned.
      if (tool == null) throw new ArgumentNullException();

      this.Key = s_NextKey++;
    }

    public double X { get; set; }
    public double Y { get; set; }
    public double Z { get; set; }
    public double RX { get; set; }
    public double RY { get; set; }
    public double RZ { get; set; }

    public string FatherId { get; set; }
    public string IOLink { get; set; }

    public override void WriteToStream(IndentedTextWriter itw)
    {
      // Same layout as Frame with an extra ioLink attribute.
      itw.WriteLine(string.Format("<Value key=\"{0}\" x=\"{1}\" y=\"{2}\" z=\"{3}\" rx=\"{4}\" ry=\"{5}\" rz=\"{6}\" fatherId=\"{7}\" ioLink=\"{8}\" />",
        this.Key, this.X.ToString("F3", s_WriteCulture), this.Y.ToString("F3", s_WriteCulture), this.Z.ToString("F3", s_WriteCulture),
        this.RX.ToString("F3", s_WriteCulture), this.RY.ToString("F3", s_WriteCulture), this.RZ.ToString("F3", s_WriteCulture), 
        this.FatherId, this.IOLink));
    }
  }

  public class Speed : XmlArrayElement
  {
    private static int s_NextKey = 0;

    public static void ResetKey()
    {
      s_NextKey = 0;
    }

    public Speed()
    {
    }

    public Speed(double feed)
    {
      // The feed becomes TMax, and Blend, RMax, Leave and Reach get fixed values.
      this.Blend = "cartesian";
      this.TMax = feed;
      this.RMax = 9999.0;
      this.Leave = 0.5;
      this.Reach = 0.5;
      this.Key = s_NextKey++;
    }

    public double TMax { get; set; }
    public double RMax { get; set; }
    public double Leave { get; set; }
    public double Reach { get; set; }
    public string Blend { get; set; }

    public override void WriteToStream(IndentedTextWriter itw)
    {
      // Writes key, tmax, leave, reach and blend, so a feed of 100 gives tmax="100.000".
      itw.WriteLine(string.Format("<Value key=\"{0}\" tmax=\"{1}\" leave=\"{2}\" reach=\"{3}\" blend=\"{4}\" />",
        this.Key, this.TMax.ToString("F3", s_WriteCulture), this.Leave.ToString("F3", s_WriteCulture), this.Reach.ToString("F3", s_WriteCulture),
        this.Blend));
    }
  }
}
