using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using MiteVex.LaserTools.TrumpfOpcUa;
using MiteVex.LaserTools.ProfileScanner;

namespace MiteVex.LaserTools.TrumpfOpcUa
{
    /// <summary>
    /// Builds coordinate sets from a run of R-parameters. A coordinate is sent whenever the watched
    /// index parameter changes to a positive value.
    /// </summary>
    public class RParamParser
    {
        #region Constructor

        public RParamParser(Client client)
        {
            Client = client;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Client used to connect to the OPC UA server.
        /// </summary>
        public Client Client { get; }
        /// <summary>
        /// ID of the machine whose OPC messages are parsed.
        /// </summary>
        public object MachineNodeID { get; private set; } = null;
        /// <summary>
        /// Whether the parser is enabled, i.e. is receiving coordinates.
        /// </summary>
        public bool Enabled { get; private set; } = false;

        #endregion

        #region Events

        /// <summary>
        /// Fired when a complete coordinate was received.
        /// </summary>
        public event EventHandler<CoordinateEventArgs> CoordinateReceived;
        /// <summary>
        /// Fires when a new log message has occured.
        /// </summary>
        public event EventHandler<LogEventArgs> Log;

        #endregion

        #region Public methods

        /// <summary>
        /// Enables coordinate receiption. This starts an OPC subscription to messages from the machine.
        /// </summary>
        /// <param name="machineNodeID">ID of the machine to receive messages from.</param>
        /// <param name="valueCount">Number of R parameters per coordinate.</param>
        /// <param name="rParamIndex">Index of the first R parameter to read.</param>
        /// <returns>True if the parser is enabled, false if an error occured.</returns>
        public bool Enable(object machineNodeID, int rParamIndex, int valueCount)
        {
            // A second Enable does nothing, even with different arguments; call Disable first to
            // switch machine or range.
            if (Enabled)
                return true;

            try
            {
                m_ValueCount = valueCount;
                // Set before subscribing, so the callback always finds a coordinate set; on
                // failure both fields are reset.
                m_CurrentCoordSet = new CoordinateSet(valueCount);
                Client.SubscribeToRParameterChange(machineNodeID, rParamIndex, valueCount, HandleNewRParams);
                MachineNodeID = machineNodeID;
                Enabled = true;
                return true;
            }
            catch (Exception ex)
            {
                m_CurrentCoordSet = null;
                m_ValueCount = 0;
                Log?.Invoke(this, new LogEventArgs("Could not enable RParamParser: " + ex.Message, ex));
                return false;
            }
        }

        /// <summary>
        /// Disables coordinate receiption.
        /// </summary>
        public void Disable()
        {
            if (!Enabled)
                return;

            try
            {
                // Removes every subscription of the client, not only the one created by this
                // parser.
                Client.ClearSubscriptions();
                m_CurrentCoordSet = null;
                m_ValueCount = 0;
                MachineNodeID = null;
                Enabled = false;
            }
            catch (Exception ex)
            {
                Log?.Invoke(this, new LogEventArgs("Could not disable RParamParser: " + ex.Message, ex));
            }
        }

        #endregion

        private void HandleNewRParams(int index, double[] values)
        {
            // Read into a local once, because Disable can set the field to null while a
            // notification is being handled.
            CoordinateSet curSet = m_CurrentCoordSet;
            if (curSet == null)
                return;

            if (index > 0)
            {
                curSet.Index = index;
                curSet.SetValues(values);
                // The set passed to handlers is not changed afterwards, because a new one replaces
                // it below.
                CoordinateReceived?.Invoke(this, new CoordinateEventArgs(curSet));
            }
            // Start new coordiante
            m_CurrentCoordSet = new CoordinateSet(m_ValueCount);
        }

        private CoordinateSet m_CurrentCoordSet = null;
        private int m_ValueCount = 0;
    }

    /// <summary>
    /// Class that parses user messages from TRUMPF machines and compiles them to coordinates.
    /// </summary>
    public class UserMessageParser
    {
        #region Constructor

