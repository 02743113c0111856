/*
 * Defines one drug interaction record: a Type choice that says whether the row is a
 * contraindication or an interaction, and two pairs of references, CMnn with CTrn and PreparatMNN
 * with PreparatTrn, each pair holding one C_MNN and one C_TRN. All values live in the inherited
 * Fields collection and are reached by name. GetInstance and KernelGetObject create or load the
 * record under "PHARM.DRUG_INTERACTION".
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
    /// Лекарственное взаимодействие
    /// </summary>
    [Serializable()]
    public class DRUG_INTERACTION : PHARMDataObject
    {
        #region Поля

        public const string aDrugInteractionID = "DrugInteractionID";
        public const string chType = "Type";
        public const string pCMnn = "CMnn";
        public const string pCTrn = "CTrn";
        /// <summary>
        /// The Preparat pair repeats the C_MNN and C_TRN types of CMnn and CTrn, so each record can
        /// point at two sets of drugs. Nothing here requires either member of a pair to be filled.
        /// </summary>
        public const string pPreparatMNN = "PreparatMNN";
        public const string pPreparatTrn = "PreparatTrn";
        public const string ObjectDescription = "Лекарственное взаимодействие";
        public const string _Entity = "PHARM.DRUG_INTERACTION";

        /// <summary>
        /// Поля регистра
        /// </summary>
        public static class _Type
        {
            /// <summary>
            /// Codes for the Type choice field. Only these two are declared, so any other stored
            /// number has no named meaning in this class.
            /// </summary>
            public const int _0 = 0;    // противопоказание
            public const int _1 = 1;    // лекарственное взаимодействие
        }

        // Декларация выражений для структуры таблицы
        public static readonly StepString siaDrugInteractionID = new StepString(aDrugInteractionID);
        public static readonly StepString sichType = new StepString(chType);
        public static readonly StepString sipCMnn = new StepString(pCMnn);
        public static readonly StepString sipCTrn = new StepString(pCTrn);
        public static readonly StepString sipPreparatMNN = new StepString(pPreparatMNN);
        public static readonly StepString sipPreparatTrn = new StepString(pPreparatTrn);

        #endregion

        #region Конструкторы

        public DRUG_INTERACTION() : base(_Entity) { }
        protected DRUG_INTERACTION(string DataName) : base(DataName) { }
        protected DRUG_INTERACTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected DRUG_INTERACTION(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region Scripting
           
        public GuidField DrugInteractionID { get { return (GuidField)Fields[aDrugInteractionID]; } }
        public ChoiceField Type { get { return (ChoiceField)Fields[chType]; } }
        /// <summary>
        /// Reference getters cast Fields[name].Value, and an unset reference comes back as null, so
        /// code that reads CMnn or CTrn has to handle null.
        /// </summary>
        public C_MNN CMnn { get { return (C_MNN)Fields[pCMnn].Value; } set { Fields[pCMnn].Value = value; } }
        public C_TRN CTrn { get { return (C_TRN)Fields[pCTrn].Value; } set { Fields[pCTrn].Value = value; } }
        public C_MNN PreparatMNN { get { return (C_MNN)Fields[pPreparatMNN].Value; } set { Fields[pPreparatMNN].Value = value; } }
        public C_TRN PreparatTrn { get { return (C_TRN)Fields[pPreparatTrn].Value; } set { Fields[pPreparatTrn].Value = value; } }
        // GetInstance()
        public static new DRUG_INTERACTION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the base lookup by entity name and any other apartment uses
            // its own lookup. isNew defaults to true.
            if (apartment == null)
                return (DRUG_INTERACTION)GetInstance(_Entity, isNew);
            else
                return (DRUG_INTERACTION)apartment.GetInstance(_Entity, isNew);
        }

        // GetInstance()
        public static new DRUG_INTERACTION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (DRUG_INTERACTION)GetInstance(_Entity, primaryKey);
            else
                return (DRUG_INTERACTION)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Реализация

        // KernelGetObject()
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns a DRUG_INTERACTION so that the casts in both GetInstance overloads hold for
            // objects built here.
            return new DRUG_INTERACTION(od, apartment, pkValue);
        }

        // KernelGetObject()
        protected override BaseObject KernelGetObject()
        {
            return new DRUG_INTERACTION(DataName);
        }

        #endregion

    }
}
