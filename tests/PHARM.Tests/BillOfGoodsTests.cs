/*
 * Checks the package arithmetic of BILL_OF_GOODS over its PRODUCT_FORM children. The constructor
 * gives one item three forms, each with its own package type. Attributes are computed through
 * GetAttribute, with a StepString whose parameters are lexems: either ValueLexem Guids or paths.
 * The coefficient multiplies the Amounts of the forms lying between two package types, and the
 * coefficient type tells the direction, as the asserts trace. The last tests check the unit-price
 * and write-off links and every column of the item list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GEst.Common.Fields;
using GEst.Expression;
using PHARM.Entities;
using Xunit;

namespace PHARM.Tests
{
  public class BillOfGoodsTests
  {
    private readonly BILL_OF_GOODS item;
    /// <summary>
    /// Indexed by ordinal, so slot 0 stays empty.
    /// </summary>
    private readonly PRODUCT_FORM[] forms = new PRODUCT_FORM[4];

    /// <summary>An item with forms of ordinals 1, 2 (Amount 3) and 3 (Amount 10), added out of order.</summary>
    public BillOfGoodsTests()
    {
      Host.Start();
      item = BILL_OF_GOODS.GetInstance();
      // Form 1 has Amount 1, so every coefficient comes from the Amounts 3 and 10 of forms 2 and
      // 3.
      foreach (var (ordinal, amount) in new[] { (2, 3m), (3, 10m), (1, 1m) })
      {
        var packageType = PACKAGE_TYPE.GetInstance();
        packageType.Name.Value = "Упаковка " + ordinal;
        var form = forms[ordinal] = PRODUCT_FORM.GetInstance();
        form.OrdinalNumber.Value = ordinal;
        form.Amount.Value = amount;
        form.PackageType = packageType;
        form.BillOfGoods = item;
      }
    }

    private Guid TypeOf(int ordinal) => forms[ordinal].PackageType.PackageTypeID.Value;

    /// <summary>
    /// The attribute name and its parameter lexems go in one step, which GetAttribute resolves on
    /// the item.
    /// </summary>
    private object Calculate(string attribute, params ILexem[] parameters) => item.GetAttribute(new StepString(attribute, parameters));

    private decimal Coefficient(Guid start, Guid end) => (decimal)Calculate(BILL_OF_GOODS.aPackageCoefficient, new ValueLexem(start), new ValueLexem(end));

    private bool CoefficientType(Guid start, Guid end) => (bool)Calculate(BILL_OF_GOODS.aPackageCoefficientType, new ValueLexem(start), new ValueLexem(end));

    [Fact]
    public void PackageCoefficientMultipliesTheAmountsBetweenTwoPackageTypes()
    {
      // The result is the product of the Amounts of forms whose ordinal is above the lower end and
      // at most the higher. From 3 to 1, in either direction, that takes forms 2 and 3: 3 × 10 =
      // 30. From 3 to 2 it takes form 3 only, giving 10. From 1 to 2 it takes form 2, giving 3.
      // Equal ends take no forms, giving 1.
      Assert.Equal(30m, Coefficient(TypeOf(3), TypeOf(1)));
      Assert.Equal(30m, Coefficient(TypeOf(1), TypeOf(3)));
      Assert.Equal(10m, Coefficient(TypeOf(3), TypeOf(2)));
      Assert.Equal(3m, Coefficient(TypeOf(1), TypeOf(2)));
      Assert.Equal(1m, Coefficient(TypeOf(2), TypeOf(2)));

      // True when the start ordinal is at or above the end one: 3 to 1 and 2 to 2 give true, 1 to
      // 3 gives false.
      Assert.True(CoefficientType(TypeOf(3), TypeOf(1)));
      Assert.False(CoefficientType(TypeOf(1), TypeOf(3)));
      Assert.True(CoefficientType(TypeOf(2), TypeOf(2)));
    }

    [Fact]
    public void EmptyEndStandsForTheWriteOffForm()
    {
      // With form 1 flagged as write-off, an empty end resolves to that form, so the result
      // matches the 3 to 1 case.
      forms[1].WriteOff.Value = true;
      Assert.Equal(30m, Coefficient(TypeOf(3), Guid.Empty));
      Assert.True(CoefficientType(TypeOf(3), Guid.Empty));
    }

    [Fact]
    public void PathToAGuidFieldAndARawGuidGiveTheSameCoefficient()
    {
      forms[1].WriteOff.Value = true;
      // A path from the item through its write-off form and that form's package type to the Guid
      // field, so the end is evaluated on the item rather than given.
      var writeOffType = new Path(BILL_OF_GOODS.sipcWriteOff, PRODUCT_FORM.sipPackageType, PACKAGE_TYPE.siaPackageTypeID);
      Assert.Equal(Coefficient(TypeOf(3), TypeOf(1)), Calculate(BILL_OF_GOODS.aPackageCoefficient, new ValueLexem(TypeOf(3)), writeOffType));
      Assert.Equal(CoefficientType(TypeOf(3), TypeOf(1)), Calculate(BILL_OF_GOODS.aPackageCoefficientType, new ValueLexem(TypeOf(3)), writeOffType));
    }

    [Fact]
    public void ParameterThatIsAFieldOfAnotherTypeThrows()
    {
      // siaRate is a field but not of the expected type, so it raises ArgumentException in either
      // parameter position.
      Assert.Throws<ArgumentException>(() => Calculate(BILL_OF_GOODS.aPackageCoefficient, BILL_OF_GOODS.siaRate, new ValueLexem(TypeOf(1))));
      Assert.Throws<ArgumentException>(() => Calculate(BILL_OF_GOODS.aPackageCoefficientType, new ValueLexem(TypeOf(1)), BILL_OF_GOODS.siaRate));
    }

    [Fact]
    public void EmptyStartGivesOne()
    {
      // An empty start, or no parameters at all, gives 1, and the coefficient type is true.
      Assert.Equal(1m, Coefficient(Guid.Empty, TypeOf(1)));
      Assert.Equal(1m, Calculate(BILL_OF_GOODS.aPackageCoefficient));
      Assert.True(CoefficientType(Guid.Empty, TypeOf(1)));
    }

    [Fact]
    public void FormWithAmountZeroInRangeGivesZero()
    {
      // Form 2 lies between ordinals 1 and 3, so its zero Amount zeroes the product in both
      // directions.
      forms[2].Amount.Value = 0;
      Assert.Equal(0m, Coefficient(TypeOf(3), TypeOf(1)));
      Assert.Equal(0m, Coefficient(TypeOf(1), TypeOf(3)));
    }

    [Fact]
    public void UnitPriceAndWriteOffGiveTheFirstFlaggedForm()
    {
      // With no flags set, both links are null.
      Assert.Null(item.GetAttribute(BILL_OF_GOODS.sipcUnitPrice));
      Assert.Null(item.GetAttribute(BILL_OF_GOODS.sipcWriteOff));

      forms[3].UnitPrice.Value = true;
      forms[1].UnitPrice.Value = true;
      forms[1].WriteOff.Value = true;
      // Form 3 was added before form 1 and is returned, so the pick follows the order of the
      // item's forms, not their ordinals.
      Assert.Same(forms[3], item.GetAttribute(BILL_OF_GOODS.sipcUnitPrice));
      Assert.Same(forms[1], item.GetAttribute(BILL_OF_GOODS.sipcWriteOff));
    }

    [Fact]
    public void EveryListColumnEvaluatesOnAnItem()
    {
      item.Gtin.Value = "04601234567890";
      item.Fields[BILL_OF_GOODS.aCDisplayName].Value = "Аспирин 500 мг";
      forms[3].UnitPrice.Value = true;
      forms[1].WriteOff.Value = true;

      // Evaluates every column path of the item list; field results are unwrapped to their values
      // so they compare as plain data.
      var values = BILL_OF_GOODS.GetPathsCollection().Select(path => path.Evaluate(item)).Select(v => v is IObjectField f ? f.Value : v).ToList();

      // Indices 4 to 7 follow the unit-price form (ordinal 3) and the write-off form (ordinal 1)
      // set above; index 10 holds all three forms.
      Assert.Equal(13, values.Count);
      Assert.Equal("04601234567890", values[0]);
      Assert.Null(values[1]);
      Assert.Equal("Аспирин 500 мг", values[2]);
      Assert.Equal("Упаковка 3", values[4]);
      Assert.Equal("Упаковка 1", values[5]);
      Assert.Equal(3, values[6]);
      Assert.Equal(1, values[7]);
      Assert.Equal(1m, values[8]);
      Assert.Equal(true, values[9]);
      Assert.Equal(3, ((List<object>)values[10]).Count);
      Assert.Null(values[12]);

      // ProductType of a linked C_TRN reads through a two-step path as the number 2.
      item.CTrn = C_TRN.GetInstance();
      item.CTrn.ProductType.Value = C_TRN._ProductType._2;
      Assert.Equal(2, ((IObjectField)new Path(BILL_OF_GOODS.sipCTrn, C_TRN.sichProductType).Evaluate(item)).Value);
    }
  }
}
