using System.Xml;
using Welvitor.OfficeAddin.Processing.Containers.Description;

namespace Welvitor.OfficeAddin.Processing.Xml
{
  public static class XmlHelper
  {
    /// <summary>
    /// Adds one attribute to an element, named by the pair's ToString, with the text of its Value's
    /// ToString as the value.
    /// </summary>
    public static void AddAttribute(XmlDocument xmlDocument, XmlElement tag, Pair attributePair)
    {
      XmlAttribute xmlAttribute = xmlDocument.CreateAttribute(attributePair.ToString());
      xmlAttribute.Value = attributePair.Value.ToString();
      
      tag.Attributes.Append(xmlAttribute);
    }
  }
}
