/*
 * Wraps one OPC UA client session to a machine server: Connect builds an application instance,
 * loads its configuration, selects an endpoint, opens an anonymous session and adds a server-time
 * subscription whose notifications update ServerTime and ServerTimeStatusCode through SetStatus.
 * GetMachines browses the address space up to two levels deep and keeps nodes whose namespace
 * matches s_TrumpfNamespace and that have a Machine/PartProgram/UserMessage child. The two
 * Subscribe methods attach monitored items to such a machine node and collect their subscriptions
 * in m_ActiveSubscriptions, which ClearSubscriptions and Disconnect remove. Browsing and
 * subscribing use Session directly, so they need a completed Connect first. Progress and errors
 * are reported only through the LogMessage event, using the LogEventArgs and UserMessageEventArgs
 * types declared below.
 */
using Opc.Ua;
using Opc.Ua.Client;
using Opc.Ua.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MiteVex.LaserTools.TrumpfOpcUa
{
    public class Client
    {
        #region Constructor

        /// <summary>
        /// The default constructor passes a fixed section name, which Connect later hands to
        /// ApplicationInstance.ConfigSectionName to locate the client configuration.
        /// </summary>
        public Client()
            : this("MiteVex.LaserTools.TrumpfOpcClient")
        {
        }

        public Client(string configName)
        {
            // The section name is fixed per instance and is read only by Connect.
            m_ConfigSectionName = configName;
            // Holds only the subscriptions made by SubscribeToUserMessage and
            // SubscribeToRParameterChange; the server-time subscription is kept in
            // m_ServerTimeSub, so ClearSubscriptions leaves it running.
            m_ActiveSubscriptions = new List<Subscription>();
        }

        #endregion

        /// <summary>
        /// The endpoint URL of the OPC UA server.
        /// </summary>
        public string EndpointURL { get; set; }
        /// <summary>
        /// The session connected to the OPC UA server.
        /// </summary>
        public Session Session { get; set; }
        /// <summary>
        /// Returns whether the client is currently connected to an OPC UA server.
        /// </summary>
        public bool Connected => Session != null;
        /// <summary>
        /// Returns whether the connection to the OPC server is OK.
        /// </summary>
        public bool ConnectionOK => Session != null && StatusCode.IsGood(ServerTimeStatusCode);
        /// <summary>
        /// The server time as reported by the OPC UA server.
        /// </summary>
        public DateTime ServerTime { get; private set; }
        /// <summary>
        /// The status code of the CurrentTime parameter.
        /// </summary>
        public StatusCode ServerTimeStatusCode { get; private set; }
        /// <summary>
        /// Returns a text describing the current status code of CurrentTime.
        /// </summary>
        public string ServerStatusCodeString => ServerTimeStatusCode.ToString();

        /// <summary>
        /// Event is raised when a new event is logged.
        /// </summary>
        public event EventHandler<LogEventArgs> LogMessage;
        /// <summary>
        /// Fires when the server time changes.
        /// </summary>
        public event EventHandler StateOrTimeChanged;

        /// <summary>
        /// Establishes a connection to the OPC UA server.
        /// </summary>
        /// <exception cref="InvalidOperationException">Thrown if already connected.</exception>
        /// <exception cref="Exception">Thrown if connection failed.</exception>
        public async Task Connect()
        {
            // The outer try logs any failure once through LogMessage and rethrows it. Each inner
            // step wraps its own error with a stage name, so the log reads, for example, "Failed
            // to connect: Session creation failed: ...".
            try
            {
                // A second Connect while a session exists is refused; call Disconnect before
                // reconnecting.
                if (Session != null)
                    throw new InvalidOperationException("Already connected");

                // Set by the first certificate check and later passed to SelectEndpoint as its
                // useSecurity flag.
                bool haveAppCertificate = false;
                ApplicationInstance app;
                EndpointDescription e = null;
                try
                {
                    // create application instance
                    Log("Creating application instance...");
                    app = new ApplicationInstance
                    {
                        ApplicationType = ApplicationType.Client,
                        ConfigSectionName = m_ConfigSectionName
                    };

                    // The first check uses minimumKeySize 0, and a false result aborts Connect
                    // with the inner "certificate invalid" message.
                    haveAppCertificate = await app.CheckApplicationInstanceCertificate(silent: false, minimumKeySize: 0);
                    if (!haveAppCertificate)
                        throw new Exception("Application instance certificate invalid!");
                }
                catch (Exception ex)
                {
                    throw new Exception("Failed to create OPC application instance: " + ex.Message, ex);
                }

                // Load configuration
                ApplicationConfiguration config;
                try
                {
                    Log("Loading configuration...");
                    config = await app.LoadApplicationConfiguration(silent: false);

                    // The ApplicationUri is taken from the loaded application certificate, so the
                    // URI the client announces matches its certificate.
                    config.ApplicationUri = X509Utils.GetApplicationUriFromCertificate(config.SecurityConfiguration.ApplicationCertificate.Certificate);

                    // Copies the configured auto-accept setting into the field read by
                    // CertificateValidator_CertificateValidation. The handler is attached to this
                    // configuration's validator on every Connect.
                    m_AutoAcceptServerCert = config.SecurityConfiguration.AutoAcceptUntrustedCertificates;
                    config.CertificateValidator.CertificateValidation += CertificateValidator_CertificateValidation;
                }
                catch (Exception ex)
                {
                    throw new Exception("Failed to load OPC client configuration: " + ex.Message, ex);
                }

                // check the application certificate.
                app.ApplicationName = config.ApplicationName;
                // The second check uses the configured application name and a 2048-bit minimum key
                // size. Its result is ignored, unlike the first check.
                await app.CheckApplicationInstanceCertificate(silent: true, minimumKeySize: 2048);

                // select endpoints
                try
                {
                    Log("Selecting endpoints of {0}...", EndpointURL);
                    // Endpoint discovery is given 15000 ms before it fails.
                    e = CoreClientUtils.SelectEndpoint(EndpointURL, haveAppCertificate, operationTimeout: 15000);
                    // Only the text after the last '#' of the policy URI is logged; for example,
                    // "...#None" logs "None". With no '#', LastIndexOf returns -1, the substring
                    // starts at 0, and the whole URI is logged.
                    Log("    Selected endpoint uses: {0}", e.SecurityPolicyUri.Substring(e.SecurityPolicyUri.LastIndexOf('#') + 1));
                }
                catch (Exception ex)
                {
                    throw new Exception("Endpoint selection failed: " + ex.Message, ex);
                }

                // create session
                try
                {
                    Log("Creating session with OPC UA server...");
                    // Endpoint settings come from the loaded configuration; the ConfiguredEndpoint
                    // belongs to no endpoint collection.
                    EndpointConfiguration endpointConfiguration = EndpointConfiguration.Create(config);
                    ConfiguredEndpoint endpoint = new ConfiguredEndpoint(collection: null, e, endpointConfiguration);
                    // Arguments in order: updateBeforeConnect false, the session name, a 60000 ms
                    // session timeout and an anonymous identity, so no user credentials are sent.
                    Session = await Session.Create(
                        config,
                        endpoint,
                        false,
                        "MiteVex LaserTools Session",
                        60000,
                        new UserIdentity(new AnonymousIdentityToken()),
                        preferredLocales: default
                    );
                }
                catch (Exception ex)
                {
                    throw new Exception("Session creation failed: " + ex.Message, ex);
                }

                // Create server time subscription
                try
                {
                    Log("Session created. Adding server time subscription...");
                    // Built from the session's default subscription with a 1000 ms publishing
                    // interval. Its item watches the standard Server_ServerStatus_CurrentTime
                    // variable, and each notification goes to SetStatus, which drives
                    // ConnectionOK.
                    m_ServerTimeSub = new Subscription(Session.DefaultSubscription)
                    {
                        PublishingInterval = 1000
                    };
                    MonitoredItem mi = new MonitoredItem(m_ServerTimeSub.DefaultItem)
                    {
                        DisplayName = "ServerStatusCurrentTime",
                        StartNodeId = "i=" + Variables.Server_ServerStatus_CurrentTime
                    };
                    mi.Notification += OnServerTimeNotification;
                    m_ServerTimeSub.AddItem(mi);
                    Session.AddSubscription(m_ServerTimeSub);
                    // Order matters: the item is added to the subscription, the subscription to
                    // the session, and only then does Create register it on the server.
                    m_ServerTimeSub.Create();

                    Log("Connection successful.");
                }
                catch (Exception ex)
                {
                    // On failure the half-built session is torn down, and errors from each step
                    // are swallowed so Session ends as null and Connected reports false. The
                    // caller can then try Connect again.
                    try
                    {
                        Session.RemoveSubscription(m_ServerTimeSub);
                    }
                    catch { }
                    try
                    {
                        Session.Close();
                    }
                    catch { }
                    m_ServerTimeSub = null;
                    Session = null;
                    throw new Exception("Creating server time subscription failed: " + ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                Log($"Failed to connect: {ex.Message}", ex);
                // Rethrows the same exception object after logging, so callers see the
                // stage-wrapped message.
                throw ex;
            }
        }

        /// <summary>
        /// Disconnects from the OPC UA server.
        /// </summary>
        public void Disconnect()
        {
            // Calling Disconnect without a session does nothing.
            if (Session == null)
                return;

            // remove server time subscription and close session
            try
            {
                // Each removal and the close have their own try, so a failure in one still lets
                // the rest run, and the local fields always end cleared.
                Session.RemoveSubscription(m_ServerTimeSub);
            }
            catch { }
            try
            {
                Session.RemoveSubscriptions(m_ActiveSubscriptions);
            }
            catch { }
            m_ServerTimeSub = null;
            m_ActiveSubscriptions.Clear();
            try
            {
                Session.Close();
            }
            catch { }
            Session = null;
            // Sets ServerTime to DateTime.MinValue and the status to BadDisconnect, then raises
            // StateOrTimeChanged so listeners see the disconnect.
            SetStatus(DateTime.MinValue, StatusCodes.BadDisconnect);

            Log("Disconnected.");
        }

        /// <summary>
        /// Returns a list of all machines that are available at the OPC UA server.
        /// </summary>
        public List<(string name, object nodeID)> GetMachines()
        {
            // Projects each machine node to its display name and its NodeId boxed as object. That
            // object is what the Subscribe methods expect as machineNodeID.
            return GetMachineNodes().ConvertAll((rd) => (rd.DisplayName.ToString(), rd.NodeId as object));
        }

        /// <summary>
        /// Subscribes to user messages from the specified machine.
        /// </summary>
        /// <param name="machineNodeID">Node ID of the machine returned by GetMachines.</param>
        /// <exception cref="Exception">Thrown if the subscription fails.</exception>
        public void SubscribeToUserMessage(object machineNodeID, Action<UserMessageEventArgs> action)
        {
            // A null result means the UserMessage path was not found below the machine, and the
            // method throws ArgumentException before it creates any subscription.
            ReferenceDescription userMessageProgress = GetUserMessageNode(machineNodeID);
            if (userMessageProgress == null)
                throw new ArgumentException($"Could not find UserMessage node for {machineNodeID}");
            Log($"Adding subscription to nodeId {userMessageProgress.NodeId}...");
            // A 5 ms publishing interval with at most 50 notifications per publish, so closely
            // spaced message changes arrive batched in one callback.
            var subscription = new Subscription(Session.DefaultSubscription)
            {
                PublishingInterval = 5,
                MaxNotificationsPerPublish = 50
            };
            var monitoredItem = new MonitoredItem(subscription.DefaultItem)
            {
                StartNodeId = (NodeId)userMessageProgress.NodeId,
                DisplayName = $"UserMessage {machineNodeID}"
            };
            // The closure captures the flag, so it is per subscription and skips only the first
            // value dequeued after creation. For an OPC UA monitored item, that value is normally
            // the initial current value rather than a new message.
            bool first = true;
            monitoredItem.Notification += (source, e) =>
            {
                var messages = new List<string>();
                // Each notification batch becomes one UserMessageEventArgs. Null values are logged
                // as "<null>" but left out, so the action can be invoked with an empty list, for
                // example when a batch holds only the skipped first value.
                foreach (var item in source.DequeueValues())
                {
                    if (first)
                    {
                        first = false;
                        continue;
                    }

                    Log("UserMessage: " + (item.Value == null ? "<null>" : item.Value.ToString()));
                    if (item.Value != null)
                        messages.Add(item.Value.ToString());
                }

                action?.Invoke(new UserMessageEventArgs(messages));
            };
            subscription.AddItem(monitoredItem);
            Session.AddSubscription(subscription);
            subscription.Create();
            // The subscription is tracked so ClearSubscriptions and Disconnect can remove it.
            m_ActiveSubscriptions.Add(subscription);
            Log("Subscription added.");
        }

        #region Subscription for R-Parameters

        /// <summary>
        /// Subscribes to R-Parameter changes.
        /// </summary>
        /// <param name="machineNodeID">Node ID of the machine returned by GetMachines.</param>
        /// <param name="rParamIndex">Starting index.</param>
        /// <param name="valueCount">How many R-Parameters to read from startIdx. Must be greater than zero.</param>
        /// <param name="rParamsHandler">Function that is called when the R-parameters have changed. Its parameters are the changed startIdx
        /// and the list of values for the R-parameters, starting at startIdx.</param>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if valueCount is not greater than zero.</exception>
        /// <exception cref="Exception">Thrown if the subscription fails.</exception>
        public void SubscribeToRParameterChange(object machineNodeID, int rParamIndex, int valueCount,
            Action<int, double[]> rParamsHandler)
        {
            if (valueCount <= 0)
                throw new ArgumentOutOfRangeException(nameof(valueCount), "Value count must be greater than zero.");

            var browser = new Browser(Session);
            // Accepts either an ExpandedNodeId, as returned by GetMachines, or a NodeId. Any other
            // type leaves machineNodeId null, and the next line then throws.
            var expMachineNodeId = machineNodeID as ExpandedNodeId;
            var machineNodeId = expMachineNodeId != null ? (NodeId)expMachineNodeId : machineNodeID as NodeId;
            ushort nsIdx = machineNodeId.NamespaceIndex;

            // The watched node is "R" plus rParamIndex zero-padded to three digits; for example, 7
            // gives "R007".
            ReferenceDescription rpICoordIdxRD = FindChild(
                browser,
                machineNodeId,
                "Machine/PartProgram/R-Params/R" + rParamIndex.ToString().PadLeft(3, '0')
            );
            // The log names the first value parameter, one past the watched one; with rParamIndex
            // 7 it prints R008.
            Log($"Adding subscription to nodeId {rpICoordIdxRD.NodeId} (reading {valueCount} R-parameters starting " +
                $"at R{(rParamIndex + 1).ToString().PadLeft(3, '0')})...");
            var subscription = new Subscription(Session.DefaultSubscription)
            {
                PublishingInterval = 5,
                MaxNotificationsPerPublish = 50,
            };
            // DiscardOldest drops the oldest queued index value when the item's queue overflows.
            var monitoredItem = new MonitoredItem(subscription.DefaultItem)
            {
                StartNodeId = (NodeId)rpICoordIdxRD.NodeId,
                DisplayName = $"R-Param {rParamIndex}",
                DiscardOldest = true,
                NodeClass = NodeClass.Variable
            };
            var rPCoordNodeIDs = new List<NodeId>();
            // The node IDs of R(rParamIndex+1) to R(rParamIndex+valueCount) are resolved once,
            // here. With rParamIndex 7 and valueCount 3 they are R008, R009 and R010, read in that
            // order, so values[k] holds R(rParamIndex+1+k).
            for (int i = 1; i <= valueCount; i++)
            {
                ReferenceDescription curFullRParamRD = FindChild(
                    browser,
                    machineNodeId,
                    "Machine/PartProgram/R-Params/R" + (rParamIndex + i).ToString().PadLeft(3, '0')
                );
                rPCoordNodeIDs.Add((NodeId)curFullRParamRD.NodeId);
            }
            bool first = true;
            monitoredItem.Notification += (source, e) =>
            {
                foreach (var item in source.DequeueValues())
                {
                    if (first)
                    {
                        first = false;
                        continue;
                    }

                    // The watched parameter is cast to double and rounded with Math.Round's
                    // default to-even rule: 12.6 gives 13, and 2.5 gives 2.
                    double newIdxValue = (double)item.Value;
                    Log($"R-Param {rParamIndex} changed: {newIdxValue}");
                    int newIndex = (int)Math.Round(newIdxValue);

                    // A zero or negative index is passed on with null values and no block read.
                    // RParamParser.HandleNewRParams then only starts a new coordinate set.
                    if (newIndex <= 0)
                    {
                        rParamsHandler(newIndex, null);
                        continue;
                    }

                    // All value nodes are read synchronously in one call for each index change, so
                    // the values reflect the machine state at read time.
                    Session.ReadValues(rPCoordNodeIDs,
                        out DataValueCollection dvCol,
                        out IList<ServiceResult> srCol
                    );
                    var badResults = srCol.Where((sr) => ServiceResult.IsNotGood(sr)).ToList();
                    foreach (var svclResult in badResults)
                        Log($"Error reading R-Params: {svclResult.LocalizedText.Text} ({svclResult})");
                    // A failed read gives no usable values; skip this change and go on with the batch.
                    if (badResults.Count > 0 || dvCol.Any((dv) => dv.Value == null))
                        continue;
                    double[] values = new double[valueCount];
                    int valuesIdx = 0;
                    foreach (var value in dvCol)
                    {
                        // Each value is converted with GetValue(typeof(double)) and stored in the
                        // same order as rPCoordNodeIDs.
                        values[valuesIdx++] = (double)value.GetValue(typeof(double));
                    }

                    rParamsHandler(newIndex, values);
                }
            };
            subscription.AddItem(monitoredItem);
            Session.AddSubscription(subscription);
            subscription.Create();
            m_ActiveSubscriptions.Add(subscription);
            Log("Subscription added.");
        }

        /// <summary>
        /// Clears all active subscriptions.
        /// </summary>
        public void ClearSubscriptions()
        {
            // Removes only the tracked user-message and R-parameter subscriptions; with no
            // session, it only empties the list. Both parsers' Disable methods call this, so
            // disabling one parser that shares this Client also ends the other parser's
            // subscriptions.
            Session?.RemoveSubscriptions(m_ActiveSubscriptions);
            m_ActiveSubscriptions.Clear();
        }

        #endregion

        private ReferenceDescription GetUserMessageNode(object machineNodeID)
        {
            // Uses the same ExpandedNodeId or NodeId conversion as SubscribeToRParameterChange.
            var browser = new Browser(Session);
            var expMachineNodeId = machineNodeID as ExpandedNodeId;
            var machineNodeId = expMachineNodeId != null ? (NodeId)expMachineNodeId : machineNodeID as NodeId;
            return FindChild(browser, machineNodeId, "Machine/PartProgram/UserMessage");
        }

        #region Helper methods

        private List<ReferenceDescription> GetMachineNodes()
        {
            var browser = new Browser(Session);
            // Browsing starts at the node numbered by objectsFolder in namespace 0 and follows
            // hierarchical references only.
            uint objectsFolder = 85;

            browser.ReferenceTypeId = ReferenceTypeIds.HierarchicalReferences;
            ReferenceDescriptionCollection references = browser.Browse(objectsFolder);

            var objectrds = new List<ReferenceDescription>();
            foreach (var rd in references)
            {
                // A node counts as a machine only if its namespace URI ends with
                // s_TrumpfNamespace, compared case-insensitively, and the
                // Machine/PartProgram/UserMessage path resolves below it.
                string primaryNS = Session.NamespaceUris.GetString(rd.NodeId.NamespaceIndex);
                Log($"Checking {rd}: {rd.NodeId} / {rd.NodeId.NamespaceIndex}...");
                Log("  Namespace = " + primaryNS);
                if (rd.NodeId != null && primaryNS.EndsWith(s_TrumpfNamespace, StringComparison.CurrentCultureIgnoreCase) &&
                    GetUserMessageNode(rd.NodeId) != null)
                {
                    Log("   is machine node.");
                    objectrds.Add(rd);
                }

                // Search sub-nodes up to depth of 1
                var subReferences = browser.Browse((NodeId)rd.NodeId);
                // Children of every top-level node get the same test, so machines one level below
                // the start are found and deeper ones are not.
                foreach (var subRD in subReferences)
                {
                    primaryNS = Session.NamespaceUris.GetString(subRD.NodeId.NamespaceIndex);
                    Log($"    Checking {subRD}: {subRD.NodeId} / {subRD.NodeId.NamespaceIndex}...");
                    Log("      Namespace = " + primaryNS);
                    if (subRD.NodeId != null && primaryNS.EndsWith(s_TrumpfNamespace, StringComparison.CurrentCultureIgnoreCase) &&
                        GetUserMessageNode(subRD.NodeId) != null)
                    {
                        Log("       is machine node.");
                        objectrds.Add(subRD);
                    }
                }
            }

            Log($"Found {objectrds.Count} machines.");
            foreach (var objectrd in objectrds)
                Log($"   - {objectrd}");

            return objectrds;
        }

        private ReferenceDescription FindChild(Browser browser, NodeId nodeId, string path)
        {
            // Splits at the first '/'; for example, "Machine/PartProgram/UserMessage" gives
            // current "Machine" and rest "PartProgram/UserMessage".
            int dash = path.IndexOf('/');
            string current;
            string rest = "";
            if (dash < 0)
                current = path;
            else
            {
                current = path.Substring(0, dash);
                rest = path.Substring(dash + 1, path.Length - dash - 1);
            }

            // Only the first child whose DisplayName matches the segment is followed, recursing
            // until rest is empty. If any segment has no match, the result is null. Each level
            // costs one server browse call.
            foreach (ReferenceDescription rd in browser.Browse(nodeId))
            {
                if (rd.DisplayName == current)
                {
                    if (string.IsNullOrEmpty(rest))
                        return rd;
                    return FindChild(browser, (NodeId)rd.NodeId, rest);
                }
            }

            return null;
        }

        #endregion

        #region OPC UA Callback methods

        private void SetStatus(DateTime serverTime, StatusCode status)
        {
            // Runs on the notification callback as well as from Disconnect, and raises
            // StateOrTimeChanged after both properties are updated.
            ServerTimeStatusCode = status;
            ServerTime = serverTime;
            StateOrTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Log(string msg, Exception ex = null)
        {
            LogMessage?.Invoke(this, new LogEventArgs(msg, ex));
        }

        /// <summary>
        /// Formats "{0}"-style messages with string.Format and logs them without an exception.
        /// </summary>
        private void Log(string msgFormat, params object[] args)
        {
            LogMessage?.Invoke(this, new LogEventArgs(string.Format(msgFormat, args), null));
        }

        private void OnServerTimeNotification(MonitoredItem item, MonitoredItemNotificationEventArgs e)
        {
            // Each dequeued value updates ServerTime from its SourceTimestamp and the status from
            // its StatusCode, raising StateOrTimeChanged once per value.
            foreach (DataValue value in item.DequeueValues())
            {
                SetStatus(value.SourceTimestamp, value.StatusCode);
            }
        }

        private void CertificateValidator_CertificateValidation(CertificateValidator validator, CertificateValidationEventArgs e)
        {
            // Override the default server validation - OPC certificate validator in terms
            // of a secure connection would require the server vendor or the client to
            // install the certificate in Trusted Certificates

            if (e.Error.StatusCode == StatusCodes.BadCertificateUntrusted)
            {
                // Only untrusted-certificate errors are decided here, by m_AutoAcceptServerCert;
                // other validation errors keep the validator's own outcome.
                e.Accept = m_AutoAcceptServerCert;
                if (m_AutoAcceptServerCert)
                    Log("Accepted Certificate: {0}", e.Certificate.Subject);
                else
                    Log("Rejected Certificate: {0}", e.Certificate.Subject);
            }
        }

        #endregion

        #region Member variables

        /// <summary>
        /// Matched with EndsWith against node namespace URIs in GetMachineNodes.
        /// </summary>
        private readonly static string s_TrumpfNamespace = @"http://trumpf.com/TRUMPF-Interfaces/";
        private string m_ConfigSectionName;
        private Subscription m_ServerTimeSub;
        private List<Subscription> m_ActiveSubscriptions;
        /// <summary>
        /// Stays true until Connect copies in the configured value.
        /// </summary>
        private bool m_AutoAcceptServerCert = true;

        #endregion
    }

    public class UserMessageEventArgs : EventArgs
    {
        public UserMessageEventArgs(IEnumerable<string> messages)
        {
            // Enumerates the messages once into a new list.
            UserMessages = messages.ToList();
        }

        public List<string> UserMessages { get; }
    }

    public class LogEventArgs : EventArgs
    {
        public LogEventArgs(string msg, Exception ex = null)
        {
            Message = msg;
            Exception = ex;
        }

        public string Message { get; }
        public Exception Exception { get; }
    }
}
