/*
 * Three-value enum; declaration order gives Error 0, End 1, Opdate 2.
 */
namespace ftpUpdate
{
  public enum pipeType
  {
    Error,
    End,
    Opdate,
  }
}
