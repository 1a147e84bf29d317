/*
 * Table-of-contents kinds: none, built-in, custom, and Marks.
 */
namespace Welvitor.OfficeAddin.Processing.Enum
{
  public enum TocType
  {
    None,
    Builtin,
    Custom,
    Marks
  }
}
