using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using MiteVex.LaserTools.ProfileScanner.TrumpfRCI;
using Xunit;

namespace Tests.ProfileScannerTrumpfRCI
{
    // The machine's NCUserMessage telegram lines, one coordinate each, are gathered into one
    // coordinate set per index, as the RCI connection does with each file it reads.
    public class RciCoordinateTests
    {
        private static RCIInMessage Line(string text)
        {
            return RCIInMessage.FromRCILine("        N+0000000000          $$NCUserMessage$$^" + text + "^13.12.2026-12:00:05");
        }

        [Fact]
        public void TwelveUserMessagesOfOneIndexCompleteTheSet()
        {
            string[] names = { "P2X", "P2Y", "P2Z", "P2B", "P2C1", "P2C2", "P3X", "P3Y", "P3Z", "P3B", "P3C1", "P3C2" };
            var set = new RCICoordinateSet();
            for (int i = 0; i < names.Length; i++)
            {
                Assert.False(set.Complete);
                Assert.True(set.AddMessage(Line("I:7 " + names[i] + ":" + (i * 1.5 - 3).ToString(System.Globalization.CultureInfo.InvariantCulture)), out string error), error);
            }

            Assert.True(set.Complete);
            Assert.Equal(7, set.Index);
            Assert.Equal(-3.0, set.Values[0]);
            Assert.Equal(13.5, set.Values[11]);
            Assert.Equal(new System.DateTime(2026, 12, 13, 12, 0, 5), Line("I:7 P2X:1").TimeStamp);
        }

        [Fact]
        public void MessagesOfAnotherIndexOrNotForCoordinatesAreNotTaken()
        {
            var set = new RCICoordinateSet();
            Assert.True(set.AddMessage(Line("I:7 P2X:1.25"), out string error));

            Assert.False(set.AddMessage(Line("I:8 P2Y:2"), out error));
            Assert.Equal("Index I does not match.", error);
            Assert.False(set.AddMessage(Line("I:7 Q9:2"), out error));
            Assert.Equal("Unknown coordinate \"Q9\".", error);

            var other = RCIInMessage.FromRCILine("SRC9CONNL+0000000000          ");
            Assert.False(set.AddMessage(other, out error));
            Assert.Equal(string.Empty, error);
            Assert.Equal(1.25, set.Values[0]);
            Assert.True(double.IsNaN(set.Values[1]));
        }

        // A coordinate written with a decimal comma is the same value as with a decimal point.
        [Fact]
        public void CommaDecimalCoordinateIsReadAsDecimal()
        {
            var set = new RCICoordinateSet();
            Assert.True(set.AddMessage(Line("I:7 P2X:1,25"), out string error), error);

            Assert.Equal(1.25, set.Values[0]);
        }

        // A connection to a machine's RCI folder, the machine played by the test: it answers the connect request, writes one
        // telegram holding the whole set 7 and then the start of set 8 and one other message, and answers the disconnect
        // request. Set 7 comes out complete; set 8 is not done yet.
        [Fact]
        public void TelegramWithTheEndOfOneSetAndTheStartOfTheNextGivesTheFirstSet()
        {
            string folder = Path.Combine(Path.GetTempPath(), "Rci" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var connection = new RCIConnection { FolderPath = folder, InFileName = "rcin.txt", OutFileName = "rcout.txt" };
            var sets = new List<int>();
            var others = new ManualResetEventSlim();
            connection.CoordinatesReceived += (s, e) => sets.Add(e.Set.Index);
            connection.MessagesReceived += (s, e) => others.Set();
            try
            {
                connection.OpenConnectionAsync();
                MachineWrites(folder, () => connection.State == RCIConnectionState.SendingConnectRequest, "SRC9CONNL+0000000000          ");
                Assert.True(SpinWait.SpinUntil(() => connection.State == RCIConnectionState.Connected, 10000), connection.ConnectError);
                // The connection starts watching the folder just after it reports Connected; the watcher then takes a moment.
                var watcher = typeof(RCIConnection).GetField("m_FolderWatcher", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                Assert.True(SpinWait.SpinUntil(() => watcher.GetValue(connection) is FileSystemWatcher w && w.EnableRaisingEvents, 10000));
                Thread.Sleep(1000);

                string[] names = { "P2X", "P2Y", "P2Z", "P2B", "P2C1", "P2C2", "P3X", "P3Y", "P3Z", "P3B", "P3C1", "P3C2" };
                MachineWrites(folder, () => true, names.Select(n => UserMessage("I:7 " + n + ":1"))
                    .Concat(names.Take(3).Select(n => UserMessage("I:8 " + n + ":2"))).Concat(new[] { "SRC9CONNL+0000000000          " }).ToArray());
                Assert.True(others.Wait(10000));
                Assert.Equal(new[] { 7 }, sets);

                connection.CloseConnection(10000);
                MachineWrites(folder, () => connection.State == RCIConnectionState.SendingDisconnectRequest, "SRC9DISCL+0000000000          ");
                Assert.True(SpinWait.SpinUntil(() => connection.State == RCIConnectionState.Disconnected, 10000), connection.ConnectError);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static string UserMessage(string text) => "        N+0000000000          $$NCUserMessage$$^" + text + "^13.12.2026-12:00:05";

        // The machine's side of the folder: once the connection is ready for it, the in file is written under its write lock.
        private static void MachineWrites(string folder, Func<bool> ready, params string[] lines)
        {
            Assert.True(SpinWait.SpinUntil(ready, 10000));
            string lockFile = Path.Combine(folder, "rcin.wr");
            File.WriteAllText(lockFile, "");
            File.WriteAllLines(Path.Combine(folder, "rcin.txt"), lines);
            File.Delete(lockFile);
        }
    }
}
