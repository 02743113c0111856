/*
 * Checks GEN_NUMBERS sequences, which count 1, 2, 3 for each pair of entity and sequence name,
 * whether the entity is given by its name or by its description Index. The other tests cover the
 * formatted number and the splitting helper.
 */
using System;
using GEst.Common;
using PHARM.Entities;
using Xunit;

namespace PHARM.Tests
{
  public class NumberTests
  {
    public NumberTests()
    {
      Host.Start();
    }

    [Fact]
    public void SequenceCountsByEntityAndNameWhetherNamedOrIndexed()
    {
      // A fresh name each time, since counters last for the whole run.
      var name = "Invoice-" + Guid.NewGuid();
      Assert.Equal(1, GEN_NUMBERS.GenerateNumber(BILL_OF_GOODS._Entity, name));
      Assert.Equal(2, GEN_NUMBERS.GenerateNumber(BILL_OF_GOODS._Entity, name));
      // The same entity given by its Index continues the same counter, to 3; another name or
      // another entity starts again at 1.
      Assert.Equal(3, GEN_NUMBERS.GenerateNumber(BaseObject.GetObjectDescription(BILL_OF_GOODS._Entity).Index, name));
      Assert.Equal(1, GEN_NUMBERS.GenerateNumber(BILL_OF_GOODS._Entity, name + "-other"));
      Assert.Equal(1, GEN_NUMBERS.GenerateNumber(SERIES._Entity, name));
    }

    [Fact]
    public void FormatNumberNamesItsSequenceFromTheArgumentsAndShowsTheNumber()
    {
      int entity = BaseObject.GetObjectDescription(GEN_NUMBERS._Entity).Index;
      // The arguments fill both formats: {1} is A, so the sequence is named Doc-A, and {0:D5} pads
      // the number to five digits.
      Assert.Equal("A/00001", GEN_NUMBERS.GenerateFormatNumber(entity, "Doc-{1}", "{1}/{0:D5}", "A"));
      Assert.Equal("A/00002", GEN_NUMBERS.GenerateFormatNumber(entity, "Doc-{1}", "{1}/{0:D5}", "A"));
      Assert.Equal(3, GEN_NUMBERS.GenerateNumber(entity, "Doc-A"));
    }

    [Fact]
    public void FormatPartsKeepEmptyPieces()
    {
      // Splitting keeps empty pieces, so an empty string gives one empty piece.
      Assert.Equal(new object[] { "a", "", "b", "" }, GEN_NUMBERS.GetFormatParts("a;;b;", ';').ToArray());
      Assert.Equal(new object[] { "" }, GEN_NUMBERS.GetFormatParts("", ';').ToArray());
    }
  }
}
