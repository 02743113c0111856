/*
 * Registers 38 PHARM entity classes with a Starter, pairing each class with a string key built as
 * "PHARM." followed by the class's own name. RegisterObjectTypes is the only entry point: it keeps
 * no state of its own and makes one RegisterObjectType call per class, in a fixed sequence.
 */
using GEst.Common;

namespace PHARM.Entities
{
  /// <summary>
  /// Holds no fields, so the registration carries nothing over from one call to the next.
  /// </summary>
  public static class SchemaEntities
  {
    /// <summary>
    /// The starter must not be null, since the first call dereferences it; what a repeated key or a
    /// second call to this method does depends on Starter and is not decided here.
    /// </summary>
    public static void RegisterObjectTypes(Starter starter)
    {
      // Key and type are kept in step by hand: for ATC_LINK_C_TRN the key is
      // "PHARM.ATC_LINK_C_TRN", and a typo in the string would register the class under a
      // different name without any compile-time error.
      starter.RegisterObjectType("PHARM.ATC_LINK_C_TRN", typeof(ATC_LINK_C_TRN));
      starter.RegisterObjectType("PHARM.BILL_OF_GOODS", typeof(BILL_OF_GOODS));
      starter.RegisterObjectType("PHARM.BILL_OF_GOODS_LINK_DOSE_VIEW", typeof(BILL_OF_GOODS_LINK_DOSE_VIEW));
      starter.RegisterObjectType("PHARM.BARCODE_TEMPLATE", typeof(BARCODE_TEMPLATE));
      starter.RegisterObjectType("PHARM.BARCODE_TEMPLATE_ATTRIBUTE", typeof(BARCODE_TEMPLATE_ATTRIBUTE));
      starter.RegisterObjectType("PHARM.ADDITIONAL_BARCODE_ATTRIBUTE", typeof(ADDITIONAL_BARCODE_ATTRIBUTE));
      starter.RegisterObjectType("PHARM.C_MNN", typeof(C_MNN));
      starter.RegisterObjectType("PHARM.C_MNN_FOR_DRUG_CLASSIFICATION_LINK", typeof(C_MNN_FOR_DRUG_CLASSIFICATION_LINK));
      starter.RegisterObjectType("PHARM.C_TRN", typeof(C_TRN));
      starter.RegisterObjectType("PHARM.DOSE_VIEW", typeof(DOSE_VIEW));
      starter.RegisterObjectType("PHARM.MEDICAMENT_PRODUCER", typeof(MEDICAMENT_PRODUCER));
      starter.RegisterObjectType("PHARM.GROUPS_OF_DRUGS_CLASSIFICATION", typeof(GROUPS_OF_DRUGS_CLASSIFICATION));
      starter.RegisterObjectType("PHARM.MEDICATION_FORMS", typeof(MEDICATION_FORMS));
      starter.RegisterObjectType("PHARM.MNN_MKB_LINK", typeof(MNN_MKB_LINK));
      starter.RegisterObjectType("PHARM.PACKAGE_TYPE", typeof(PACKAGE_TYPE));
      starter.RegisterObjectType("PHARM.PRODUCT_FORM", typeof(PRODUCT_FORM));
      starter.RegisterObjectType("PHARM.PHARM_GROUP", typeof(PHARM_GROUP));
      starter.RegisterObjectType("PHARM.SERIES", typeof(SERIES));
      starter.RegisterObjectType("PHARM.TRN_MKB_LINK", typeof(TRN_MKB_LINK));
      starter.RegisterObjectType("PHARM.GEN_NUMBERS", typeof(GEN_NUMBERS));
      starter.RegisterObjectType("PHARM.TRN_PHARM_GROUP_LINK", typeof(TRN_PHARM_GROUP_LINK));
      starter.RegisterObjectType("PHARM.MEDICAMENT_PRODUCER_COUNTRY_LINK", typeof(MEDICAMENT_PRODUCER_COUNTRY_LINK));
      starter.RegisterObjectType("PHARM.COUNTRY", typeof(COUNTRY));
      starter.RegisterObjectType("PHARM.CATALOG_RESPONSE_LOG", typeof(CATALOG_RESPONSE_LOG));
      starter.RegisterObjectType("PHARM.CONTRAINDICATIONS", typeof(CONTRAINDICATIONS));
      starter.RegisterObjectType("PHARM.DRUG_INTERACTION", typeof(DRUG_INTERACTION));
      starter.RegisterObjectType("PHARM.INDICATIONS", typeof(INDICATIONS));
      starter.RegisterObjectType("PHARM.MEDICAL_FACTORS", typeof(MEDICAL_FACTORS));
      starter.RegisterObjectType("PHARM.MEDICAL_FACTORS_GROUP", typeof(MEDICAL_FACTORS_GROUP));
      starter.RegisterObjectType("PHARM.MEDICAL_FACTORS_PARAMETRS", typeof(MEDICAL_FACTORS_PARAMETRS));
      starter.RegisterObjectType("PHARM.PARAMETRS_CODES", typeof(PARAMETRS_CODES));
      starter.RegisterObjectType("PHARM.PARAMETRS", typeof(PARAMETRS));
      starter.RegisterObjectType("PHARM.MEDICAMENTS_OF_ROSZDRAVNADZOR", typeof(MEDICAMENTS_OF_ROSZDRAVNADZOR));
      starter.RegisterObjectType("PHARM.C_TRN_FOR_DRUG_CLASSIFICATION_LINK", typeof(C_TRN_FOR_DRUG_CLASSIFICATION_LINK));
      starter.RegisterObjectType("PHARM.BILL_OF_GOODS_LINK_PAYMENT_TYPE", typeof(BILL_OF_GOODS_LINK_PAYMENT_TYPE));
      starter.RegisterObjectType("PHARM.GROUPED_BILL_OF_GOODS", typeof(GROUPED_BILL_OF_GOODS));
      starter.RegisterObjectType("PHARM.PRESCRIPTION_GROUPED_BILL_OF_GOODS", typeof(PRESCRIPTION_GROUPED_BILL_OF_GOODS));
      // A new entity class is registered with the Starter only once a matching line is added to
      // this list, following the same "PHARM." plus class-name pattern.
      starter.RegisterObjectType("PHARM.C_MNN_FTG_LINK", typeof(C_MNN_FTG_LINK));
    }
  }
}
