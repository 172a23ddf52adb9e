using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace MiteVex.LaserTools.ProfileScanner.TrumpfRCI
{
  #region Helpers

  /// <summary>
  /// States are raised through State, which fires ConnectionStateChanged only when the value
  /// actually changes; the handshake threads move between them.
  /// </summary>
  public enum RCIConnectionState
  {
    Disconnected           = 0,
    WaitingForMachineReady = 1,
    SendingConnectRequest  = 2,
    Connected              = 3,
    SendingDisconnectRequest = 4,
    Error                  = 5,
  }
  
  public class RCIMessageEventArgs : EventArgs
  {
    public RCIMessageEventArgs( DateTime timeStamp, IEnumerable<RCIInMessage> msgs )
    {
      TimeStamp = timeStamp;
      // The messages are copied into an array, so later changes to the caller's list do not reach
      // event handlers.
      Messages = msgs.ToArray();
    }

    public DateTime TimeStamp { get; }

    public RCIInMessage[] Messages { get; }
  }

  public class RCIErrorEventArgs : EventArgs
  {
    public RCIErrorEventArgs( Exception ex )
    {
      Exception = ex;
    }

    public Exception Exception { get; }
  }

  // Extended coordinate set for RCI messages
  public class RCICoordinateSet : CoordinateSet
  {
    #region Fields

    
    #endregion

    #region Constructors
    public RCICoordinateSet()
      : base()
    {

    }
    #endregion
    
    /// <summary>
    /// Returns false with an empty error for messages that are not NCUserMessage, so the caller can
    /// tell "not a coordinate message" from "a broken coordinate message". Each message sets one
    /// coordinate value and the set index.
    /// </summary>
    public bool AddMessage(RCIInMessage msg, out string error)
    {
      error = string.Empty;

      // Check that the message contains what we expect
      if (msg.FunctionString != "NCUserMessage")
        return false;
      if (msg.Parameters.Count != 2)
      {
        error = "Wrong parameter count.";
        return false;
      }
      // Parameter 0 is not read; parameter 1 must hold exactly two space-separated fields, for
      // example "I:12 P2X:103.5".
      string[] fields = msg.Parameters[1].Split(' ');
      if(fields.Length != 2)
      {
        error = "Second parameter contains unknown data.";
        return false;
      }

      // Read parameters
      #region Read parameter 

      double coordValue = double.NaN;
      int attrIndex = -1;
      int setIndex = -1;
      for (int field = 0; field < fields.Length; field++)
      {
        // Each field is "name:value". A field without a colon makes tokens[1] throw
        // IndexOutOfRangeException, which is not turned into an error string.
        string[] tokens = fields[field].Split( ':' );

        // Attribute index
        if (tokens[0] == "I")
        {
          int tmpIndex = -1;
          if(!int.TryParse(tokens[1], out tmpIndex))
          {
            error = "Invalid index I.";
            return false;
          }
          // Check for mixed set numbers in one RCI message
          if (base.Index != -1 && tmpIndex != base.Index)
          {
            error = "Index I does not match.";
            return false;
          }
          setIndex = tmpIndex;

        }

        // coordinate value
        else if(!s_CoordsToIndices.TryGetValue(tokens[0], out attrIndex))
        {
          error = "Unknown coordinate \"" + tokens[0] + "\".";
          return false;
        }
        else if(!TryParseDouble( tokens[1], out coordValue ))
        {
          error = "Invalid coordinate value \"" + tokens[1] + "\".";
          return false;
        }

      }

      if (setIndex == -1 || attrIndex == -1)
      {
        error = "No index and/or coordinate in message.";
        return false;
      }

      Values[attrIndex] = coordValue;
      base.Index = setIndex;

      #endregion

      return true;
    }

    /// <summary>
    /// Maps coordinate names to slots in Values. P2 uses slots 0 to 5 and P3 uses 6 to 11, so
    /// every set has 12 slots.
    /// </summary>
    static readonly Dictionary<string, int> s_CoordsToIndices = new Dictionary<string, int>
    { 
      { "P2X", 0 }, { "P2Y", 1 }, { "P2Z", 2 }, { "P2B", 3 }, { "P2C1", 4 }, { "P2C2", 5 },
      { "P3X", 6 }, { "P3Y", 7 }, { "P3Z", 8 }, { "P3B", 9 }, { "P3C1", 10 }, { "P3C2", 11 }
    };
  }
  #endregion

  public class RCIConnection
  {
    static readonly string ConnectHeader = "SRC9CONN";
    /// <summary>
    /// Fixed handshake telegrams that are written as they are; the machine's reply is matched on
    /// the first 8 characters only, through ConnectHeader and DisconnectHeader.
    /// </summary>
    static readonly string ConnectString = "SRC9CONNR+000000000000000000000001|0000^2.1.0^";
    static readonly string DisconnectHeader = "SRC9DISC";
    static readonly string DisconnectString = "SRC9DISCR+000000000000000000000001|00000000";
    /// <summary>
    /// These are compared with whole incoming lines, including the leading spaces, so their exact
    /// spacing matters.
    /// </summary>
    static readonly string MachineReadyString = "        N+0000000000          $$src9_server_connect$$";
    static readonly string MachineDisconnectString = "        N+0000000000          $$src9_server_disconnect$$";

    #region Properties
    public string FolderPath { get; set; }

    public string OutFileName { get; set; }

    public string InFileName { get; set; }
    #endregion
    
    #region Events

    public event EventHandler ConnectionStateChanged;

    public event EventHandler< RCIMessageEventArgs > MessagesReceived;

    public event EventHandler< RCIErrorEventArgs > ErrorOccurred;

    public event EventHandler< CoordinateEventArgs > CoordinatesReceived;
    #endregion


    #region Fields

    // File names
    private string m_OutFilePath;
    private string m_InFilePath;
    private string m_InReadSem;
    private string m_InWriteSem;
    private string m_OutWriteSem;
    private string m_OutReadSem;
    private string m_LogFilePath;
    private bool m_DeleteAfterRead;

    // Current connection
    private Thread m_ConnectionThread;
    private RCICoordinateSet m_CurrentCoordSet;
    private RCIConnectionState m_State;
    private FileSystemWatcher m_FolderWatcher;
    #endregion

    #region Constructors

    public RCIConnection(bool deleteAfterRead = true)
    {
      m_DeleteAfterRead = deleteAfterRead;
    }
    #endregion
    
    // Connection state
    public RCIConnectionState State
    {
      get { return m_State; }
      private set
      {
        if (m_State != value)
        {
          m_State = value;
          ConnectionStateChanged?.Invoke( this, EventArgs.Empty );
        }
      }
    }

    public string ConnectError { get; private set; }

    #region Public methods

    public void OpenConnectionAsync()
    {
      // A second call while a connection thread is running, or while connected, does nothing.
      if (m_State == RCIConnectionState.Disconnected && m_ConnectionThread == null)
      {
        // Make the folder path valid: backslashes only and with a trailing backslash
        string folderPath = FolderPath.TrimEnd( '\\', '/' ).Replace('/', '\\') + @"\";

        // Check that given folder exists
        if (!Directory.Exists( folderPath ))
          throw new ArgumentException( "Given RCI folder does not exist" );

        // Determine the file paths
        m_InFilePath = Path.Combine( folderPath, InFileName );
        m_OutFilePath = Path.Combine( folderPath, OutFileName );
        // The lock files share the data file's name with a .rd or .wr extension. A .rd file means
        // a reader holds the file, and a .wr file means a writer holds it.
        m_InReadSem = Path.ChangeExtension( m_InFilePath, "rd" );
        m_InWriteSem = Path.ChangeExtension( m_InFilePath, "wr" );
        m_OutReadSem = Path.ChangeExtension( m_OutFilePath, "rd" );
        m_OutWriteSem = Path.ChangeExtension( m_OutFilePath, "wr" );
        m_LogFilePath = Path.Combine( folderPath, "Log.txt" );

        // Start a thread that tries to connect
        m_ConnectionThread = new Thread( DoOpenConnection );
        m_ConnectionThread.Start();
      }
    }
    
    private void DoOpenConnection()
    {
      try
      {
        // Reset the connect error message
        ConnectError = string.Empty;

        // Set max time for read and write semaphores
        int maxTimeout = 10000;
        int wait = 0;

        // Wait until the machine is ready to open a new connection
        State = RCIConnectionState.WaitingForMachineReady;
        // Waits up to 10 s for the machine to release a pending incoming file. When the wait times
        // out, the code carries on to the check below.
        while (File.Exists( m_InFilePath ) && File.Exists( m_InWriteSem ) && wait < maxTimeout)
        {
          Thread.Sleep( 50 );
          wait += 50;
        }
        
        // If last message was not the machine ready message, make sure 
        // that the machine gets a new copy of the file
        if (File.Exists( m_InFilePath ))
        {
          if (File.Exists( m_InWriteSem ))
            throw new Exception( "Incoming message file is blocked by write semaphore." );
          try
          {
            try
            {
              using (var read = File.Create( m_InReadSem ))
              {
                File.Delete( m_InFilePath );
              }
            }
            catch(Exception ex)
            {
              throw new Exception( "Failed to delete incoming message file: " + ex.Message, ex );
            }
          }
          finally
          {
            try { File.Delete( m_InReadSem ); } catch { }
          }
        }
        
        // Write connect request
        State = RCIConnectionState.SendingConnectRequest;
        try
        {
          // SendMessages reports failures through ErrorOccurred rather than throwing, so this
          // catch seldom runs.
          SendMessages( new string[] { ConnectString }, maxTimeout );
        }
        catch(Exception ex)
        {
          throw new Exception( "Failed to write connection request: " + ex.Message, ex );
        }

        // Wait until we get messages from the machine
        wait = 0;
        // Waits for a reply file that is no longer locked for writing. Fifty-millisecond steps
        // give 200 polls before the 10 s limit.
        while ((!File.Exists( m_InFilePath ) || File.Exists( m_InWriteSem )) && wait < maxTimeout)
        {
          Thread.Sleep( 50 );
          wait += 50;
        }
        if (!File.Exists( m_InFilePath ))
          throw new Exception( string.Format("No response from machine in {0} ms.", maxTimeout) );
        if (File.Exists( m_InWriteSem ))
          throw new Exception( string.Format( "Write semaphore still existed after {0} ms.", maxTimeout ) );

        // Read response
        try
        {
          using (var read = File.Create( m_InReadSem ))
          {
            var lines = File.ReadAllLines( m_InFilePath );
            for (int n = 0; n < lines.Length; n++)
            {
              RCIInMessage msg = null;
              // Only the 30-character fixed header is parsed. Shorter lines throw inside Substring
              // and are skipped.
              try { msg = RCIInMessage.FromRCILine( lines[ n ].Substring( 0, 30 ) ); }
              catch { }
              if(msg != null && msg.Header == ConnectHeader && msg.MsgType == "L")
              {
                if (msg.ErrorCode != 0)
                  throw new Exception( "ErrorCode = " + msg.ErrorCode );
                // Stays in SendingConnectRequest when no matching "L" line is found. No error is
                // raised in that case, and the connection can only be retried after a restart.
                State = RCIConnectionState.Connected;
                break;
              }
            }
          }
        }
        catch
        {
          throw;
        }
        finally
        {
          // The reply file is always consumed, so the watcher below does not read the handshake
          // reply again.
          try { File.Delete( m_InFilePath); } catch { }
          try { File.Delete( m_InReadSem ); } catch { }
        }

        if (State == RCIConnectionState.Connected)
        {
          // Create the CoordSet for reading coordinates and begin parsing responses
          m_CurrentCoordSet = new RCICoordinateSet();

          // Create a file system watcher
          m_FolderWatcher = new FileSystemWatcher( FolderPath );
          // Example: InFileName "rcin.txt" gives the filter "rcin.*", which covers the data file
          // and both lock files.
          m_FolderWatcher.Filter = Path.GetFileNameWithoutExtension(InFileName).TrimEnd('.') + ".*";
          m_FolderWatcher.Created += M_FolderWatcher_Created;
          m_FolderWatcher.Deleted += M_FolderWatcher_Deleted;
          m_FolderWatcher.EnableRaisingEvents = true;
        }
      }
      catch(Exception ex )
      {
        State = RCIConnectionState.Error;
        ConnectError = ex.Message;
      }
      finally
      {
        m_ConnectionThread = null;
      }
    }

    /// <summary>
    /// maxTimeoutMS is ignored; the thread always uses 10 s.
    /// </summary>
    public void CloseConnection(int maxTimeoutMS)
    {
      // Start a thread
      if (m_State == RCIConnectionState.Connected && m_ConnectionThread == null)
      {
        m_ConnectionThread = new Thread( DoCloseConnection );
        m_ConnectionThread.Start();
      }
    }

    private void DoCloseConnection()
    {
      try
      {
        // Stop watching the IO folder
        if (m_FolderWatcher != null)
        {
          // The watcher is stopped first, so the disconnect reply is not also handled by
          // ReadMessages.
          m_FolderWatcher.EnableRaisingEvents = false;
          m_FolderWatcher.Created -= M_FolderWatcher_Created;
          m_FolderWatcher.Deleted -= M_FolderWatcher_Deleted;
          m_FolderWatcher.Dispose();
          m_FolderWatcher = null;
        }

        // Reset the connect error message
        ConnectError = string.Empty;

        // Set max wait time
        int maxTimeout = 10000;

        // Write disconnect request
        State = RCIConnectionState.SendingDisconnectRequest;
        try
        {
          SendMessages( new string[] { DisconnectString }, maxTimeout );
        }
        catch(Exception ex)
        {
          throw new Exception( "Failed to write disconnect request: " + ex.Message, ex );
        }

        // Wait until we get messages from the machine
        int wait = 0;
        while ((!File.Exists( m_InFilePath ) || File.Exists( m_InWriteSem )) && wait < maxTimeout)
        {
          Thread.Sleep( 50 );
          wait += 50;
        }
          
        if (!File.Exists( m_InFilePath ))
          throw new Exception( string.Format( "No response from machine in {0} ms.", maxTimeout ) );
        if (File.Exists( m_InWriteSem ))
          throw new Exception( string.Format( "Write semaphore still existed after {0} ms.", maxTimeout ) );

        // Read response
        try
        {
          using (var read = File.Create( m_InReadSem ))
          {
            var lines = File.ReadAllLines( m_InFilePath );
            for (int n = 0; n < lines.Length; n++)
            {
              RCIInMessage msg = null;
              try { msg = RCIInMessage.FromRCILine( lines[ n ].Substring( 0, 30 ) ); }
              catch { }
              if (msg != null && msg.Header == DisconnectHeader && msg.MsgType == "L")
              {
                if (msg.ErrorCode != 0)
                  throw new Exception( "ErrorCode = " + msg.ErrorCode );
                State = RCIConnectionState.Disconnected;
                break;
              }
            }
          }
        }
        catch 
        {
          throw;
        }
        finally
        {
          // Unlike connect, the reply file is left in place here; only the read lock is removed.
          try { File.Delete( m_InReadSem ); } catch { }
        }
      }
      catch(Exception ex )
      {
        State = RCIConnectionState.Error;
        ConnectError = ex.Message;
      }
      finally
      {
        m_ConnectionThread = null;
      }
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// Waits up to maxTimeoutMS for the machine to finish reading the previous outgoing file.
    /// Errors are reported through ErrorOccurred and are never thrown.
    /// </summary>
    public void SendMessages(IEnumerable< string > msgs, int maxTimeoutMS)
    {
      // Wait for outgoing message, if any
      for (int i = 0; File.Exists( m_OutReadSem ) && i < maxTimeoutMS; i += 50)
        Thread.Sleep( 50 );

      try
      {
        // Check that the machine is no longer reading the out message file
        if (File.Exists( m_OutReadSem ))
          throw new Exception( string.Format("Send timeout: Read semaphore still existed after {0} ms.", maxTimeoutMS) );

        // Create a semaphore, write message and delete semaphore
        using (var stream = File.Create( m_OutWriteSem ))
        {
          var data = string.Join( "\r\n", msgs );
          File.WriteAllText( m_OutFilePath, data, Encoding.ASCII );
        }
      }
      catch ( Exception ex )
      {
        ErrorOccurred?.Invoke(this, new RCIErrorEventArgs(ex));
      }
      finally
      {
        try { File.Delete( m_OutWriteSem ); } catch { }
      }
    }

    /// <summary>
    /// When invokeEvent is true, errors go to ErrorOccurred and results go to MessagesReceived;
    /// when it is false, errors are rethrown. Returns only the messages that are not coordinate
    /// messages.
    /// </summary>
    private List<RCIInMessage> ReadMessages(int maxTimeoutMS, bool invokeEvent)
    {
      if (!File.Exists( m_InFilePath ))
        return new List<RCIInMessage>();

      // Wait for incoming message, if any, at most maxTimeoutMS
      for (int i = 0; File.Exists( m_InWriteSem ) && i < maxTimeoutMS; i += 50)
        Thread.Sleep( 50 );

      string[] msgStrings = null;

      try
      {
        // Check that input message is available
        if (File.Exists( m_InWriteSem ))
          throw new Exception( string.Format("Receive timeout: Write semaphore still existed after {0} ms.", maxTimeoutMS) );

        // Create a semaphore, read messages and delete semaphore
        using (var stream = File.Create( m_InReadSem ))
        {
          msgStrings = File.ReadAllLines( m_InFilePath );
          // Every raw line read is appended to Log.txt in the RCI folder.
          File.AppendAllLines( m_LogFilePath, msgStrings );
        }
      }
      catch (Exception ex)
      {
        if (invokeEvent)
          ErrorOccurred?.Invoke( this, new RCIErrorEventArgs( ex ) );
        else
          throw;
      }
      finally
      {
        // Delete the read semaphore and, if requested, the input file
        try { File.Delete( m_InReadSem ); } catch { }
        // The input file is deleted even when reading failed, so a failed telegram is lost rather
        // than retried.
        if(m_DeleteAfterRead)
        {
          try { File.Delete( m_InFilePath ); } catch { }
        }
      }

      if (msgStrings == null || msgStrings.Length == 0)
        return new List<RCIInMessage>();

      try
      {
        // Parse messages and remove the ones that are not causing any action
        List<RCIInMessage> msgList = ParseTelegram( msgStrings, out DateTime stamp );

        // Walks forwards, so coordinate messages reach the set in the order they were sent; after
        // RemoveAt(i) the index steps back to the entry that moved into place i.
        for (int i = 0; i < msgList.Count; i++)
        {
          var msg = msgList[ i ];

          // Try to interpret the message as a coordinate message (starts with $$NCUserMessage$$)
          if(m_CurrentCoordSet.AddMessage( msg, out string error ))
          {
            // Post out completed coordinate sets to listeners
            if (m_CurrentCoordSet.Complete)
            {
              Log.Debug( "Coord set " + m_CurrentCoordSet.Index + " received at " + DateTime.Now.ToString( "HH:mm:ss:fff" ) );

              // Invoke event
              CoordinatesReceived?.Invoke( this, new CoordinateEventArgs( m_CurrentCoordSet ) );

              // Create a new coordinate set
              m_CurrentCoordSet = new RCICoordinateSet();
            }
            // Also remove all coord messages from the msgList, so that the list only contains
            // messages that need some attention from the application.
            msgList.RemoveAt( i-- );
          }
          else if( !string.IsNullOrEmpty( error ) )
          {
            Log.Debug( "RCI message parser error: " + error );
          }
        }

        // Report the messages that couldn't be handled by the RCI parser
        if (invokeEvent && msgList.Count > 0)
          MessagesReceived?.Invoke( this, new RCIMessageEventArgs( stamp, msgList ) );

        return msgList;
      }
      catch( Exception ex)
      {
        if (invokeEvent)
          ErrorOccurred?.Invoke( this, new RCIErrorEventArgs( ex ) );
        else
          throw;
      }
      return new List<RCIInMessage>();
    }

    private List< RCIInMessage > ParseTelegram( string[] fileContents, out DateTime timeStamp )
    {
      // Falls back to the current time when no line parses; otherwise the last message's time
      // stamp is used.
      timeStamp = DateTime.Now;
      var msgList = new List<RCIInMessage>();
      foreach (var readStr in fileContents)
      {
        // Lines that fail to parse are dropped silently.
        try { msgList.Add( RCIInMessage.FromRCILine( readStr ) ); }
        catch { }
      }

      if (msgList.Count > 0)
        timeStamp = msgList[ msgList.Count - 1 ].TimeStamp;

      return msgList;
    }
    
    /// <summary>
    /// Blocks without a time limit until an incoming file exists. Throws if the machine's last
    /// relevant line was a disconnect.
    /// </summary>
    private void WaitForMachineReadyMsg()
    {
      while (true)
      {
        while (!File.Exists( m_InFilePath ))
          Thread.Sleep( 50 );

        // Wait for incoming message, if any, maximum for 10 s
        int maxTimeoutInMS = 10000;
        for (int i = 0; i < maxTimeoutInMS && File.Exists( m_InWriteSem ); i += 50)
          Thread.Sleep( 50 );
        
        // Check that input message is available
        if (File.Exists( m_InWriteSem ))
          throw new Exception( string.Format("Connect timeout: Write semaphore still existed after {0} ms.", maxTimeoutInMS) );

        string[] msgStrings = null;

        // Create a semaphore, read messages and delete semaphore
        try
        {
          using (var stream = File.Create( m_InReadSem ))
          {
            msgStrings = File.ReadAllLines( m_InFilePath );
          }
        }
        catch (Exception ex)
        {
          throw new Exception( "Connection error: cannot read incoming msg file: " + ex.Message, ex );
        }
        finally
        {
          try { File.Delete( m_InFilePath ); } catch { }
          try { File.Delete( m_InReadSem ); } catch { }
        }

        // Loop until we find the machine ready message
        for (int n = msgStrings.Length - 1; n >= 0; n--)
        {
          if (msgStrings[ n ] == MachineReadyString)
            return;

          if (msgStrings[ n ] == MachineDisconnectString)
            throw new Exception( "Last received message was machine disconnect." );
        }
      }
    }
    #endregion

    #region File watching / message reading
    
    /// <summary>
    /// The in file is read once its write lock disappears, meaning the machine has finished
    /// writing. This handler runs on a watcher thread.
    /// </summary>
    private void M_FolderWatcher_Deleted( object sender, FileSystemEventArgs e )
    {
      // If an write semaphore was deleted, maybe it's already time to open the in file
      var ext = Path.GetExtension( e.FullPath ).ToLower().TrimStart('.');
      // Compared without regard to case, because Windows file names are not case-sensitive.
      if (e.Name.ToLower() == Path.GetFileName(m_InWriteSem).ToLower())
        ReadMessages( 1000, true );
    }
    
    private void M_FolderWatcher_Created( object sender, FileSystemEventArgs e )
    {
      // Always ignore write semaphores
      var ext = Path.GetExtension( e.FullPath ).ToLower().TrimStart('.');
      if (ext == "wr")
        return;
    }
    #endregion

  }
}
