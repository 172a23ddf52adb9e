/*
 * Holds the progress, status, message, exception and accumulated log text for one feature.
 * ProgressChanged or StatusChanged is raised, carrying that feature, only when the value actually
 * changes. Log sends messages at or above LogLevel, which defaults to Warning, to Serilog and
 * appends them as "level: message" lines to LogContents until ClearLog empties it.
 */
using System;

using Serilog.Events;


namespace MiteVex.LaserTools.Core.Features
{
  public class FeatureStatus
  {
    // 
    // CTOR
    // 
    public FeatureStatus( AFeature feature )
    {
      LogLevel = LogEventLevel.Warning;
      LogContents = String.Empty;
      Feature = feature;
    }

    // 
    // Event declarations
    // 
    public event EventHandler< StatusEventArgs > ProgressChanged;
    public event EventHandler< StatusEventArgs > StatusChanged;


    public AFeature Feature { get; }
    public Exception Exception { get; set; }
    public string LogContents { get; private set; }
    public LogEventLevel LogLevel { get; set; }
    public string Message { get; set; }

    public double Progress
    {
      get => m_Progress;
      
      set
      {
        // Changes of 0.001 or less are ignored, e.g. going from 0.5 to 0.5005 keeps the old value
        // and raises no event.
        if ( Math.Abs( m_Progress - value ) <= 0.001 )
          return;

        m_Progress = value;
        ProgressChanged?.Invoke( this, new StatusEventArgs( Feature ) );
      }
    }

    public FeatureStatusEnum Status
    {
      get => m_Status;
      
      set
      {
        if ( m_Status == value )
          return;

        m_Status = value;
        StatusChanged?.Invoke( this, new StatusEventArgs( Feature ) );
      }
    }


    public void ClearLog()
    {
      LogContents = String.Empty;
    }


    // 
    // Member variables
    // 
    private FeatureStatusEnum m_Status;
    private double m_Progress;

    public void Log( string msg, LogEventLevel lvl )
    {
      // Levels below the threshold are dropped entirely; with the default Warning, Information and
      // Debug messages are neither written nor kept.
      if ( lvl < LogLevel )
        return;

      Serilog.Log.Write( lvl, msg );

      // The first entry has no leading newline; later entries are each placed on a new line.
      if( String.IsNullOrEmpty( LogContents ) )
        LogContents = $"{lvl}: {msg}";
      else
        LogContents = $"{LogContents}{Environment.NewLine}{lvl}: {msg}";
    }

    public void Log( string msg, LogEventLevel lvl, params object[] args )
    {
      // The placeholders in msg must match args, otherwise String.Format throws a FormatException.
      Log( String.Format( msg, args ), lvl );
    }

  }
}
