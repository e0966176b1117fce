/*
 * Three-value enum; declaration order gives Error 0, Information 1, warning 2.
 */
namespace EldeDor
{
  public enum TypeLog
  {
    Error,
    Information,
    warning,
  }
}
