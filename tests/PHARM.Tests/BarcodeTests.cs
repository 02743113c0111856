/*
 * Checks how barcode template attributes read typed values out of a bit array, and how templates
 * and entities keep what they have read. Each test builds its bits with Bits, most significant bit
 * first, then reads them through a TryRead method directly and through TryReadValue, which picks
 * the reader from the attribute's ValueType and uses its Position and Size. Value types 0, 1 and 2
 * give int, long and string; 3 gives false and null. The last tests show that length and position,
 * once read, stay fixed, while a stored expression is parsed again only when its text changes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Expression;
using PHARM.Entities;
using Xunit;

namespace PHARM.Tests
{
  public class BarcodeTests
  {
    public BarcodeTests()
    {
      Host.Start();
    }

    /// <summary>Bits written most significant first, as a barcode holds them.</summary>
    private static BitArray Bits(string bits) => new BitArray(bits.Where(c => c != ' ').Select(c => c == '1').ToArray());

    /// <summary>
    /// Writes each byte as eight bits with leading zeros kept, so a byte of 5 gives 00000101; this
    /// lets encoded text be placed into a bit string.
    /// </summary>
    private static string BitsOf(byte[] bytes) => string.Concat(bytes.Select(b => Convert.ToString(b, 2).PadLeft(8, '0')));

    /// <summary>
    /// ValueType picks the reader, Position is the first bit and Size the bit count; Position is
    /// set through its field name.
    /// </summary>
    private static BARCODE_TEMPLATE_ATTRIBUTE Attribute(int valueType, int position, int size)
    {
      var attribute = BARCODE_TEMPLATE_ATTRIBUTE.GetInstance();
      attribute.ValueType.Value = valueType;
      attribute.Fields[BARCODE_TEMPLATE_ATTRIBUTE.aPosition].Value = position;
      attribute.Size.Value = size;
      return attribute;
    }

    [Fact]
    public void TwelveBitsReadAsNineteenDirectlyAndThroughTheAttribute()
    {
      // 0000 0001 0011 read as one 12-bit number is 16 + 2 + 1 = 19.
      Assert.True(BARCODE_TEMPLATE_ATTRIBUTE.TryReadInt32(Bits("0000 0001 0011"), 0, 12, out int direct));
      Assert.Equal(19, direct);

      // The same 12 bits sit after a 3-bit prefix and before 2 trailing bits, so Position 3 and
      // Size 12 must skip both to get 19.
      Assert.True(BARCODE_TEMPLATE_ATTRIBUTE.TryReadValue(Bits("101 0000 0001 0011 11"), Attribute(0, 3, 12), out object value));
      Assert.Equal(19, value);
    }

    [Fact]
    public void FieldLongerThan32BitsReadsAsLong()
    {
      var expected = (1L << 35) + 5;
      // Two leading bits, then a 40-bit field holding 2^35 + 5; that is too wide for an int, so
      // value type 1 reads it as a long.
      var bits = "11" + Convert.ToString(expected, 2).PadLeft(40, '0');
      Assert.True(BARCODE_TEMPLATE_ATTRIBUTE.TryReadInt64(Bits(bits), 2, 40, out long direct));
      Assert.Equal(expected, direct);
      Assert.True(BARCODE_TEMPLATE_ATTRIBUTE.TryReadValue(Bits(bits), Attribute(1, 2, 40), out object value));
      Assert.Equal(expected, value);
    }

    [Fact]
    public void StringReadsFromCodePage1251Bytes()
    {
      // One leading bit, then the four code page 1251 bytes of the text, 32 bits, which must
      // decode back to the same text.
      var bits = "1" + BitsOf(Encoding.GetEncoding(1251).GetBytes("Тест"));
      Assert.True(BARCODE_TEMPLATE_ATTRIBUTE.TryReadString(Bits(bits), 1, 32, out string direct));
      Assert.Equal("Тест", direct);
      Assert.True(BARCODE_TEMPLATE_ATTRIBUTE.TryReadValue(Bits(bits), Attribute(2, 1, 32), out object value));
      Assert.Equal("Тест", value);
    }

    [Fact]
    public void UnknownValueTypeGivesFalseAndNull()
    {
      // No reader matches value type 3, so the call gives false and sets value to null.
      Assert.False(BARCODE_TEMPLATE_ATTRIBUTE.TryReadValue(Bits("0000 0001 0011"), Attribute(3, 0, 12), out object value));
      Assert.Null(value);
    }

    [Fact]
    public void LengthAndPositionAreReadOnceAndKept()
    {
      // Length and position are read from their fields on the first call and kept, so setting the
      // field afterwards changes neither result.
      var template = BARCODE_TEMPLATE.GetInstance();
      template.Fields[BARCODE_TEMPLATE.aLength].Value = 16;
      Assert.Equal(16, template.GetLength());
      template.Fields[BARCODE_TEMPLATE.aLength].Value = 20;
      Assert.Equal(16, template.GetLength());

      var attribute = Attribute(0, 4, 8);
      Assert.Equal(4, attribute.GetPosition());
      attribute.Fields[BARCODE_TEMPLATE_ATTRIBUTE.aPosition].Value = 9;
      Assert.Equal(4, attribute.GetPosition());
    }

    [Fact]
    public void StoredExpressionsAreParsedOnceFromTheirText()
    {
      var factor = MEDICAL_FACTORS.GetInstance();
      var extra = ADDITIONAL_BARCODE_ATTRIBUTE.GetInstance();
      var attribute = BARCODE_TEMPLATE_ATTRIBUTE.GetInstance();
      // Each case pairs an entity, the text field holding its expression and the getter that
      // parses it, so all three entity types go through one check.
      var cases = new (BaseObject Entity, StringField Text, Func<ILexem> Lexem)[]
      {
        (factor, factor.Lexem, () => factor.LexemValue),
        (extra, extra.Lexem, () => extra.LexemValue),
        (attribute, attribute.LexemPathLink, () => attribute.LexemValue),
      };
      foreach (var (entity, text, lexem) in cases)
      {
        // Empty text gives null; a one-step Name path gives an expression that returns the
        // entity's Name field; a second read returns the same object, changed text a new one, and
        // emptied text null again.
        Assert.Null(lexem());
        text.Value = "<Path><Step Name=\"Name\" /></Path>";
        entity.Fields["Name"].Value = "Штрих";
        var parsed = lexem();
        Assert.Equal("Штрих", ((IObjectField)parsed.Evaluate(entity)).Value);
        Assert.Same(parsed, lexem());
        text.Value = "<Step Name=\"Name\" />";
        Assert.NotSame(parsed, lexem());
        text.Value = "";
        Assert.Null(lexem());
      }
    }
  }
}
