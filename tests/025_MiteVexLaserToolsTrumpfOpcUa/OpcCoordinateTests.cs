/*
 * Tests the OPC UA coordinate parsers against an in-process server: AddMachine builds one
 * machine's node tree, Connect opens a Client, and each test enables a parser on the machine node
 * that GetMachines reports. Node values are then written through the server, and the test checks
 * the CoordinateSet objects raised by CoordinateReceived and the text raised by Log. Each test
 * uses its own URL and machine name, so their servers and node ids stay apart. Enable must come
 * after AddMachine, because it looks for the R-parameter nodes and fails when they are missing.
 */
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.ProfileScanner;
using MiteVex.LaserTools.TrumpfOpcUa;
using Opc.Ua;
using Opc.Ua.Client;
using Xunit;

namespace Tests.TrumpfOpcUa
{
    // The OPC UA client finds the machine on the server and turns what the machine's part program
    // sends (packed user messages, or an index R-parameter followed by value R-parameters) into
    // coordinate sets. The server is the stand-in's in-process one on this machine; the test
    // writes node values as the machine would.
    public class OpcCoordinateTests
    {
        private const string TrumpfNs = "http://trumpf.com/TRUMPF-Interfaces/";

        /// <summary>
        /// Holds the ids of the leaf nodes the tests write to, with R-parameters keyed by their
        /// number from 0 to 11.
        /// </summary>
        private class Machine
        {
            public NodeId UserMessage;
            public Dictionary<int, NodeId> RParams = new Dictionary<int, NodeId>();
        }

        /// <summary>
        /// Builds a tree of root, Machine and PartProgram, with UserMessage and R-Params under
        /// PartProgram. Every node id is prefixed with the machine name, so two machines in the
        /// same namespace don't collide.
        /// </summary>
        private static Machine AddMachine(LocalServer server, string name)
        {
            ushort ns = server.AddNamespace(TrumpfNs);
            var machine = new Machine();
            NodeId root = server.AddNode(new NodeId(85), new NodeId(name, ns), name, null);
            NodeId m = server.AddNode(root, new NodeId(name + ".Machine", ns), "Machine", null);
            NodeId pp = server.AddNode(m, new NodeId(name + ".PartProgram", ns), "PartProgram", null);
            machine.UserMessage = server.AddNode(pp, new NodeId(name + ".UserMessage", ns), "UserMessage", "");
            NodeId rp = server.AddNode(pp, new NodeId(name + ".R-Params", ns), "R-Params", null);
            for (int i = 0; i < 12; i++)
                machine.RParams[i] = server.AddNode(rp, new NodeId(name + ".R" + i, ns), "R" + i.ToString().PadLeft(3, '0'), 0.0);
            return machine;
        }

        /// <summary>
        /// Blocks on the connect task, so a failed connection throws here instead of returning an
        /// unconnected client.
        /// </summary>
        private static Client Connect(string url)
        {
            var client = new Client { EndpointURL = url };
            client.Connect().Wait();
            return client;
        }

        [Fact]
        public void PackedUserMessagesOfOneIndexGiveOneCoordinateSet()
        {
            const string url = "opc.tcp://localhost:48401";
            Machine machine = AddMachine(LocalServer.Get(url), "TruLaser1");
            Client client = Connect(url);
            Assert.True(client.ConnectionOK);

            var machines = client.GetMachines();
            // The machine is reported under the name of the root node that AddMachine created.
            Assert.Equal("TruLaser1", Assert.Single(machines).name);

            var parser = new UserMessageParser(client);
            var received = new List<CoordinateSet>();
            var log = new List<string>();
            parser.CoordinateReceived += (s, e) => received.Add(e.Set);
            parser.Log += (s, e) => log.Add(e.Message);
            Assert.True(parser.Enable(machines[0].nodeID));

            // Fetching the server by URL again must reach the server that holds the machine's
            // nodes, because the parser sees these writes.
            var server = LocalServer.Get(url);
            // Each payload holds three numbers in thousandths: 12500 becomes 12.5 and -3000
            // becomes -3.0 in the expected values.
            server.Write(machine.UserMessage, "I0121   12500   -3000       0");
            server.Write(machine.UserMessage, "I0122    1000    2000    3000");
            server.Write(machine.UserMessage, "I012");   // broken: logged, the set goes on
            server.Write(machine.UserMessage, "I0123  100000  -50500     750");
            // Three good messages are not enough, so nothing is raised until the fourth message,
            // whose fifth character is 4, completes the twelve values.
            Assert.Empty(received);
            server.Write(machine.UserMessage, "I0124      -1       1  999999");

            CoordinateSet set = Assert.Single(received);
            Assert.Equal(12, set.Index);
            // Values keep message order, so the last message's -1 and 1 appear as -0.001 and
            // 0.001.
            Assert.Equal(new[] { 12.5, -3.0, 0.0, 1.0, 2.0, 3.0, 100.0, -50.5, 0.75, -0.001, 0.001, 999.999 }, set.Values);
            Assert.Contains(log, l => l.Contains("Invalid message length"));

            parser.Disable();
            server.Write(machine.UserMessage, "I0131       1       2       3");
            client.Disconnect();
            // After Disconnect, both Connected and ConnectionOK read false.
            Assert.False(client.Connected);
            Assert.False(client.ConnectionOK);
        }

        [Fact]
        public void IndexRParameterReadsTheFollowingValueParameters()
        {
            const string url = "opc.tcp://127.0.0.1:48402";
            var server = LocalServer.Get(url);
            Machine machine = AddMachine(server, "TruLaser2");
            Client client = Connect(url);
            object machineId = client.GetMachines().Single().nodeID;

            var parser = new RParamParser(client);
            var received = new List<CoordinateSet>();
            parser.CoordinateReceived += (s, e) => received.Add(e.Set);
            // R7 holds the index, and the three values are read from the parameters after it, R8
            // to R10.
            Assert.True(parser.Enable(machineId, 7, 3));

            // The machine writes R8..R10 first, then the index into R7.
            server.Write(machine.RParams[8], 1.5);
            server.Write(machine.RParams[9], -2.0);
            server.Write(machine.RParams[10], 40.25);
            // R11 lies outside the three requested parameters, so 99.0 never appears in the set.
            server.Write(machine.RParams[11], 99.0);
            // 4.9999 gives index 5, so the index is rounded, not truncated.
            server.Write(machine.RParams[7], 4.9999);
            // Writing 0.0 to the index adds no second set, as the single-element assertion below
            // shows.
            server.Write(machine.RParams[7], 0.0);

            CoordinateSet set = Assert.Single(received);
            Assert.Equal(5, set.Index);
            Assert.Equal(new[] { 1.5, -2.0, 40.25 }, set.Values);

            // A machine without R-parameters that far makes Enable fail and report it.
            var log = new List<string>();
            var other = new RParamParser(client);
            other.Log += (s, e) => log.Add(e.Message);
            // Index R11 with three values would need R12 to R14, which lie past the last
            // parameter, R11.
            Assert.False(other.Enable(machineId, 11, 3));
            Assert.False(other.Enabled);
            // The failure is reported exactly once.
            Assert.Single(log);
            client.Disconnect();
        }
    }
}
