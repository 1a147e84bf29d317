/*
 * Lists the body, header/footer and text-box contexts; implementers report their own.
 */
namespace Welvitor.OfficeAddin.Processing.Word
{
  public enum ContextType
  {
    Body,
    HeaderFooter,
    TextBox
  }

  public interface IContext
  {
    ContextType Type { get; }
  }
}
