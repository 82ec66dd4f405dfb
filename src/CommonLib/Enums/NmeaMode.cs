/*
 * Two NMEA modes: None or Replay.
 */
namespace CommonLib.Enums
{
    public enum NmeaMode
    {
        None,
        Replay
    }
}
