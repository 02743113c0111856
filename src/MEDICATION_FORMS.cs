/*
 * Defines the serializable data object for medication forms on top of PHARMDataObject. It holds a
 * name, an integer code, an active flag, a Latin name, two more string codes, a GUID key, a choice
 * field and a reference to an EHR.Entities.EHR_RUS_VZN431 object. Values are kept in the inherited
 * Fields collection and reached by key constants, and the typed properties cast what the indexer
 * returns. Initialize sets the default active flag and code after the base initialization runs.
 * The GetInstance overloads fetch objects through either the global BaseObject lookup or an
 * Apartment.
 */
using System;

namespace PHARM.Entities
{
    [Serializable]
    #region ' DataDescription 20141120130217 '
    #region ' $PHARM.MEDICATION_FORMS@PHARM.BaseData@GEstXml '
    /* ----------------------------------------------
        $PHARM.MEDICATION_FORMS@PHARM.BaseData@GEstXml
        Лекарственные формы
        PHARM
       ---------------------------------------------- */
    #endregion ' $PHARM.MEDICATION_FORMS@PHARM.BaseData@GEstXml '
    #endregion ' DataDescription 20141120130217 '
    public class MEDICATION_FORMS : PHARMDataObject
    {
        /// <summary>
        /// _FormType holds the integer constants 0 to 5, each named after its own value. Nothing in
        /// this class reads them.
        /// </summary>
        public static class _FormType { public const int _0 = 0; public const int _1 = 1; public const int _2 = 2; public const int _3 = 3; public const int _4 = 4; public const int _5 = 5;}
        #region ' $PHARM.MEDICATION_FORMS@PHARM.BaseData@GEstXml '
        /* ----------------------------------------------
        $PHARM.MEDICATION_FORMS@PHARM.BaseData@GEstXml
        Лекарственные формы
        PHARM
        ---------------------------------------------- */
        #endregion ' $PHARM.MEDICATION_FORMS@PHARM.BaseData@GEstXml '
        public const string aName = "Name";
        /// <summary>
        /// Code is an integer field in this class, whereas in PACKAGE_TYPE the same key names a
        /// string field.
        /// </summary>
        public const string aCode = "Code";
        public const string aActive = "Active";
        public const string aNameLat = "NameLat";
        public const string aFedCode = "FedCode";
        public const string aRegCode = "RegCode";
        public const string aMedicationFormsID = "MedicationFormsID";
        /// <summary>
        /// The ch prefix marks the key of the ChoiceField below, and the p prefix marks the key of
        /// the linked-object reference.
        /// </summary>
        public const string chFormType = "FormType";
        public const string pEhrRusVzn431 = "EhrRusVzn431";
        #region ' DataDescription 20141120130217 '
        public new const string ObjectDescription = "Лекарственные формы";
        /// <summary>
        /// _Entity hides the base constant and is what GetInstance passes on. The public
        /// constructor repeats the same text as a literal, so a rename must change both.
        /// </summary>
        public new const string _Entity = "PHARM.MEDICATION_FORMS";
        #endregion ' DataDescription 20141120130217 '

        #region ' ==GENERATE INTERFACE METHODS==  ' 
        public MEDICATION_FORMS() : base("PHARM.MEDICATION_FORMS") {}
        protected MEDICATION_FORMS(string DataName) : base(DataName) {}
        protected MEDICATION_FORMS(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MEDICATION_FORMS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// These factory overrides return objects of this concrete type, either bound to
        /// description, apartment and key, or carrying only DataName.
        /// </summary>
        protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) => new MEDICATION_FORMS(od, apartment, pkValue);
        protected override GEst.Common.BaseObject KernelGetObject() => new MEDICATION_FORMS(this.DataName);
        #region ' Импликанты ' 


