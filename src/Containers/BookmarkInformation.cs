/*
 * Builds the Bookmark element for one node of a bookmark tree and then calls itself on each child,
 * so nesting in the Children lists becomes nesting in the XML. Only Description can be replaced
 * after construction.
 */
using System.Collections.Generic;
using System.Xml;
using Welvitor.OfficeAddin.Processing.Constants;
using Welvitor.OfficeAddin.Processing.Containers.Description;
using Welvitor.OfficeAddin.Processing.Interfaces;
using Welvitor.OfficeAddin.Processing.Xml;

namespace Welvitor.OfficeAddin.Processing.Containers
{
  /// <summary>
  /// One entry of the bookmark tree; its tag holds its destination, then the tags of its children.
  /// </summary>
  public class BookmarkInformation : IContainer, ITarget
  {
    public BookmarkInformation(string description, DestinationInformation destination)
    {
      Description = new Pair(XmlAttributeName.Description, description);
      Destination = destination;
      // Children starts empty and has no setter, so callers add to this list instead of replacing
      // it.
      Children = new List<BookmarkInformation>();
    }

    public string Name
    {
      get { return XmlKeyName.Bookmark; }
    }

    public Pair Description { get; set; }

    public DestinationInformation Destination { get; }

    public List<BookmarkInformation> Children { get; }

    internal void AddToXml(XmlDocument xmlDocument, XmlElement parentTag)
    {
      XmlElement bookmarkTag = xmlDocument.CreateElement(string.Empty, Name, string.Empty);
      XmlHelper.AddAttribute(xmlDocument, bookmarkTag, Description);
      Destination.AddToXml(xmlDocument, bookmarkTag);

      // Children are written after the Destination element, so each Bookmark element lists its
      // destination first and then its sub-bookmarks in list order.
      foreach (var child in Children)
      {
        child.AddToXml(xmlDocument, bookmarkTag);
      }

      parentTag.AppendChild(bookmarkTag);
    }
  }
}
