/*
 * Exercises XmlDataWriter through temporary files. Each test creates a writer, calls Initialize
 * before adding content and disposes it so the file is written. Load then reloads and deletes the
 * file, and the test compares OuterXml strings. The expected strings fix the Root, Bookmarks and
 * Pages layout, the attribute names and order, and how float values are formatted.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Welvitor.OfficeAddin.Processing.Constants;
using Welvitor.OfficeAddin.Processing.Containers;
using Welvitor.OfficeAddin.Processing.Containers.Description;
using Welvitor.OfficeAddin.Processing.Xml;
using Xunit;

namespace Welvitor.OfficeAddin.Processing.Tests
{
  public class XmlDataWriterTests
  {
    /// <summary>
    /// Parsing happens before deletion, so the returned document stays usable after the file is
    /// gone; a test's file is removed only if the test reaches this call.
    /// </summary>
    private static XmlDocument Load(string fileName)
    {
      var xmlDocument = new XmlDocument();
      xmlDocument.Load(fileName);
      File.Delete(fileName);
      return xmlDocument;
    }

    [Fact]
    public void EmptyDataFileOverwritesExistingFile()
    {
      string fileName = Path.GetTempFileName();
      // Prefilling 500 bytes shows the writer replaces the old content: leftover x characters
      // after the root element would make Load fail.
      File.WriteAllText(fileName, new string('x', 500));

      var writer = new XmlDataWriter(fileName);
      Assert.True(writer.Initialize());
      writer.Dispose();

      XmlDocument xmlDocument = Load(fileName);
      Assert.IsType<XmlDeclaration>(xmlDocument.FirstChild);
      Assert.Equal("<Root><Bookmarks /><Pages /></Root>", xmlDocument.DocumentElement.OuterXml);
    }

    [Fact]
    public void DisposeThrowsWhenFileCannotBeWritten()
    {
      // The random directory is never created, so the path cannot be written; Initialize still
      // returns, and the write error only surfaces from Dispose.
      string fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "data.xml");
      var writer = new XmlDataWriter(fileName);
      writer.Initialize();

      Assert.Throws<DirectoryNotFoundException>(() => writer.Dispose());
    }

    [Fact]
    public void BookmarkTreeIsWrittenNested()
    {
      var chapter = new BookmarkInformation("Draft", new DestinationInformation(1, 72f, 720f, 0));
      chapter.Children.Add(new BookmarkInformation("Section 1.1", new DestinationInformation(2, 72f, 500.5f, 1)));
      // The description is replaced after construction, so the expected XML shows "Chapter 1" and
      // never "Draft", proving the tag is built from the current Description at write time.
      chapter.Description = new Pair(XmlAttributeName.Description, "Chapter 1");
      var web = new BookmarkInformation("Web", new DestinationInformation("https://example.org/"));

      string fileName = Path.GetTempFileName();
      using (var writer = new XmlDataWriter(fileName))
      {
        writer.Initialize();
        writer.AddBookmarkTree(new List<BookmarkInformation> { chapter, web });
      }

      // The indexer returns the first child element named Bookmarks, so only that subtree is
      // compared.
      XmlElement bookmarks = Load(fileName).DocumentElement["Bookmarks"];
      Assert.Equal(
        "<Bookmarks><Bookmark Description=\"Chapter 1\"><Destination Page=\"1\" Left=\"72\" Top=\"720\" ZoomAction=\"0\" />"
        + "<Bookmark Description=\"Section 1.1\"><Destination Page=\"2\" Left=\"72\" Top=\"500.5\" ZoomAction=\"1\" /></Bookmark>"
        + "</Bookmark><Bookmark Description=\"Web\"><Destination URL=\"https://example.org/\" /></Bookmark></Bookmarks>",
        bookmarks.OuterXml);
    }

    [Fact]
    public void HyperlinksAreWrittenUnderPages()
    {
      string fileName = Path.GetTempFileName();
      using (var writer = new XmlDataWriter(fileName))
      {
        writer.Initialize();
        writer.AddHyperlinkItem(new HyperlinkInformation(1, 72f, 200f, 100f, 112f, 16711680, "Example site",
          new DestinationInformation("https://example.org/")));
        // The second link leads to a page position rather than a URL, showing that a Hyperlink can
        // nest either destination form.
        writer.AddHyperlinkItem(new HyperlinkInformation(3, 90f, 180f, 400f, 412f, 255, "See chapter 2",
          new DestinationInformation(5, 72f, 720f, 0)));
      }

      XmlElement pages = Load(fileName).DocumentElement["Pages"];
      Assert.Equal(
        "<Pages><Hyperlink Page=\"1\" Left=\"72\" Right=\"200\" Top=\"100\" Bottom=\"112\" AnchorColorref=\"16711680\" Description=\"Example site\">"
        + "<Destination URL=\"https://example.org/\" /></Hyperlink>"
        + "<Hyperlink Page=\"3\" Left=\"90\" Right=\"180\" Top=\"400\" Bottom=\"412\" AnchorColorref=\"255\" Description=\"See chapter 2\">"
        + "<Destination Page=\"5\" Left=\"72\" Top=\"720\" ZoomAction=\"0\" /></Hyperlink></Pages>",
        pages.OuterXml);
    }
  }
}
