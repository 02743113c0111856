/*
 * Checks Validate across PHARM entities; each call returns errors indexed by entity and field
 * path, each with its message. An item needs a unit-price form and a write-off form, and its
 * forms' and dose links' errors join its own. An item allows only one form of each kind, a dose
 * link takes Val or ValText but not both, and a barcode template needs a name, an entity and
 * distinct attribute orders. A medical factor may appear only once under one drug. The last test
 * checks that every required-attribute path resolves, nested ones too.
 */
using System;
using System.Linq;
using GEst;
using GEst.Common;
using GEst.Expression;
using PHARM.Entities;
using VCLib.Entities;
using Xunit;

namespace PHARM.Tests
{
  public class ValidationTests
  {
    private const string NoUnitPrice = "Не найдена форма выпуска с типом единица покупки";
    private const string NoWriteOff = "Не найдена форма выпуска с типом списание";
    private const string Duplicate = "Даный фактор уже добавлен!";

    /// <summary>
    /// One context is reused for every call within a test.
    /// </summary>
    private readonly ValidationContext context = new ValidationContext();

    public ValidationTests()
    {
      Host.Start();
    }

    /// <summary>
    /// Adds a form with the given flags under the item.
    /// </summary>
    private static PRODUCT_FORM Form(BILL_OF_GOODS item, bool unitPrice, bool writeOff)
    {
      var form = PRODUCT_FORM.GetInstance();
      form.UnitPrice.Value = unitPrice;
      form.WriteOff.Value = writeOff;
      form.BillOfGoods = item;
      return form;
    }

    [Fact]
    public void ItemNeedsAPurchaseUnitFormAndAWriteOffForm()
    {
      var item = BILL_OF_GOODS.GetInstance();
      // The item-level error sits on sicProductForms. With no forms, or with only a unit-price
      // form, it reads NoWriteOff; with only a write-off form it reads NoUnitPrice; with both
      // flags set it clears.
      Assert.Equal(NoWriteOff, item.Validate(context)[item, BILL_OF_GOODS.sicProductForms]);

      var form = Form(item, true, false);
      Assert.Equal(NoWriteOff, item.Validate(context)[item, BILL_OF_GOODS.sicProductForms]);

      form.UnitPrice.Value = false;
      form.WriteOff.Value = true;
      Assert.Equal(NoUnitPrice, item.Validate(context)[item, BILL_OF_GOODS.sicProductForms]);

      form.UnitPrice.Value = true;
      Assert.Empty(item.Validate(context));
    }

    [Fact]
    public void ErrorsOfFormsAndDoseLinksComeIntoTheItemsErrors()
    {
      var item = BILL_OF_GOODS.GetInstance();
      // Both forms claim the unit price and the dose link has neither value, so there are three
      // errors; the write-off form keeps the item itself valid.
      var first = Form(item, true, true);
      var second = Form(item, true, false);
      var link = BILL_OF_GOODS_LINK_DOSE_VIEW.GetInstance();
      link.BillOfGoods = item;
      SERIES.GetInstance().BillOfGoods = item;

      var errors = item.Validate(context);
      Assert.Equal(3, errors.Count);
      Assert.NotNull(errors[first, PRODUCT_FORM.siaUnitPrice]);
      Assert.NotNull(errors[second, PRODUCT_FORM.siaUnitPrice]);
      Assert.NotNull(errors[link, BILL_OF_GOODS_LINK_DOSE_VIEW.siaVal]);
    }

    [Fact]
    public void OnlyOnePurchaseUnitAndOneWriteOffFormPerItem()
    {
      var item = BILL_OF_GOODS.GetInstance();
      var both = Form(item, true, true);
      // A single form with both flags passes.
      Assert.Empty(both.Validate(context));

      var unitPrice = Form(item, true, false);
      var writeOff = Form(item, false, true);
      // Every form that shares a flag reports the clash on that flag's field; unitPrice clashes
      // only on the unit price, so it has one error.
      foreach (var form in new[] { both, unitPrice })
        Assert.Equal("Единица покупки уже существует!", form.Validate(context)[form, PRODUCT_FORM.siaUnitPrice]);
      foreach (var form in new[] { both, writeOff })
        Assert.Equal("Единица списания уже существует!", form.Validate(context)[form, PRODUCT_FORM.siaWriteOff]);
      Assert.Single(unitPrice.Validate(context));
    }

    [Fact]
    public void DoseLinkTakesEitherAValueOrAText()
    {
      var link = BILL_OF_GOODS_LINK_DOSE_VIEW.GetInstance();
      var errors = link.Validate(context);
      // With neither value there is one required-field error on Val; with Val only the link is
      // valid; with both, the same message goes on both fields.
      Assert.Equal("Обязательное поле", errors[link, BILL_OF_GOODS_LINK_DOSE_VIEW.siaVal]);
      Assert.Single(errors);

      link.Val.Value = 0.5m;
      Assert.Empty(link.Validate(context));

      link.ValText.Value = "половина";
      errors = link.Validate(context);
      Assert.Equal(2, errors.Count);
      Assert.Equal(errors[link, BILL_OF_GOODS_LINK_DOSE_VIEW.siaVal], errors[link, BILL_OF_GOODS_LINK_DOSE_VIEW.siaValText]);
    }

