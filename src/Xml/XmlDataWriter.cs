/*
 * Builds an XML document in memory, with a Root element holding Bookmarks and Pages sections, and
 * saves it to a file when disposed. Initialize must run once before any add call, because the
 * section elements stay null until then. Hyperlink items go under Pages and top-level bookmarks
 * under Bookmarks, each writing its own XML through AddToXml.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Welvitor.OfficeAddin.Processing.Containers;

namespace Welvitor.OfficeAddin.Processing.Xml
{
  public class XmlDataWriter : IDisposable
  {
    private readonly string _fileName;
    private readonly XmlDocument _xmlDocument = new XmlDocument();

    private XmlElement _bookmarksTag;
    private XmlElement _pagesTag;

    public XmlDataWriter(string fileName)
    {
      _fileName = fileName;
    }

    public void Dispose()
    {
      // Disposal always writes: StreamWriter creates or overwrites the file with the current
      // document.
      using (var writer = new StreamWriter(_fileName))
      {
        _xmlDocument.Save(writer);
      }
    }

    private XmlElement CreateXmlElement(string tagName)
    {
      return _xmlDocument.CreateElement(string.Empty, tagName, string.Empty);
    }

    public bool Initialize()
    {
      _xmlDocument.AppendChild(CreateXmlElement("Root"));
      // The declaration goes before the root so that it is the first node.
      _xmlDocument.InsertBefore(_xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null), _xmlDocument.DocumentElement);

      _bookmarksTag = CreateXmlElement("Bookmarks");
      _pagesTag = CreateXmlElement("Pages");

      if (_xmlDocument.DocumentElement == null) 
        return false;

      _xmlDocument.DocumentElement.AppendChild(_bookmarksTag);
      _xmlDocument.DocumentElement.AppendChild(_pagesTag);

      return true;
    }
    internal void AddHyperlinkItem(HyperlinkInformation item)
    {
      item.AddToXml(_xmlDocument, _pagesTag);
    }

    public void AddBookmarkTree(List<BookmarkInformation> topLevelBookmarkInformations)
    {
      foreach (var topLevelBookmarkInformation in topLevelBookmarkInformations)
      {
        topLevelBookmarkInformation.AddToXml(_xmlDocument, _bookmarksTag);
      }
    }
  }
}
