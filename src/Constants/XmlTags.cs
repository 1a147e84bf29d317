/*
 * String constants for XML attribute names (page, URL, rectangle edges, description, anchor color,
 * zoom action) and element names (hyperlink, bookmark, destination), grouped into one static class
 * each.
 */
namespace Welvitor.OfficeAddin.Processing.Constants
{
  static class XmlAttributeName
  {
    public const string Page   = "Page";
    public const string Url    = "URL";
    public const string Left   = "Left";
    public const string Right  = "Right";
    public const string Top    = "Top";
    public const string Bottom = "Bottom";

    public const string Description = "Description";

    public const string ColorAnchor = "AnchorColorref";
    public const string ZoomAction  = "ZoomAction";
  }

  static class XmlKeyName
  {
    public const string Hyperlink   = "Hyperlink";
    public const string Bookmark    = "Bookmark";
    public const string Destination = "Destination";
  }
}
