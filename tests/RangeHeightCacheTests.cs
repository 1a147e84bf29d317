/*
 * Checks the static RangeHeightCache, keyed by font name and size. A second Add for the same key
 * keeps the first value, and Get throws KeyNotFoundException when either the name or the size is
 * missing. Each test uses its own font names because the cache is shared.
 */
using System.Collections.Generic;
using Welvitor.OfficeAddin.Processing.Word;
using Xunit;

namespace Welvitor.OfficeAddin.Processing.Tests
{
  public class RangeHeightCacheTests
  {
    [Fact]
    public void StoredHeightIsFoundAndFirstValueWins()
    {
      RangeHeightCache.Add("Cache Test Font", 11f, 0.2f);
      RangeHeightCache.Add("Cache Test Font", 11f, 0.9f);

      Assert.True(RangeHeightCache.IsCached("Cache Test Font", 11f));
      Assert.Equal(0.2f, RangeHeightCache.Get("Cache Test Font", 11f));
    }

    [Fact]
    public void GetThrowsForUnknownNameOrSize()
    {
      RangeHeightCache.Add("Known Test Font", 10f, 0.15f);

      Assert.False(RangeHeightCache.IsCached("Known Test Font", 12f));
      Assert.Throws<KeyNotFoundException>(() => RangeHeightCache.Get("Known Test Font", 12f));
      Assert.Throws<KeyNotFoundException>(() => RangeHeightCache.Get("Unknown Test Font", 10f));
    }
  }
}
