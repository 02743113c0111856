/*
 * Defines the serializable data object that ties a C_MNN reference to two string fields, keyed Mkb
 * and Diagnosis, plus a GUID key, on top of PHARMDataObject. The values live in the inherited
 * Fields collection and are reached by the string constants below, and the properties cast what
 * that lookup returns. Objects are obtained through the GetInstance overloads, which go to the
 * global BaseObject lookup or to a given Apartment by entity name.
 */
using System;

namespace PHARM.Entities
{
    [Serializable]
    #region ' DataDescription 20141125162926 '
    #region ' $PHARM.MNN_MKB_LINK@PHARM.BaseData@GEstXml '
    /* ----------------------------------------------
        $PHARM.MNN_MKB_LINK@PHARM.BaseData@GEstXml
        Связь справочника МКБ и МНН
        PHARM
       ---------------------------------------------- */
    #endregion ' $PHARM.MNN_MKB_LINK@PHARM.BaseData@GEstXml '
    #endregion ' DataDescription 20141125162926 '
    public class MNN_MKB_LINK : PHARMDataObject
    {
        #region ' $PHARM.MNN_MKB_LINK@PHARM.BaseData@GEstXml '
        /* ----------------------------------------------
        $PHARM.MNN_MKB_LINK@PHARM.BaseData@GEstXml
        Связь справочника МКБ и МНН
        PHARM
        ---------------------------------------------- */
        #endregion ' $PHARM.MNN_MKB_LINK@PHARM.BaseData@GEstXml '
        public const string aMnnMkbLinkID = "MnnMkbLinkID";
        /// <summary>
        /// Mkb and Diagnosis are independent strings, and this class does no check that one agrees
        /// with the other.
        /// </summary>
        public const string aMkb = "Mkb";
        public const string aDiagnosis = "Diagnosis";
        /// <summary>
        /// This is the key of the C_MNN reference that CMnn reads and writes.
        /// </summary>
        public const string pCMnn = "CMnn";
        #region ' DataDescription 20141125162926 '
        public new const string ObjectDescription = "Связь справочника МКБ и МНН";
        /// <summary>
        /// _Entity hides the base constant and is what GetInstance passes on. The public
        /// constructor repeats the same text as a literal, so the two must stay equal.
        /// </summary>
        public new const string _Entity = "PHARM.MNN_MKB_LINK";
        #endregion ' DataDescription 20141125162926 '

        #region ' ==GENERATE INTERFACE METHODS==  ' 
        public MNN_MKB_LINK() : base("PHARM.MNN_MKB_LINK") {}
        protected MNN_MKB_LINK(string DataName) : base(DataName) {}
        protected MNN_MKB_LINK(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MNN_MKB_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// These factory overrides produce objects of this concrete type for callers that work
        /// through BaseObject.
        /// </summary>
        protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) => new MNN_MKB_LINK(od, apartment, pkValue);
        protected override GEst.Common.BaseObject KernelGetObject() => new MNN_MKB_LINK(this.DataName);
        #region ' Импликанты ' 


        /// <summary>
        /// These carry the same text as the key constants above, so a rename has to touch both.
        /// </summary>
        public static readonly GEst.Expression.StepString siaMnnMkbLinkID = new GEst.Expression.StepString("MnnMkbLinkID");
        public static readonly GEst.Expression.StepString siaMkb = new GEst.Expression.StepString("Mkb");
        public static readonly GEst.Expression.StepString siaDiagnosis = new GEst.Expression.StepString("Diagnosis");
        public static readonly GEst.Expression.StepString sipCMnn = new GEst.Expression.StepString("CMnn");

        #endregion ' Импликанты ' 

        #region ' Поля ' 


        public GEst.Common.Fields.GuidField MnnMkbLinkID => ((GEst.Common.Fields.GuidField)(this.Fields[aMnnMkbLinkID]));


        /// <summary>
        /// Returns the StringField wrapper, and values are read and assigned through its Value.
        /// </summary>
        public GEst.Common.Fields.StringField Mkb => ((GEst.Common.Fields.StringField)(this.Fields[aMkb]));


        public GEst.Common.Fields.StringField Diagnosis => ((GEst.Common.Fields.StringField)(this.Fields[aDiagnosis]));


        public C_MNN CMnn
        {
            // Yields null when no C_MNN is stored, because a null reference casts without error. A
            // stored object of another type throws InvalidCastException.
            get => ((C_MNN)(this.Fields[pCMnn].Value));
            set => this.Fields[pCMnn].Value = value;
        }

        #endregion ' Поля ' 


        /// <summary>
        /// Получение ссылки на экземпляр MNN_MKB_LINK в текущей области видимости объектов
        /// </summary>
        /// <param name="isNew">При отсутствии искомого объекта создать новый/возбудить исключение</param>
        /// <param name="apartment">Область видимости. Если null, синглетон</param>
        public static MNN_MKB_LINK GetInstance(bool isNew = true, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (MNN_MKB_LINK)GEst.Common.BaseObject.GetInstance(_Entity, isNew) : (MNN_MKB_LINK)apartment.GetInstance(_Entity, isNew);
        /// <summary>
        /// Looks up by primary key, using the Apartment when given and otherwise the global lookup,
        /// and casts the result to this type.
        /// </summary>
        public static MNN_MKB_LINK GetInstance(object primaryKey, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (MNN_MKB_LINK)GEst.Common.BaseObject.GetInstance(_Entity, primaryKey) : (MNN_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
        #endregion ' ==GENERATE INTERFACE METHODS==  ' 
    }
}
