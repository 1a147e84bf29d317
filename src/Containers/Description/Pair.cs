namespace Welvitor.OfficeAddin.Processing.Containers.Description
{
  /// <summary>
  /// A name with its value; ToString gives the name, so a pair written with XmlHelper.AddAttribute
  /// becomes the attribute of that name.
  /// </summary>
  public class Pair
  {
    private readonly string _name;

    public Pair(string name, object value)
    {
      _name = name;
      Value = value;
    }

    public object Value { get; }

    public override string ToString()
    {
      return _name;
    }
  }
}
