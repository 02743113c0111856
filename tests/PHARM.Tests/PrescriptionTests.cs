/*
 * Checks GetDictionary, which reads a gzipped UTF-8 text of records and returns one form for each
 * record, plus a filtered list. Gzip builds that payload in memory.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using PHARM.Entities;
using Xunit;

namespace PHARM.Tests
{
  public class PrescriptionTests
  {
    public PrescriptionTests()
    {
      Host.Start();
    }

    private static byte[] Gzip(string text)
    {
      using var packed = new MemoryStream();
      using (var gzip = new GZipStream(packed, CompressionMode.Compress))
        gzip.Write(Encoding.UTF8.GetBytes(text));
      return packed.ToArray();
    }

    [Fact]
    public void DictionaryGivesEveryFormAndFiltersTheAnesthesiaForms()
    {
      // Records are split by ¿ and fields by ‽, in the order id, name, MfCode; only the record
      // with MfCode 65 ends up in filtered.
      var forms = PRESCRIPTION_GROUPED_BILL_OF_GOODS.GetDictionary(Gzip("7‽Tablets‽3¿8‽Spray‽65¿9‽Drops‽0"), out var filtered);

      Assert.Equal(new[] { 7, 8, 9 }, forms.Select(f => f.Id));
      Assert.Equal(new[] { "Tablets", "Spray", "Drops" }, forms.Select(f => f.ToString()));
      Assert.Equal(new[] { 3, 65, 0 }, forms.Select(f => f.MfCode));
      Assert.Same(forms[1], Assert.Single(filtered));
    }

    [Fact]
    public void EmptyPayloadGivesNoFormsAndNoFilter()
    {
      // Empty text gives no forms, and filtered stays null rather than empty.
      Assert.Empty(PRESCRIPTION_GROUPED_BILL_OF_GOODS.GetDictionary(Gzip(""), out var filtered));
      Assert.Null(filtered);
    }

    [Fact]
    public void RecordWithANonNumericIdFailsTheWholeCall()
    {
      // One record with a bad id throws FormatException, so no forms come back at all.
      Assert.Throws<FormatException>(() => PRESCRIPTION_GROUPED_BILL_OF_GOODS.GetDictionary(Gzip("7‽Tablets‽3¿x‽Spray‽65"), out _));
    }
  }
}
