// The host's start, briefly: it registers the PHARM entities, then builds one catalogue item with
// two product forms, shows it, its package coefficient and its validation messages.
using System;
using GEst;
using GEst.Common;
using GEst.Expression;
using PHARM.Entities;

// Registration has to come first, because every GetInstance call below depends on the entity types
// it sets up.
var starter = new Starter();
SchemaEntities.RegisterObjectTypes(starter);

var item = BILL_OF_GOODS.GetInstance();
Console.WriteLine($"BILL_OF_GOODS {item.BillOfGoodsID.Value}: Rate {item.Rate.Value}, Active {item.Active.Value}, IsVital {item.IsVital.Value}, Dlo {item.Dlo.Value}");

var blister = PACKAGE_TYPE.GetInstance();
blister.Name.Value = "Блистер";
var box = PACKAGE_TYPE.GetInstance();
box.Name.Value = "Коробка";

var strip = PRODUCT_FORM.GetInstance();
strip.OrdinalNumber.Value = 1;
strip.Amount.Value = 1;
strip.WriteOff.Value = true;
strip.PackageType = blister;
// Nothing adds the form to item.ProductForms directly, so the loop below lists this form under
// item only because of this BillOfGoods assignment.
strip.BillOfGoods = item;

var pack = PRODUCT_FORM.GetInstance();
pack.OrdinalNumber.Value = 2;
pack.Amount.Value = 10;
pack.UnitPrice.Value = true;
pack.PackageType = box;
// This assignment is all that puts the second form into item.ProductForms.
pack.BillOfGoods = item;

foreach (PRODUCT_FORM form in item.ProductForms)
  Console.WriteLine($"  form {form.OrdinalNumber.Value}: {form.PackageType.Name.Value}, amount {form.Amount.Value}, unit price {form.UnitPrice.Value}, write-off {form.WriteOff.Value}");

// The package coefficient is a calculated attribute with two package type keys as parameters,
// given here as the box first and the blister second.
var coefficient = new StepString(BILL_OF_GOODS.aPackageCoefficient, new ValueLexem(box.PackageTypeID.Value), new ValueLexem(blister.PackageTypeID.Value));
Console.WriteLine($"Package coefficient {box.Name.Value} -> {blister.Name.Value}: {item.GetAttribute(coefficient)}");

// Validate returns its messages as a collection, so an empty result prints a count of zero and no
// message lines.
var errors = item.Validate(new ValidationContext());
Console.WriteLine($"Validation messages: {errors.Count}");
foreach (var error in errors)
  Console.WriteLine($"  {error.Object.DataName}.{error.Step}: {error.Message}");
