using System;
using System.Collections.Generic;
using System.IO;
using Welvitor.OfficeAddin.Processing.Containers;
using Welvitor.OfficeAddin.Processing.Xml;

namespace Welvitor.OfficeAddin.Processing.Example
{
  /// <summary>
  /// Writes a small bookmark tree to the data file named by the first argument, then prints it.
  /// </summary>
  public static class Program
  {
    public static void Main(string[] args)
    {
      var chapter = new BookmarkInformation("Chapter 1", new DestinationInformation(1, 72f, 720f, 0));
      chapter.Children.Add(new BookmarkInformation("Section 1.1", new DestinationInformation(2, 72f, 500.5f, 1)));
      var web = new BookmarkInformation("Web", new DestinationInformation("https://example.org/"));

      using (var writer = new XmlDataWriter(args[0]))
      {
        writer.Initialize();
        writer.AddBookmarkTree(new List<BookmarkInformation> { chapter, web });
      }

      Console.WriteLine(File.ReadAllText(args[0]));
    }
  }
}
