/*
 * Stores scanner connection and sampling options, controller-link choices and RCI file names for
 * XmlSerializer. Nearly every member is a plain value. The exception is the joint table: code uses
 * the JointConfig dictionary, and XmlSerializer sees it only through the JointConfigEntries array,
 * which converts from or into the dictionary on each get or set. The copy constructor gives the
 * copy its own dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.Settings
{
    public class ScanSettings
    {
        public ScanSettings()
        {
        }

        public ScanSettings(ScanSettings other)
        {
            ScannerUSBConnect   = other.ScannerUSBConnect;
            ScannerIP           = other.ScannerIP;
            ScannerCommandPort  = other.ScannerCommandPort;
            ScannerProfilePort  = other.ScannerProfilePort;
            ScanRate            = other.ScanRate;
            SubSampling         = other.SubSampling;
            SampleStep          = other.SampleStep;
            UseOPC              = other.UseOPC;
            UseRParameters      = other.UseRParameters;
            OPCEndpoint         = other.OPCEndpoint;
            RParamIndex         = other.RParamIndex;
            AxesMapping         = other.AxesMapping;
            FixedFormatAxesMapping = other.FixedFormatAxesMapping;
            MachineFile         = other.MachineFile;
            SelectedController  = other.SelectedController;
            SelectedOrigin      = other.SelectedOrigin;
            // A new dictionary means edits to the copy's joints do not reach the source. The
            // values are doubles, so this copy shares nothing.
            JointConfig         = new Dictionary<string, double>(other.JointConfig);
            
            // RCI
            RCIFolder           = other.RCIFolder;
            RCISendFile         = other.RCISendFile;
            RCIReceiveFile      = other.RCIReceiveFile;
        }

        public string ScannerIP { get; set; } = "192.168.0.1";
        public int ScannerCommandPort { get; set; } = 24691;
        public int ScannerProfilePort { get; set; } = 24692;
        public int ScanRate { get; set; } = 100; // Hz
        public string SubSampling { get; set; } = "1/1";
        public int SampleStep { get; set; } = 1; // keep every Nth scan
        public bool UseOPC { get; set; } = true;
        public bool UseRParameters { get; set; } = true;
        public string OPCEndpoint { get; set; } = string.Empty;
        public int RParamIndex { get; set; } = 110;   // start index
        public string AxesMapping { get; set; } = string.Empty;       // e.g. "X,Y,Z,Z"
        public string FixedFormatAxesMapping { get; set; } = string.Empty;
        public string MachineFile { get; set; } = string.Empty;
        public string SelectedController { get; set; } = string.Empty;
        public string SelectedOrigin { get; set; } = string.Empty;
        public bool ScannerUSBConnect { get; set; }

        /// <summary>
        /// XmlSerializer reads the whole array and then calls the setter once, which is why the
        /// dictionary is rebuilt inside the setter. The getter builds a new array on each call, so
        /// changing an element of the returned array does not change JointConfig.
        /// </summary>
        [XmlArray("JointConfig")]
        [XmlArrayItem("Joint")]
        public MachineJointValue[] JointConfigEntries
        {
            get => JointConfig.Select(kvp => new MachineJointValue { Name = kvp.Key, Value = kvp.Value }).ToArray();
            // The setter replaces rather than merges. A null array leaves an empty dictionary,
            // null entries and entries with an empty name are dropped, and a repeated name keeps
            // the last value, e.g. [{A,1},{A,2}] yields A=2.
            set
            {
                JointConfig = new Dictionary<string, double>();
                if (value == null)
                    return;

                foreach (var entry in value)
                {
                    if (!string.IsNullOrEmpty(entry?.Name))
                        JointConfig[entry.Name] = entry.Value;
                }
            }
        }

        /// <summary>
        /// This property is not serialized itself. Read and write joints here, and
        /// JointConfigEntries carries them to and from XML.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, double> JointConfig { get; set; } = new Dictionary<string, double>();

        // RCI
        public string RCIFolder { get; set; } = @"W:\";
        public string RCISendFile { get; set; } = @"s1_to_m1.dat";
        public string RCIReceiveFile { get; set; } = @"m1_to_s1.dat";
    }

    public class MachineJointValue
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public double Value { get; set; }
    }
}
