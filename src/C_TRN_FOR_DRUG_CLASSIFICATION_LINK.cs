/*
 * Defines a link entity that joins one C_TRN trade name to one GROUPS_OF_DRUGS_CLASSIFICATION
 * group through two reference fields, plus its own Guid field. Its properties read and write
 * through the inherited Fields collection by name. The GetInstance overloads and KernelGetObject
 * overrides follow the same pattern as C_TRN, so this type is created and looked up under the
 * "PHARM.C_TRN_FOR_DRUG_CLASSIFICATION_LINK" entity name.
 */
using System;
using System.Runtime.Serialization;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Common.Collections;
using GEst.Expression;

namespace PHARM.Entities
{
    /// <summary>
    /// Справочник связей ТРН с классификатором ЛС
    /// </summary>
    [Serializable()]
    public class C_TRN_FOR_DRUG_CLASSIFICATION_LINK : PHARMDataObject
    {
        #region Поля

        public const string aCTrnForDrugClassificationLinkID = "CTrnForDrugClassificationLinkID";
        /// <summary>
        /// Each link holds exactly one trade name and one classification group, so linking one
        /// trade name to several groups takes several link objects.
        /// </summary>
        public const string pCTrn = "CTrn";
        public const string pGroupsOfDrugsClassification = "GroupsOfDrugsClassification";
        public const string ObjectDescription = "Связь ТРН с классификатором ЛС";
        public const string _Entity = "PHARM.C_TRN_FOR_DRUG_CLASSIFICATION_LINK";

        // Декларация выражений для структуры таблицы
        public static readonly StepString siaCTrnForDrugClassificationLinkID = new StepString(aCTrnForDrugClassificationLinkID);
        public static readonly StepString sipCTrn = new StepString(pCTrn);
        public static readonly StepString sipGroupsOfDrugsClassification = new StepString(pGroupsOfDrugsClassification);

        #endregion

        #region Конструкторы

        public C_TRN_FOR_DRUG_CLASSIFICATION_LINK() : base(_Entity) { }
        protected C_TRN_FOR_DRUG_CLASSIFICATION_LINK(string DataName) : base(DataName) { }
        protected C_TRN_FOR_DRUG_CLASSIFICATION_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected C_TRN_FOR_DRUG_CLASSIFICATION_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region Scripting
           
        public GuidField CTrnForDrugClassificationLinkID { get { return (GuidField)Fields[aCTrnForDrugClassificationLinkID]; } }
        /// <summary>
        /// The getters cast the stored Value, so a link with no trade name or group set returns
        /// null. The setters take null as well as an object of the declared type.
        /// </summary>
        public C_TRN CTrn { get { return (C_TRN)Fields[pCTrn].Value; } set { Fields[pCTrn].Value = value; } }
        public GROUPS_OF_DRUGS_CLASSIFICATION GroupsOfDrugsClassification { get { return (GROUPS_OF_DRUGS_CLASSIFICATION)Fields[pGroupsOfDrugsClassification].Value; } set { Fields[pGroupsOfDrugsClassification].Value = value; } }

        // GetInstance()
        public static new C_TRN_FOR_DRUG_CLASSIFICATION_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Same dispatch as C_TRN.GetInstance: the base lookup when apartment is null and the
            // apartment's own lookup otherwise, always by this class's _Entity name.
            if (apartment == null)
                return (C_TRN_FOR_DRUG_CLASSIFICATION_LINK)GetInstance(_Entity, isNew);
            else
                return (C_TRN_FOR_DRUG_CLASSIFICATION_LINK)apartment.GetInstance(_Entity, isNew);
        }

        // GetInstance()
        public static new C_TRN_FOR_DRUG_CLASSIFICATION_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (C_TRN_FOR_DRUG_CLASSIFICATION_LINK)GetInstance(_Entity, primaryKey);
            else
                return (C_TRN_FOR_DRUG_CLASSIFICATION_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Реализация

        // KernelGetObject()
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new C_TRN_FOR_DRUG_CLASSIFICATION_LINK(od, apartment, pkValue);
        }

        // KernelGetObject()
        protected override BaseObject KernelGetObject()
        {
            // Reuses the instance's DataName, so the new object is built under the same name as
            // this one.
            return new C_TRN_FOR_DRUG_CLASSIFICATION_LINK(DataName);
        }

        #endregion

    }
}
