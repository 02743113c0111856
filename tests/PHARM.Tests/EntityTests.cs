/*
 * Checks the PHARM entity classes by reflection over every PHARMDataObject subclass in the
 * entities assembly: each registered name must build its class, and each declared public property
 * of a new record must be readable. The other tests cover the defaults new records get, how
 * setting a form's item moves it between items' ProductForms, lookup by key within one Apartment,
 * and a DataContract round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using GEst.Common;
using PHARM.Entities;
using Xunit;

namespace PHARM.Tests
{
  public class EntityTests
  {
    /// <summary>
    /// The assertion that there are 38 types fails whenever an entity class is added or removed, so
    /// that count must change along with the classes.
    /// </summary>
    private static readonly Type[] EntityTypes = typeof(PHARMDataObject).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(PHARMDataObject))).ToArray();

    public EntityTests()
    {
      Host.Start();
    }

    [Fact]
    public void EveryRegisteredNameGivesItsClass()
    {
      Assert.Equal(38, EntityTypes.Length);
      foreach (var type in EntityTypes)
        Assert.IsType(type, BaseObject.GetInstance((string)type.GetField("_Entity").GetValue(null)));

      // An unknown name throws ArgumentException, and the message names it.
      var e = Assert.Throws<ArgumentException>(() => BaseObject.GetInstance("PHARM.NO_SUCH_ENTITY"));
      Assert.Contains("PHARM.NO_SUCH_ENTITY", e.Message);
    }

    [Fact]
    public void EveryClassReadsEveryFieldPropertyOfANewRecord()
    {
      var apartment = new Apartment();
      foreach (var type in EntityTypes)
      {
        // GetInstance(true, apartment) makes a new record; reading every declared property
        // surfaces any getter that throws on a fresh record.
        var entity = type.GetMethod("GetInstance", new[] { typeof(bool), typeof(Apartment) }).Invoke(null, new object[] { true, apartment });
        Assert.IsType(type, entity);
        foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
          property.GetValue(entity);
      }
    }

    [Fact]
    public void NewRecordsCarryTheirInitializeDefaults()
    {
      var item = BILL_OF_GOODS.GetInstance();
      // GetInstance() with no arguments gives a new record with its defaults: a fresh key, Rate 1,
      // Active true, and flags false rather than null.
      Assert.NotEqual(Guid.Empty, item.BillOfGoodsID.Value);
      Assert.Equal(1, item.Rate.Value);
      Assert.True(item.Active.Value);
      Assert.False(item.IsVital.IsNull || item.IsVital.Value);
      Assert.False(item.Dlo.IsNull || item.Dlo.Value);

      var mnn = C_MNN.GetInstance();
      Assert.True(mnn.Active.Value);
      Assert.False(mnn.UsedIn.IsNull);
      Assert.Equal(C_MNN._UsedIn._0, mnn.UsedIn.Value);

      var trn = C_TRN.GetInstance();
      Assert.True(trn.Active.Value);
      Assert.False(trn.IsDrug.IsNull || trn.IsDrug.Value);

      var producer = MEDICAMENT_PRODUCER.GetInstance();
      Assert.True(producer.Active.Value);
      Assert.False(producer.Code.IsNull);

      var medicationForm = MEDICATION_FORMS.GetInstance();
      Assert.True(medicationForm.Active.Value);
      Assert.False(medicationForm.Code.IsNull);

      var form = PRODUCT_FORM.GetInstance();
      Assert.False(form.UnitPrice.IsNull || form.UnitPrice.Value);
      Assert.False(form.WriteOff.IsNull || form.WriteOff.Value);
      Assert.False(form.NotUseInPackage.IsNull || form.NotUseInPackage.Value);

      Assert.True(SERIES.GetInstance().Active.Value);

      // GetInstance(false) skips those defaults, so the key and Rate stay null.
      var loaded = BILL_OF_GOODS.GetInstance(false);
      Assert.True(loaded.BillOfGoodsID.IsNull);
      Assert.True(loaded.Rate.IsNull);
    }

    [Fact]
    public void SettingTheFormsItemMovesItIntoThatItemsProductForms()
    {
      var first = BILL_OF_GOODS.GetInstance();
      var second = BILL_OF_GOODS.GetInstance();
      var form = PRODUCT_FORM.GetInstance();

      // Each assignment takes the form out of its previous item's ProductForms before adding it to
      // the new item's list; assigning null only removes it.
      form.BillOfGoods = first;
      Assert.Same(first, form.BillOfGoods);
      Assert.Same(form, Assert.Single(first.ProductForms.Cast<PRODUCT_FORM>()));

      form.BillOfGoods = second;
      Assert.Empty(first.ProductForms);
      Assert.Same(form, second.ProductForms[0]);

      form.BillOfGoods = null;
      Assert.Empty(second.ProductForms);
    }

    [Fact]
    public void RecordComesBackByItsKeyFromItsApartmentOnly()
    {
      var apartment = new Apartment();
      var form = PRODUCT_FORM.GetInstance(true, apartment);
      // Lookup by key finds the same object only in the apartment that made it; any other
      // apartment throws KeyNotFoundException.
      Assert.Same(form, PRODUCT_FORM.GetInstance(form.ProductFormID.Value, apartment));
      Assert.Throws<KeyNotFoundException>(() => PRODUCT_FORM.GetInstance(form.ProductFormID.Value, new Apartment()));

      var dose = DOSE_VIEW.GetInstance(true, apartment);
      // DOSE_VIEW is found by its integer Code, so once Code is set to 42 the record comes back
      // under 42.
      dose.Code.Value = 42;
      Assert.Same(dose, DOSE_VIEW.GetInstance(42, apartment));

      var missing = Guid.NewGuid();
      // The message names both the entity and the missing key.
      var e = Assert.Throws<KeyNotFoundException>(() => PRODUCT_FORM.GetInstance(missing, apartment));
      Assert.Contains(PRODUCT_FORM._Entity, e.Message);
      Assert.Contains(missing.ToString(), e.Message);
    }

    [Fact]
    public void EntityComesBackFromADataContractRoundTrip()
    {
      var item = BILL_OF_GOODS.GetInstance();
      item.EAN.Value = "4601234567890";
      item.PackQuantity.Value = 12;
      item.IsVital.Value = true;

      // The serializer works on the concrete type. The copy must be a new object with the same
      // key, the set fields, the default Rate 1 and a DoseView that is still null.
      var serializer = new DataContractSerializer(typeof(BILL_OF_GOODS));
      using var stream = new MemoryStream();
      serializer.WriteObject(stream, item);
      stream.Position = 0;
      var copy = Assert.IsType<BILL_OF_GOODS>(serializer.ReadObject(stream));

      Assert.NotSame(item, copy);
      Assert.Equal(item.BillOfGoodsID.Value, copy.BillOfGoodsID.Value);
      Assert.Equal("4601234567890", copy.EAN.Value);
      Assert.Equal(12, copy.PackQuantity.Value);
      Assert.True(copy.IsVital.Value);
      Assert.Equal(1, copy.Rate.Value);
      Assert.True(copy.DoseView.IsNull);
    }
  }
}
