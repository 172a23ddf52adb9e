/*
 * Converts RCI telegram lines to and from objects. Every line starts with a 30-character fixed
 * part: an 8-character header, a 1-character type, a signed 10-digit error code and 10 further
 * characters. Incoming lines may continue with a $$function$$ name and caret-separated parameters.
 * RCIInMessage.FromRCILine parses such lines and ToRCILine rebuilds them. RCIOutMessage only
 * formats outgoing lines, placing a transaction code, a four-digit parameter count and a fixed
 * "|0000" after the error code.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace MiteVex.LaserTools.ProfileScanner.TrumpfRCI
{
  public class RCIInMessage
  {
    public string Text { get; set; }
    public string Header { get; set; }
    public string MsgType { get; set; }
    public long ErrorCode { get; set; }
    public string FunctionString { get; set; }
    public List<string> Parameters { get; set; }
    public DateTime TimeStamp { get; set; }

    public string ToRCILine()
    {
      string res = string.Empty;
      // Harmonize header string
      if (string.IsNullOrEmpty( Header ))
        res += string.Empty.PadRight( 8 );
      else if (Header.Length > 8)
        res += Header.Substring( 0, 8 );
      else
        res += Header.PadRight( 8 );

      // Message type
      if (string.IsNullOrEmpty( MsgType ))
        res += "N";
      else
        res += MsgType[ 0 ];

      // Sign + error code
      if (ErrorCode >= 0)
        res += "+";
      else
        res += "-";

      // The sign is written separately and the magnitude is padded to 10 digits, so ErrorCode -5
      // becomes "-0000000005".
      res += Math.Abs( ErrorCode ).ToString( "D10" );

      // Free 10 char
      res += string.Empty.PadLeft( 10 );

      // Function string
      if (!string.IsNullOrEmpty( FunctionString ) || Parameters.Count > 0)
      {
        res += "$$" + FunctionString + "$$";
        if (Parameters.Count > 0)
          res += "^" + string.Join( "^", Parameters.ToArray() ) + "^";
      }

      return res;
    }

    public static RCIInMessage FromRCILine(string line)
    {
      // Minimum length for telegram
      if (line.Length < 30)
        throw new Exception( "Invalid RCI line" );

      var msg = new RCIInMessage();
      msg.Header = line.Substring( 0, 8 );
      msg.MsgType = line.Substring( 8, 1 );
      // Lines of any other type return early with ErrorCode -1, leaving FunctionString and
      // Parameters unset and TimeStamp at its default.
      if (msg.MsgType != "R" && msg.MsgType != "A" && msg.MsgType != "L" && msg.MsgType != "N")
      {
        msg.ErrorCode = -1;
        return msg;
      }

      // The 11 characters include the sign, so "+0000000042" parses to 42 and "-0000000001" to -1.
      msg.ErrorCode = Int64.Parse( line.Substring( 9, 11 ) );

      // Check if there is a function string
      if (line.Length > 30)
      {
        string substr = line.Substring( 30 );
        // The ^ anchor requires the function name to start right at column 30, and the greedy .+
        // stretches the match to the last $$ in the line.
        Regex re = new Regex( @"^\$\$.+\$\$" );
        var match = re.Match( substr );
        if (!match.Success)
          throw new Exception( "RCI line is longer than 30 chars, but doesn't contain a function name" );

        msg.FunctionString = match.Value.Substring( 2, match.Value.Length - 4 );
        substr = substr.Substring( match.Length );
        // Text after the closing $$ normally begins with a caret, so the first entry is an empty
        // string, and a trailing caret adds another empty entry at the end.
        msg.Parameters = substr.Split( '^' ).ToList();

        // Handle User messages differently
        if (msg.FunctionString == "NCUserMessage")
        {
          // For user messages the trailing empty entry is dropped so that the last entry is the
          // timestamp, which is parsed with the invariant culture and then removed; a missing or
          // malformed stamp makes ParseExact throw.
          if (msg.Parameters.Count > 1 && msg.Parameters[ msg.Parameters.Count - 1 ] == string.Empty)
            msg.Parameters.RemoveAt( msg.Parameters.Count - 1 );
          msg.TimeStamp = DateTime.ParseExact( msg.Parameters[ msg.Parameters.Count - 1 ], "dd.MM.yyyy-HH:mm:ss", CultureInfo.InvariantCulture );
          msg.Parameters.RemoveAt( msg.Parameters.Count - 1 );
        }
        else
        {
          // Other messages carry no stamp, so they get the local time of parsing.
          msg.TimeStamp = DateTime.Now;
        }
      }
      else
      {
        msg.FunctionString = string.Empty;
        msg.Parameters = new List<string>();
        msg.TimeStamp = DateTime.Now;
      }

      msg.Text = line;
      return msg;
    }

  }

  public class RCIOutMessage
  {
    public string Header { get; set; }
    public string MsgType { get; set; }
    public long ErrorCode { get; set; }
    public ulong TransactionCode { get; set; }
    public List<string> Parameters { get; set; }

    public string ToRCILine()
    {
      string res = string.Empty;

      // Harmonize header string
      if (string.IsNullOrEmpty( Header ))
        res += string.Empty.PadRight( 8 );
      else if (Header.Length > 8)
        res += Header.Substring( 0, 8 );
      else
        res += Header.PadRight( 8 );

      // Message type
      if (string.IsNullOrEmpty( MsgType ))
        res += "N";
      else
        res += MsgType[ 0 ];

      // Sign + error code
      if (ErrorCode >= 0)
        res += "+";
      else
        res += "-";

      res += Math.Abs( ErrorCode ).ToString( "D10" );

      // Transaction id
      if (TransactionCode != 0)
        res += TransactionCode.ToString( "D10" );
      else
        res += string.Empty.PadLeft( 10 );

      // After the transaction code, which is written as 10 spaces when it is zero, come the
      // parameter count as four digits and the fixed "|0000". For example, one parameter "2.1.0"
      // ends the line with "0001|0000^2.1.0^".
      res += Parameters.Count.ToString( "D4" );
      res += "|";
      res += "0000";

      // Parameters
      if (Parameters.Count > 0)
        res += "^" + string.Join( "^", Parameters.ToArray() ) + "^";

      return res;
    }


  }
}
