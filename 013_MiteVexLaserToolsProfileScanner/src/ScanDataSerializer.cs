/*
 * Saves and loads scan profiles together with their ScanSettings and optional RCI coordinates
 * using BinaryFormatter. ProfileData and ScanSettings are first turned into Ser* classes that hold
 * plain arrays of doubles and ints, and loading reverses that through GetProfile and GetSettings.
 * The byte-array pair wraps the stream in GZip while the file pair does not, so each output must
 * be read back by its matching method. On loading, ScanDataBinder limits which types the formatter
 * may build, and the root object is tested against the three container classes.
 */
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace MiteVex.LaserTools.ProfileScanner
{
    public class ScanDataSerializer
    {
        /// <summary>
        /// Writes the container that holds luminance and RCI coordinates. Closing the GZip stream
        /// before ToArray flushes the final compressed block and footer; reading ms earlier would
        /// give truncated data. ToArray still works after the close has also closed ms.
        /// </summary>
        public static byte[] SerializeToMemory(ProfileData[] profiles, ScanSettings settings, double[] rciCoords)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (System.IO.Compression.GZipStream gs = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    SerDataLuminanceRCI data = new SerDataLuminanceRCI(profiles, settings, rciCoords);
                    formatter.Serialize(gs, data);
                    gs.Close();
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Inflates the whole payload into a second MemoryStream and rewinds it before
        /// deserializing. rciCoords stays null unless the stored object is the RCI container. A
        /// root object of another allowed type, such as a bare double[], ends in the generic
        /// "Invalid file format" exception. A type outside the allowed list fails earlier in the
        /// binder with a SerializationException.
        /// </summary>
        public static ProfileData[] Deserialize(byte[] data, out ScanSettings settings, out double[] rciCoords)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                using (System.IO.Compression.GZipStream gs = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress))
                {
                    using (MemoryStream dms = new MemoryStream())
                    {
                        gs.CopyTo(dms);
                        dms.Seek(0, SeekOrigin.Begin);

                        rciCoords = null;
                        BinaryFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new ScanDataBinder();
                        object des = formatter.Deserialize(dms);

                        //handle RCI with luminance
                        if (des is SerDataLuminanceRCI deslrci)
                        {
                            settings = deslrci.GetSettings();
                            rciCoords = deslrci.RCICoordinates;
                            return deslrci.Data.Select(spd => spd.GetProfile()).ToArray();
                        }

                        //handle luminance profiles
                        if (des is SerDataLuminance desl)
                        {
                            settings = desl.GetSettings();
                            return desl.Data.Select(spd => spd.GetProfile()).ToArray();
                        }

                        //hadnle standard profiles
                        if (des is SerData desp)
                        {
                            settings = desp.GetSettings();
                            return desp.Data.Select(spd => spd.GetProfile()).ToArray();
                        }

                        throw new Exception("Invalid file format.");
                    }
                }
            }
        }

        /// <summary>
        /// Writes the luminance container with no RCI coordinates and no compression;
        /// FileMode.Create replaces any existing file.
        /// </summary>
        public static void Serialize(ProfileData[] profiles, ScanSettings settings, string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                SerDataLuminance data = new SerDataLuminance(profiles, settings);
                formatter.Serialize(fs, data);
            }
        }

        /// <summary>
        /// Same as the overload above but keeps rciCoords through the RCI container. The output is
        /// still uncompressed, so read it with the path-based Deserialize.
        /// </summary>
        public static void Serialize(ProfileData[] profiles, ScanSettings settings, double[] rciCoords, string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                SerDataLuminanceRCI data = new SerDataLuminanceRCI(profiles, settings, rciCoords);
                formatter.Serialize(fs, data);
            }
        }

        /// <summary>
        /// Reads an uncompressed file holding any of the three containers, with the same checks as
        /// the byte-array version; rciCoords is taken from the file only for the RCI container.
        /// </summary>
        public static ProfileData[] Deserialize(string path, out ScanSettings settings, out double[] rciCoords)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                rciCoords = null;
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new ScanDataBinder();
                object des = formatter.Deserialize(fs);

                //handle RCI with luminance
                if (des is SerDataLuminanceRCI deslrci)
                {
                    settings = deslrci.GetSettings();
                    rciCoords = deslrci.RCICoordinates;
                    return deslrci.Data.Select(spd => spd.GetProfile()).ToArray();
                }

                //handle luminance profiles
                if (des is SerDataLuminance desl)
                {
                    settings = desl.GetSettings();
                    return desl.Data.Select(spd => spd.GetProfile()).ToArray();
                }

                //hadnle standard profiles
                if (des is SerData desp)
                {
                    settings = desp.GetSettings();
                    return desp.Data.Select(spd => spd.GetProfile()).ToArray();
                }

                throw new Exception("Invalid file format.");
            }
        }

        //restricts deserialization to the scan data types
        private sealed class ScanDataBinder : SerializationBinder
        {
            /// <summary>
            /// Types the binder lets the formatter create, including the arrays used for points and
            /// luminance; any other type name in the stream aborts loading.
            /// </summary>
            private static readonly Type[] s_AllowedTypes = new Type[]
            {
                typeof(SerData),
                typeof(SerProfData),
                typeof(SerProfData[]),
                typeof(SerDataLuminance),
                typeof(SerDataLuminanceRCI),
                typeof(SerProfDataLuminance),
                typeof(SerProfDataLuminance[]),
                typeof(SerSettings),
                typeof(double[]),
                typeof(int[])
            };

            /// <summary>
            /// Matches on the full type name only and ignores the assembly name, so stored names
            /// resolve to this assembly's classes. Unknown names throw instead of returning null,
            /// which would let the formatter fall back to its default binding.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in s_AllowedTypes)
                {
                    if (type.FullName == typeName)
                    {
                        return type;
                    }
                }
                throw new SerializationException($"Unexpected type \"{typeName}\" in scan data.");
            }
        }
    }

    /// <summary>
    /// Container without luminance or RCI data. No Serialize method here writes it, but both
    /// Deserialize methods still accept it and rebuild profiles with null luminance.
    /// </summary>
    [Serializable]
    public class SerData
    {
        public SerProfData[] Data;
        public SerSettings Settings;
        public SerData(ProfileData[] profiles, ScanSettings settings)
        {
            this.Settings = new SerSettings(settings);
            this.Data = profiles.Select(pd => new SerProfData(pd)).ToArray();
        }

        public ScanSettings GetSettings()
        {
            return this.Settings.GetSettings();
        }
    }

    [Serializable]
    public class SerProfData
    {
        public bool Empty;
        public double[] Data;

        /// <summary>
        /// Flattens points into X, Y, Z triples, with point i at offsets 3i to 3i+2, so two points
        /// give six doubles; a null point is stored as three NaN.
        /// </summary>
        public SerProfData(ProfileData pd)
        {
            this.Data = new double[pd.Points.Length * 3];
            for (int i = 0, j = 0; i < pd.Points.Length; ++i, j += 3)
            {
                if (pd.Points[i] == null)
                {
                    this.Data[j] = double.NaN;
                    this.Data[j + 1] = double.NaN;
                    this.Data[j + 2] = double.NaN;
                    continue;
                }

                this.Data[j] = pd.Points[i].X;
                this.Data[j + 1] = pd.Points[i].Y;
                this.Data[j + 2] = pd.Points[i].Z;
            }
            this.Empty = pd.Empty;
        }

        /// <summary>
        /// Rebuilds one point per triple and treats a NaN X as a missing point, which restores the
        /// nulls written by the constructor; Empty is carried over.
        /// </summary>
        public ProfileData GetProfile()
        {
            devDept.Geometry.Point3D[] points = new devDept.Geometry.Point3D[this.Data.Length / 3];
            int pntIdx = 0;
            for (int i = 0; i < this.Data.Length; i += 3)
            {
                if(double.IsNaN(this.Data[i]))
                {
                    points[pntIdx] = null;
                }
                else
                {
                    points[pntIdx] = new devDept.Geometry.Point3D(this.Data[i], this.Data[i + 1], this.Data[i + 2]);
                }
                pntIdx++;
            }
            return new ProfileData(points) { Empty = this.Empty };
        }
    }

    /// <summary>
    /// Same layout as SerData, but each profile also keeps its luminance array; the path-based
    /// Serialize overload without RCI writes this container.
    /// </summary>
    [Serializable]
    public class SerDataLuminance
    {
        public SerProfDataLuminance[] Data;
        public SerSettings Settings;
        public SerDataLuminance(ProfileData[] profiles, ScanSettings settings)
        {
            this.Settings = new SerSettings(settings);
            this.Data = profiles.Select(pd => new SerProfDataLuminance(pd)).ToArray();
        }

        public ScanSettings GetSettings()
        {
            return this.Settings.GetSettings();
        }
    }

    /// <summary>
    /// Luminance container extended with the RCI coordinate array, stored as given and possibly
    /// null.
    /// </summary>
    [Serializable]
    public class SerDataLuminanceRCI
    {
        public SerProfDataLuminance[] Data;
        public SerSettings Settings;
        public double[] RCICoordinates;
        public SerDataLuminanceRCI(ProfileData[] profiles, ScanSettings settings, double[] rciCoordinates)
        {
            this.Settings = new SerSettings(settings);
            this.Data = profiles.Select(pd => new SerProfDataLuminance(pd)).ToArray();
            this.RCICoordinates = rciCoordinates;
        }

        public ScanSettings GetSettings()
        {
            return this.Settings.GetSettings();
        }
    }

    [Serializable]
    public class SerProfDataLuminance
    {
        public bool Empty;
        public double[] Data;
        public int[] Luminance;

        /// <summary>
        /// Uses the same point flattening as SerProfData. The luminance array is stored by
        /// reference, so it may be null and is serialized as it stands when the formatter runs.
        /// </summary>
        public SerProfDataLuminance(ProfileData pd)
        {
            this.Data = new double[pd.Points.Length * 3];
            for(int i = 0, j = 0; i < pd.Points.Length; ++i, j += 3)
            {
                if (pd.Points[i] == null)
                {
                    this.Data[j] = double.NaN;
                    this.Data[j + 1] = double.NaN;
                    this.Data[j + 2] = double.NaN;
                    continue;
                }

                this.Data[j] = pd.Points[i].X;
                this.Data[j + 1] = pd.Points[i].Y;
                this.Data[j + 2] = pd.Points[i].Z;
            }
            this.Luminance = pd.Luminance;
            this.Empty = pd.Empty;
        }

        /// <summary>
        /// Inverse of the constructor; the restored profile gets the stored luminance array, or
        /// null if none was saved.
        /// </summary>
        public ProfileData GetProfile()
        {
            devDept.Geometry.Point3D[] points = new devDept.Geometry.Point3D[this.Data.Length / 3];
            int pntIdx = 0;
            for(int i = 0; i < this.Data.Length; i += 3)
            {
                if(double.IsNaN(this.Data[i]))
                {
                    points[pntIdx] = null;
                }
                else
                {
                    points[pntIdx] = new devDept.Geometry.Point3D(this.Data[i], this.Data[i + 1], this.Data[i + 2]);
                }
                pntIdx++;
            }
            return new ProfileData(points, this.Luminance) { Empty = this.Empty };
        }
    }

    /// <summary>
    /// Plain-array copy of ScanSettings. FrameData holds twelve doubles in a fixed order: the root,
    /// then the X, Y and Z axes, three components each. GetSettings reads the same offsets, so the
    /// two must change together.
    /// </summary>
    [Serializable]
    public class SerSettings
    {
        public double[] StartCoords;
        public double[] EndCoords;
        public double[] FrameData;
        public double Feed;
        public int ScanRate;
        public int SubSampling;
        public int SampleStep;

        public SerSettings(ScanSettings set)
        {
            this.StartCoords = new double[] { set.Start.X, set.Start.Y, set.Start.Z };
            this.EndCoords = new double[] { set.End.X, set.End.Y, set.End.Z };
            this.FrameData = new double[]
            {
                set.ScannerFrame.Root.X, set.ScannerFrame.Root.Y, set.ScannerFrame.Root.Z,
                set.ScannerFrame.X.X, set.ScannerFrame.X.Y, set.ScannerFrame.X.Z,
                set.ScannerFrame.Y.X, set.ScannerFrame.Y.Y, set.ScannerFrame.Y.Z,
                set.ScannerFrame.Z.X, set.ScannerFrame.Z.Y, set.ScannerFrame.Z.Z
            };
            this.ScanRate = set.ScanRate;
            this.SubSampling = set.SubSampling;
            this.SampleStep = set.SampleStep;
            this.Feed = set.FeedRate;
        }

        /// <summary>
        /// Builds through the default constructor and then overwrites every field from the stored
        /// arrays.
        /// </summary>
        public ScanSettings GetSettings()
        {
            return new ScanSettings()
            {
                Start = new devDept.Geometry.Point3D(this.StartCoords[0], this.StartCoords[1], this.StartCoords[2]),
                End = new devDept.Geometry.Point3D(this.EndCoords[0], this.EndCoords[1], this.EndCoords[2]),
                ScannerFrame = new Frame(
                    new devDept.Geometry.Point3D(this.FrameData[0], this.FrameData[1], this.FrameData[2]),
                    new devDept.Geometry.Vector3D(this.FrameData[3], this.FrameData[4], this.FrameData[5]),
                    new devDept.Geometry.Vector3D(this.FrameData[6], this.FrameData[7], this.FrameData[8]),
                    new devDept.Geometry.Vector3D(this.FrameData[9], this.FrameData[10], this.FrameData[11]),
                    true),
                FeedRate = this.Feed,
                SampleStep = this.SampleStep,
                ScanRate = this.ScanRate,
                SubSampling = this.SubSampling
            };
        }
    }
}
