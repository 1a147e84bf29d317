/*
 * Note kinds: none, section or document end notes, and footnotes.
 */
namespace Welvitor.OfficeAddin.Processing.Enum
{
  public enum NoteType
  {
    None,
    EndNoteSection,
    EndNoteDocument,
    FootNote
  }
}
