/*
 * Caches measured heights in one process-wide table, keyed by font name and then font size.
 * Callers should check IsCached before Get, because Get indexes both dictionaries directly; Add
 * stores a value only for a new name and size pair and keeps the first value it was given.
 */
using System.Collections.Generic;

namespace Welvitor.OfficeAddin.Processing.Word
{
  static class RangeHeightCache
  {
    private static readonly Dictionary<string, Dictionary<float, float>> Cache = new Dictionary<string, Dictionary<float, float>>();

    public static bool IsCached(string fontName, float fontSize)
    {
      return Cache.ContainsKey(fontName) && Cache[fontName].ContainsKey(fontSize);
    }

    public static float Get(string fontName, float fontSize)
    {
      // Throws KeyNotFoundException when either key is missing.
      return Cache[fontName][fontSize];
    }

    public static void Add(string fontName, float fontSize, float fontHeightInch)
    {
      if (!Cache.ContainsKey(fontName))
      {
        var dictionary = new Dictionary<float, float>();
        dictionary.Add(fontSize, fontHeightInch);
        
        Cache.Add(fontName, dictionary);
      }
      else if (!Cache[fontName].ContainsKey(fontSize))
      {
        Cache[fontName].Add(fontSize, fontHeightInch);
      }
    }
  }
}
