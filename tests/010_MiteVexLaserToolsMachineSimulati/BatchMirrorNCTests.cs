using System;
using System.IO;
using MiteVex.LaserTools.MachineSimulation.Commands;
using Xunit;

namespace Tests.MachineSimulation
{
    // The batch mirror the program runs for "--BatchMirror <source> <target>": every NC program
    // (.lst) of the source folder is written to the target folder as G_<name>, mirrored across the
    // X axis (X, B and C negated), with its repeater definitions renamed to the G_ files.
    public class BatchMirrorNCTests : IDisposable
    {
        private readonly string m_Source = Path.Combine(Path.GetTempPath(), "BatchMirrorSrc" + Guid.NewGuid().ToString("N"));
        private readonly string m_Target = Path.Combine(Path.GetTempPath(), "BatchMirrorDst" + Guid.NewGuid().ToString("N"));

        public BatchMirrorNCTests()
        {
            Directory.CreateDirectory(m_Source);
            Directory.CreateDirectory(m_Target);
        }

        public void Dispose()
        {
            Directory.Delete(m_Source, true);
            Directory.Delete(m_Target, true);
        }

        [Fact]
        public void MirrorAllLSTInFolder_MirrorsEachProgramOfTheFolder()
        {
            File.WriteAllLines(Path.Combine(m_Source, "part1.lst"), new[]
            {
                "DA,'5ABC",
                "N10 G1 X=10 Y=5 Z=2 B=15 C=30",
                "N20 G1 X=-4.5 Y=6",
                "N30 M30",
            });
            File.WriteAllLines(Path.Combine(m_Source, "notes.txt"), new[] { "N10 G1 X=1" });

            BatchMirrorNCCommand.MirrorAllLSTInFolder(new[] { "--BatchMirror", m_Source, m_Target });

            Assert.Equal(new[] { "G_part1.lst" }, Array.ConvertAll(Directory.GetFiles(m_Target), Path.GetFileName));
            Assert.Equal(new[]
            {
                "DA,'G_5ABC",
                "N10 G1 X=-10.000 Y=5 Z=2 B=-15.000 C=-30.000",
                "N20 G1 X=4.500 Y=6 B=-15.000 C=-30.000",
                "N30 M30",
            }, File.ReadAllLines(Path.Combine(m_Target, "G_part1.lst")));
        }

        [Fact]
        public void MirrorAllLSTInFolder_MirrorsCoordinateOnlyLinesAfterAMove()
        {
            File.WriteAllLines(Path.Combine(m_Source, "part2.lst"), new[]
            {
                "N10 G1 X=10 Y=5",
                "N20 X=20",
                "N30 M30",
            });

            BatchMirrorNCCommand.MirrorAllLSTInFolder(new[] { "--BatchMirror", m_Source, m_Target });

            Assert.Equal(new[]
            {
                "N10 G1 X=-10.000 Y=5",
                "N20 X=-20.000",
                "N30 M30",
            }, File.ReadAllLines(Path.Combine(m_Target, "G_part2.lst")));
        }

        // Arcs turn the other way in the mirror: G2 and G3 swap, and the X of the centre (I) or of the CIP point (I1)
        // is negated.
        [Fact]
        public void MirrorAllLSTInFolder_ReversesArcs()
        {
            File.WriteAllLines(Path.Combine(m_Source, "part3.lst"), new[]
            {
                "N10 G1 X=10 Y=0",
                "N20 G2 X=20 Y=0 I=5 J=0",
                "N30 CIP X=30 Y=0 I1=25 J1=5",
                "N40 G3 X=40 Y=0 I=5 J=0",
            });

            BatchMirrorNCCommand.MirrorAllLSTInFolder(new[] { "--BatchMirror", m_Source, m_Target });

            Assert.Equal(new[]
            {
                "N10 G1 X=-10.000 Y=0",
                "N20 G3 X=-20.000 Y=0 I=-5.000 J=0",
                "N30 CIP X=-30.000 Y=0 I1=-25.000 J1=5",
                "N40 G2 X=-40.000 Y=0 I=-5.000 J=0",
            }, File.ReadAllLines(Path.Combine(m_Target, "G_part3.lst")));
        }
    }
}