        public static readonly GEst.Expression.StepString siaName = new GEst.Expression.StepString("Name");
        public static readonly GEst.Expression.StepString siaCode = new GEst.Expression.StepString("Code");
        public static readonly GEst.Expression.StepString siaActive = new GEst.Expression.StepString("Active");
        public static readonly GEst.Expression.StepString siaNameLat = new GEst.Expression.StepString("NameLat");
        public static readonly GEst.Expression.StepString siaFedCode = new GEst.Expression.StepString("FedCode");
        public static readonly GEst.Expression.StepString siaRegCode = new GEst.Expression.StepString("RegCode");
        public static readonly GEst.Expression.StepString siaMedicationFormsID = new GEst.Expression.StepString("MedicationFormsID");
        /// <summary>
        /// These keep the key prefixes in their names, and each carries the same text as its
        /// matching key constant.
        /// </summary>
        public static readonly GEst.Expression.StepString sichFormType = new GEst.Expression.StepString("FormType");
        public static readonly GEst.Expression.StepString sipEhrRusVzn431 = new GEst.Expression.StepString("EhrRusVzn431");

        #endregion ' Импликанты ' 

        #region ' Поля ' 


        public GEst.Common.Fields.StringField Name => ((GEst.Common.Fields.StringField)(this.Fields[aName]));


        /// <summary>
        /// Exposes the IntField wrapper itself, and Initialize writes 0 into its Value.
        /// </summary>
        public GEst.Common.Fields.IntField Code => ((GEst.Common.Fields.IntField)(this.Fields[aCode]));


        public GEst.Common.Fields.BoolField Active => ((GEst.Common.Fields.BoolField)(this.Fields[aActive]));


        public GEst.Common.Fields.StringField NameLat => ((GEst.Common.Fields.StringField)(this.Fields[aNameLat]));


        public GEst.Common.Fields.StringField FedCode => ((GEst.Common.Fields.StringField)(this.Fields[aFedCode]));


        public GEst.Common.Fields.StringField RegCode => ((GEst.Common.Fields.StringField)(this.Fields[aRegCode]));


        public GEst.Common.Fields.GuidField MedicationFormsID => ((GEst.Common.Fields.GuidField)(this.Fields[aMedicationFormsID]));


        /// <summary>
        /// Returns the ChoiceField wrapper as stored under chFormType, and the cast throws if the
        /// stored field is of another type.
        /// </summary>
        public GEst.Common.Fields.ChoiceField FormType => ((GEst.Common.Fields.ChoiceField)(this.Fields[chFormType]));


        public EHR.Entities.EHR_RUS_VZN431 EhrRusVzn431
        {
            // Returns null when nothing is linked, since null casts freely. A stored object of
            // another type throws InvalidCastException.
            get => ((EHR.Entities.EHR_RUS_VZN431)(this.Fields[pEhrRusVzn431].Value));
            set => this.Fields[pEhrRusVzn431].Value = value;
        }

        #endregion ' Поля ' 


        /// <summary>
        /// Получение ссылки на экземпляр MEDICATION_FORMS в текущей области видимости объектов
        /// </summary>
        /// <param name="isNew">При отсутствии искомого объекта создать новый/возбудить исключение</param>
        /// <param name="apartment">Область видимости. Если null, синглетон</param>
        public static MEDICATION_FORMS GetInstance(bool isNew = true, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (MEDICATION_FORMS)GEst.Common.BaseObject.GetInstance(_Entity, isNew) : (MEDICATION_FORMS)apartment.GetInstance(_Entity, isNew);
        /// <summary>
        /// Looks up by primary key and casts the result to MEDICATION_FORMS, using the Apartment
        /// when one is given.
        /// </summary>
        public static MEDICATION_FORMS GetInstance(object primaryKey, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (MEDICATION_FORMS)GEst.Common.BaseObject.GetInstance(_Entity, primaryKey) : (MEDICATION_FORMS)apartment.GetInstance(_Entity, primaryKey);
        #endregion ' ==GENERATE INTERFACE METHODS==  ' 
        /// <summary>
        /// base.Initialize runs first, so these two assignments come after, and replace, anything
        /// the base sets for Active or Code. Reversing the order would let the base values win.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // For example, right after Initialize, Active.Value reads true and Code.Value reads 0
            // until other code changes them.
            this.Active.Value = true;
            this.Code.Value = 0;
        }
   }
}