        /// <summary>
        /// Parses packed UserMessage strings. A coordinate set is complete after all four packages
        /// of one index have arrived.
        /// </summary>
        public UserMessageParser(Client client)
        {
            Client = client;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Client used to connect to the OPC UA server.
        /// </summary>
        public Client Client { get; }
        /// <summary>
        /// ID of the machine whose OPC messages are parsed.
        /// </summary>
        public object MachineNodeID { get; private set; } = null;
        /// <summary>
        /// Whether the parser is enabled, i.e. is receiving coordinates.
        /// </summary>
        public bool Enabled { get; private set; } = false;

        #endregion

        #region Events

        /// <summary>
        /// Fired when a complete coordinate was received.
        /// </summary>
        public event EventHandler<CoordinateEventArgs> CoordinateReceived;
        /// <summary>
        /// Fires when a new log message has occured.
        /// </summary>
        public event EventHandler<LogEventArgs> Log;

        #endregion

        #region Public methods

        /// <summary>
        /// Enables coordinate receiption. This starts an OPC subscription to UserMessages from the machine.
        /// </summary>
        /// <param name="machineNodeID">ID of the machine to receive messages from.</param>
        /// <returns>True if the parser is enabled, false if an error occured.</returns>
        public bool Enable(object machineNodeID)
        {
            if (Enabled)
                return true;

            try
            {
                // Subscribes before creating the coordinate set, so a message that arrives in
                // between finds m_CurrentCoordSet still null and fails.
                Client.SubscribeToUserMessage(machineNodeID, HandleOPCUserMessages);
                m_CurrentCoordSet = new CoordinateSet();
                MachineNodeID = machineNodeID;
                Enabled = true;
                return true;
            }
            catch (Exception ex)
            {
                Log?.Invoke(this, new LogEventArgs("Could not enable UserMessageParser: " + ex.Message, ex));
                return false;
            }
        }

        /// <summary>
        /// Disables coordinate receiption.
        /// </summary>
        public void Disable()
        {
            if (!Enabled)
                return;

            try
            {
                Client.ClearSubscriptions();
                m_CurrentCoordSet = null;
                MachineNodeID = null;
                Enabled = false;
            }
            catch (Exception ex)
            {
                Log?.Invoke(this, new LogEventArgs("Could not disable UserMessageParser: " + ex.Message, ex));
            }
        }

        #endregion

        private void HandleOPCUserMessages(UserMessageEventArgs args)
        {
            foreach (string msg in args.UserMessages)
            {
                try
                {
                    // Fixed layout: "I", a 3-digit index, a 1-digit package number 1 to 4, and
                    // three 8-character signed integers in thousandths. For example "I0122"
                    // followed by "   12500", "   -3000" and "       0" gives index 12, package 2,
                    // and values 12.5, -3.0 and 0.0 in Values[3..5].
                    if (msg.Length != 29)
                        throw new Exception("Invalid message length.");
                    string[] splitMsg = new string[4];
                    splitMsg[0] = msg.Substring(0, 5);
                    splitMsg[1] = msg.Substring(5, 8);
                    splitMsg[2] = msg.Substring(13, 8);
                    splitMsg[3] = msg.Substring(21, 8);

                    // Parse message parts
                    if (!int.TryParse(splitMsg[1], out int num1))
                        throw new Exception("Invalid first number in second message part " + splitMsg[1]);
                    if (!int.TryParse(splitMsg[2], out int num2))
                        throw new Exception("Invalid second number in third message part " + splitMsg[2]);
                    if (!int.TryParse(splitMsg[3], out int num3))
                        throw new Exception("Invalid third number in fourth message part " + splitMsg[3]);

                    // The numbers are checked before the 'I' prefix; either failure discards the
                    // message.
                    if (splitMsg[0][0] != 'I')
                        throw new Exception("Invalid first message part: Missing I.");
                    if (!int.TryParse(splitMsg[0].Substring(1, 3), out int curCoordIdx))
                        throw new Exception("Invalid coord set idx in first message part " + splitMsg[0]);
                    if (!int.TryParse(splitMsg[0].Substring(4, 1), out int msgNum))
                        throw new Exception("Invalid package index in first message part " + splitMsg[0]);
                    // Check if new index has been transmitted. If yes, create new coordinate set
                    if (m_CurrentCoordSet.Index != -1 && curCoordIdx != m_CurrentCoordSet.Index)
                    {
                        // Should not happen, as long as wait times between each coordinate are longer than 40ms.
                        Log?.Invoke(this, new LogEventArgs(
                            $"Index mismatch: Current index {m_CurrentCoordSet.Index}, new message index {curCoordIdx}. Creating new coordinate set.", null
                        ));
                        m_CurrentCoordSet = new CoordinateSet();
                    }
                    m_CurrentCoordSet.Index = curCoordIdx;
                    switch (msgNum)
                    {
                        case 1:
                            m_CurrentCoordSet.Values[0] = num1 / 1000.0;
                            m_CurrentCoordSet.Values[1] = num2 / 1000.0;
                            m_CurrentCoordSet.Values[2] = num3 / 1000.0;
                            break;
                        case 2:
                            m_CurrentCoordSet.Values[3] = num1 / 1000.0;
                            m_CurrentCoordSet.Values[4] = num2 / 1000.0;
                            m_CurrentCoordSet.Values[5] = num3 / 1000.0;
                            break;
                        case 3:
                            m_CurrentCoordSet.Values[6] = num1 / 1000.0;
                            m_CurrentCoordSet.Values[7] = num2 / 1000.0;
                            m_CurrentCoordSet.Values[8] = num3 / 1000.0;
                            break;
                        case 4:
                            m_CurrentCoordSet.Values[9] = num1 / 1000.0;
                            m_CurrentCoordSet.Values[10] = num2 / 1000.0;
                            m_CurrentCoordSet.Values[11] = num3 / 1000.0;
                            break;
                        default:
                            throw new Exception($"Invalid package index {msgNum} in first message part {splitMsg[0]}.");
                    }

                    // Only a complete set is sent, so a coordinate whose packages are never all
                    // received is never reported.
                    if (m_CurrentCoordSet.Complete)
                    {
                        CoordinateReceived?.Invoke(this, new CoordinateEventArgs(m_CurrentCoordSet));
                        // Start new coordiante
                        m_CurrentCoordSet = new CoordinateSet();
                    }
                }
                catch (Exception ex)
                {
                    // Errors affect only the message that caused them; the rest of the batch is
                    // still processed.
                    Log?.Invoke(this, new LogEventArgs("Error in OPC user message: " + ex.Message, ex));
                }
            }
        }

        #region Unused, but potentially useful code

        /// <summary>
        /// Handles a message from a machine's UserMessage OPC variable that packs its values into numbers
        /// given in mm with 3 decimal places for faster transmission.
        /// This is here for future use.
        /// </summary>
        private List<string> ConvertOPCPackedMessage(string inputMsg)
        {
            // Turns one packed message into three "I:index name:value" strings with three
            // decimals. Input that does not match the pattern is returned unchanged as the only
            // item.
            Log?.Invoke(this, new LogEventArgs("Unpacking message \"" + inputMsg + "\"...", null));
            Match numPartsMatch = s_PackedOPCMessageRegex.Match(inputMsg);
            if (!numPartsMatch.Success)
            {
                Log?.Invoke(this, new LogEventArgs("\tunpacking failed. Format mismatch.", null));
                return new List<string> { inputMsg };
            }
            Log?.Invoke(this, new LogEventArgs("Success.", null));
            Log?.Invoke(this, new LogEventArgs($"Index={numPartsMatch.Groups["Index"].Value}, MsgNum={numPartsMatch.Groups["MsgNum"].Value}", null));
            Log?.Invoke(this, new LogEventArgs($"Num1={numPartsMatch.Groups["Num1"].Value}, Num2={numPartsMatch.Groups["Num2"].Value}, Num3={numPartsMatch.Groups["Num3"].Value}", null));
            int param1Num = int.Parse(numPartsMatch.Groups["Index"].Value);
            int msgNum = int.Parse(numPartsMatch.Groups["MsgNum"].Value);
            int num1 = int.Parse(numPartsMatch.Groups["Num1"].Value);
            int num2 = int.Parse(numPartsMatch.Groups["Num2"].Value);
            int num3 = int.Parse(numPartsMatch.Groups["Num3"].Value);
            List<string> convertedMessages;
            switch (msgNum)
            {
                case 1:
                    convertedMessages = new List<string>()
                                        {
                                            $"I:{param1Num} P2X:{num1 * 0.001:F3}",
                                            $"I:{param1Num} P2Y:{num2 * 0.001:F3}",
                                            $"I:{param1Num} P2Z:{num3 * 0.001:F3}"
                                        };
                    break;
                case 2:
                    convertedMessages = new List<string>()
                                        {
                                            $"I:{param1Num} P2B:{num1 * 0.001:F3}",
                                            $"I:{param1Num} P2C1:{num2 * 0.001:F3}",
                                            $"I:{param1Num} P2C2:{num3 * 0.001:F3}"
                                        };
                    break;
                case 3:
                    convertedMessages = new List<string>()
                                        {
                                            $"I:{param1Num} P3X:{num1 * 0.001:F3}",
                                            $"I:{param1Num} P3Y:{num2 * 0.001:F3}",
                                            $"I:{param1Num} P3Z:{num3 * 0.001:F3}"
                                        };
                    break;
                case 4:
                    convertedMessages = new List<string>()
                                        {
                                            $"I:{param1Num} P3B:{num1 * 0.001:F3}",
                                            $"I:{param1Num} P3C1:{num2 * 0.001:F3}",
                                            $"I:{param1Num} P3C2:{num3 * 0.001:F3}"
                                        };
                    break;
                default:
                    Log?.Invoke(this, new LogEventArgs($"Invalid message number {msgNum}.", null));
                    convertedMessages = new List<string>() { inputMsg };
                    break;
            }
            return convertedMessages;
        }

        #endregion

        private CoordinateSet m_CurrentCoordSet = null;
        /// <summary>
        /// Requires the whole string to match; spaces are allowed in the index and number fields,
        /// but int.Parse can still reject values such as "  1 2".
        /// </summary>
        private static System.Text.RegularExpressions.Regex s_PackedOPCMessageRegex = new System.Text.RegularExpressions.Regex(
            @"\AI(?<Index>[ \d]{3})(?<MsgNum>\d)(?<Num1>[ \-\d]{8})(?<Num2>[ \-\d]{8})(?<Num3>[ \-\d]{8})\Z");
    }
}