    [Fact]
    public void BarcodeTemplateNeedsANameAnEntityAndUniqueAttributeOrders()
    {
      var template = BARCODE_TEMPLATE.GetInstance();
      // A new template lacks both a name and an entity.
      var errors = template.Validate(context);
      Assert.Equal(2, errors.Count);
      Assert.NotNull(errors[template, BARCODE_TEMPLATE.siaTemplateName]);
      Assert.NotNull(errors[template, BARCODE_TEMPLATE.sipEntity]);

      template.TemplateName.Value = "EAN";
      template.Entity = new ENTITIES();
      // Orders 5, 2 and 1 are distinct and valid. Adding a second 2 gives one error whose message
      // starts with that order number, and the attributes then come back sorted by Order.
      foreach (var order in new[] { 5, 2, 1 })
      {
        var attribute = BARCODE_TEMPLATE_ATTRIBUTE.GetInstance();
        attribute.Order.Value = order;
        attribute.BarcodeTemplate = template;
      }
      Assert.Empty(template.Validate(context));

      var repeated = BARCODE_TEMPLATE_ATTRIBUTE.GetInstance();
      repeated.Order.Value = 2;
      repeated.BarcodeTemplate = template;
      var message = Assert.Single(template.Validate(context)).Message;
      Assert.StartsWith("Номер аттрибута: 2", message);
      Assert.Equal(new[] { 1, 2, 2, 5 }, template.BarcodeTemplateAttributes.Cast<BARCODE_TEMPLATE_ATTRIBUTE>().Select(a => a.Order.Value));
    }

    private static CONTRAINDICATIONS Contraindication(MEDICAL_FACTORS factor, C_MNN mnn, C_TRN trn)
    {
      var entry = CONTRAINDICATIONS.GetInstance();
      entry.MedicalFactors = factor;
      entry.CMnn = mnn;
      entry.CTrn = trn;
      return entry;
    }

    private static INDICATIONS Indication(MEDICAL_FACTORS factor, C_MNN mnn, C_TRN trn)
    {
      var entry = INDICATIONS.GetInstance();
      entry.MedicalFactors = factor;
      entry.CMnn = mnn;
      entry.CTrn = trn;
      return entry;
    }

    [Fact]
    public void FactorUsedTwiceUnderOneDrugIsReported()
    {
      var factor = MEDICAL_FACTORS.GetInstance();
      var mnn = C_MNN.GetInstance();
      var trn = C_TRN.GetInstance();

      // A contraindication under a TRN and an indication under an MNN with the same factor both
      // pass; a second entry of the same kind under the same drug reports Duplicate.
      var contraindication = Contraindication(factor, null, trn);
      var indication = Indication(factor, mnn, null);
      Assert.Empty(contraindication.Validate(context));
      Assert.Empty(indication.Validate(context));

      Contraindication(factor, null, trn);
      Indication(factor, mnn, null);
      Assert.Equal(Duplicate, contraindication.Validate(context)[contraindication, CONTRAINDICATIONS.sipMedicalFactors]);
      Assert.Equal(Duplicate, indication.Validate(context)[indication, INDICATIONS.sipMedicalFactors]);

      var underMnn = Contraindication(factor, mnn, null);
      var underTrn = Indication(factor, null, trn);
      Contraindication(factor, mnn, null);
      Indication(factor, null, trn);
      Assert.Equal(Duplicate, underMnn.Validate(context)[underMnn, CONTRAINDICATIONS.sipMedicalFactors]);
      Assert.Equal(Duplicate, underTrn.Validate(context)[underTrn, INDICATIONS.sipMedicalFactors]);

      // With a new TRN, the indication's pair of MNN and TRN no longer matches any other entry, so
      // the error goes.
      indication.CTrn = C_TRN.GetInstance();
      Assert.Empty(indication.Validate(context));
    }

    /// <summary>
    /// Adds a step that does not exist to the required paths, so that Validate has to resolve it.
    /// </summary>
    private class FormWithAWrongPath : PRODUCT_FORM
    {
      public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
      {
        var paths = base.GetRequiredAttributes(context);
        // The step is nested under the path to the form's item, so it is looked up on
        // BILL_OF_GOODS.
        paths.GetCollection(new Path(sipBillOfGoods)).Add(new Path(new StepString("NoSuchStep")));
        return paths;
      }
    }

    [Fact]
    public void ValidateResolvesTheRequiredAttributesNestedOnesIncluded()
    {
      // Every entity type here with required attributes validates without throwing.
      var entities = new BaseObject[]
      {
        BILL_OF_GOODS.GetInstance(), Form(BILL_OF_GOODS.GetInstance(), true, true), BILL_OF_GOODS_LINK_DOSE_VIEW.GetInstance(),
        BARCODE_TEMPLATE.GetInstance(), CONTRAINDICATIONS.GetInstance(), INDICATIONS.GetInstance(),
      };
      foreach (var entity in entities)
        entity.Validate(context);

      var form = new FormWithAWrongPath();
      form.BillOfGoods = BILL_OF_GOODS.GetInstance();
      // The bad step raises ArgumentException naming both the step and the entity it was looked up
      // on.
      var e = Assert.Throws<ArgumentException>(() => form.Validate(context));
      Assert.Contains("NoSuchStep", e.Message);
      Assert.Contains(BILL_OF_GOODS._Entity, e.Message);
    }
  }
}
