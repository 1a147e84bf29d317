/*
 * Holds a destination as a fixed array of name-value pairs chosen by the constructor, and writes
 * them as the attributes of one Destination element under the given parent tag. The URL form
 * yields one attribute. The position form yields four, added in the order Page, Left, Top,
 * ZoomAction.
 */
using System.Xml;
using Welvitor.OfficeAddin.Processing.Constants;
using Welvitor.OfficeAddin.Processing.Containers.Description;
using Welvitor.OfficeAddin.Processing.Interfaces;
using Welvitor.OfficeAddin.Processing.Xml;

namespace Welvitor.OfficeAddin.Processing.Containers
{
  /// <summary>
  /// Where a link or bookmark leads: either a web address or a position in the document. Its
  /// attributes are fixed when it is built.
  /// </summary>
  public class DestinationInformation : IContainer
  {
    private readonly Pair[] _attributes;

    public DestinationInformation(string url)
    {
      _attributes = new[] { new Pair(XmlAttributeName.Url, url) };
    }

    /// <summary>
    /// The values are kept as int and float objects, and their text form is what ends up in the
    /// file; the writer tests expect top 500.5f as "500.5" and 720f as "720".
    /// </summary>
    public DestinationInformation(int page, float left, float top, int zoomAction)
    {
      _attributes = new[]
      {
        new Pair(XmlAttributeName.Page, page),
        new Pair(XmlAttributeName.Left, left),
        new Pair(XmlAttributeName.Top, top),
        new Pair(XmlAttributeName.ZoomAction, zoomAction)
      };
    }

    public string Name
    {
      get { return XmlKeyName.Destination; }
    }

    internal void AddToXml(XmlDocument xmlDocument, XmlElement parentTag)
    {
      XmlElement destinationTag = xmlDocument.CreateElement(string.Empty, Name, string.Empty);
      // The element gets attributes only and no children, so it is written as an empty tag.
      foreach (var attribute in _attributes)
      {
        XmlHelper.AddAttribute(xmlDocument, destinationTag, attribute);
      }

      parentTag.AppendChild(destinationTag);
    }
  }
}
