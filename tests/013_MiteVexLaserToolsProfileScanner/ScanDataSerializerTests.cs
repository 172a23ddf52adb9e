/*
 * Round-trips a scan through ScanDataSerializer, once to bytes and once to a file, and compares
 * each field that comes back. The memory form also carries six robot coordinates, and the file
 * form has none, so the file read returns null for them. Both tests read the same two profiles and
 * settings from the helpers, so the expected values in the asserts follow from those.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.ProfileScanner;
using Xunit;

namespace Tests.ProfileScanner
{
    // A scan is stored as its profiles (points in scanner coordinates, brightness, empty flag), the scan settings with the
    // scanner frame, and the robot coordinates; it is read back from the compressed memory form or from a file.
    public class ScanDataSerializerTests
    {
        /// <summary>
        /// The first profile has a missing middle point (null) with luminance 0. The second profile
        /// has no points and is flagged Empty.
        /// </summary>
        private static ProfileData[] Profiles() => new[]
        {
            new ProfileData(new[] { new Point3D(1, 0, 5), null, new Point3D(3, 0, 7.5) }, new[] { 10, 0, 30 }),
            new ProfileData(new Point3D[0]) { Empty = true }
        };

        /// <summary>
        /// The scanner frame's X axis lies along world Y and its Y axis along negative world X, so
        /// its Z axis is (0,1,0) × (−1,0,0) = (0,0,1), which the memory test checks after the round
        /// trip.
        /// </summary>
        private static ScanSettings Settings() => new ScanSettings
        {
            Start = new Point3D(1, 2, 3),
            End = new Point3D(1, 202, 3),
            ScannerFrame = new Frame(new Point3D(10, 20, 30), new Vector3D(0, 1, 0), new Vector3D(-1, 0, 0)),
            FeedRate = 1500,
            ScanRate = 200,
            SubSampling = 2,
            SampleStep = 4
        };

        [Fact]
        public void AScanComesBackFromMemoryWithItsSettingsAndRobotCoordinates()
        {
            var bytes = ScanDataSerializer.SerializeToMemory(Profiles(), Settings(), new[] { 100.0, 200.0, 300.0, 0.0, 90.0, 0.0 });

            // The byte overload hands back the settings and the robot coordinates through out
            // parameters, next to the profiles it returns.
            var profiles = ScanDataSerializer.Deserialize(bytes, out var settings, out var rci);

            Assert.Equal(2, profiles.Length);
            Assert.Equal(3, profiles[0].Points.Length);
            // 7.5 checks that fractional coordinates survive the round trip.
            Assert.Equal(7.5, profiles[0].Points[2].Z);
            // A missing point stays missing.
            Assert.Null(profiles[0].Points[1]);
            Assert.Equal(new[] { 10, 0, 30 }, profiles[0].Luminance);
            Assert.False(profiles[0].Empty);
            Assert.True(profiles[1].Empty);

            Assert.Equal(new[] { 100.0, 200.0, 300.0, 0.0, 90.0, 0.0 }, rci);
            Assert.Equal(202, settings.End.Y);
            Assert.Equal(1500, settings.FeedRate);
            Assert.Equal(200, settings.ScanRate);
            Assert.Equal(2, settings.SubSampling);
            Assert.Equal(4, settings.SampleStep);
            Assert.Equal(30, settings.ScannerFrame.Root.Z);
            // The frame axes are compared to 9 decimal places.
            Assert.Equal(1, settings.ScannerFrame.X.Y, 9);
            Assert.Equal(-1, settings.ScannerFrame.Y.X, 9);
            Assert.Equal(1, settings.ScannerFrame.Z.Z, 9);
        }

        [Fact]
        public void AFileWithoutRobotCoordinatesGivesNoneAndForeignDataIsRefused()
        {
            // GetTempFileName creates an empty file, which Serialize then overwrites; finally
            // deletes it whatever happens.
            var path = Path.GetTempFileName();
            try
            {
                // This overload takes no robot coordinates, so the read below must return null for
                // them.
                ScanDataSerializer.Serialize(Profiles(), Settings(), path);
                var profiles = ScanDataSerializer.Deserialize(path, out var settings, out var rci);
                Assert.Null(rci);
                Assert.Equal(2, profiles.Length);
                Assert.Equal(1, profiles[0].Points[0].X);

                // A file holding any other type than the scan data is not read.
                using (var fs = new FileStream(path, FileMode.Create))
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, new System.Collections.Generic.List<string> { "x" });
                // The file now holds a list of strings, and Deserialize must throw
                // SerializationException for it rather than return anything.
                Assert.Throws<SerializationException>(() => ScanDataSerializer.Deserialize(path, out settings, out rci));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
