/*
 * Describes a link anchor on a page and writes it as one Hyperlink element. The element holds the
 * six anchor attributes in array order, then the description attribute, then a nested Destination
 * element built by DestinationInformation. Anchor values are fixed at construction, and only
 * Description can be replaced later.
 */
using System.Xml;
using Welvitor.OfficeAddin.Processing.Constants;
using Welvitor.OfficeAddin.Processing.Containers.Description;
using Welvitor.OfficeAddin.Processing.Interfaces;
using Welvitor.OfficeAddin.Processing.Xml;

namespace Welvitor.OfficeAddin.Processing.Containers
{
  /// <summary>
  /// A link's anchor: the page it is on, its rectangle there, its colour as a Windows COLORREF
  /// number, and where the link leads.
  /// </summary>
  public class HyperlinkInformation : IContainer, ITarget
  {
    private readonly Pair[] _anchorAttributes;

    /// <summary>
    /// Argument order is page, left, right, top, bottom, colour, unlike the destination's page,
    /// left, top; since all coordinates are floats, swapping them still compiles.
    /// </summary>
    public HyperlinkInformation(int page, float left, float right, float top, float bottom, int colorAnchor,
      string description, DestinationInformation destination)
    {
      _anchorAttributes = new[]
      {
        new Pair(XmlAttributeName.Page, page),
        new Pair(XmlAttributeName.Left, left),
        new Pair(XmlAttributeName.Right, right),
        new Pair(XmlAttributeName.Top, top),
        new Pair(XmlAttributeName.Bottom, bottom),
        new Pair(XmlAttributeName.ColorAnchor, colorAnchor)
      };
      Description = new Pair(XmlAttributeName.Description, description);
      Destination = destination;
    }

    public string Name
    {
      get { return XmlKeyName.Hyperlink; }
    }

    public Pair Description { get; set; }

    public DestinationInformation Destination { get; }

    internal void AddToXml(XmlDocument xmlDocument, XmlElement parentTag)
    {
      XmlElement hyperlinkTag = xmlDocument.CreateElement(string.Empty, Name, string.Empty);
      foreach (var attribute in _anchorAttributes)
      {
        XmlHelper.AddAttribute(xmlDocument, hyperlinkTag, attribute);
      }

      // Description is added after the anchor attributes, so it follows AnchorColorref in the
      // element, as the writer test expects.
      XmlHelper.AddAttribute(xmlDocument, hyperlinkTag, Description);
      // The destination is appended inside hyperlinkTag, not the parent, so each link carries its
      // own nested Destination.
      Destination.AddToXml(xmlDocument, hyperlinkTag);

      parentTag.AppendChild(hyperlinkTag);
    }
  }
}
