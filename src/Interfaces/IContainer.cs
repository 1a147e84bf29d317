/*
 * Contract for objects that expose a read-only name.
 */
namespace Welvitor.OfficeAddin.Processing.Interfaces
{
  public interface IContainer
  {
    string Name { get; }
  }
}
