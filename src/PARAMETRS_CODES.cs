/*
 * Defines the serializable data object for parameter codes on top of PHARMDataObject. It holds a
 * GUID key, two string codes and a reference to a PARAMETRS object. Values sit in the inherited
 * Fields collection under the key constants below, and the properties cast what the lookup
 * returns. Objects are fetched by entity name through the GetInstance overloads, either from the
 * global BaseObject lookup or from an Apartment.
 */
using System;

namespace PHARM.Entities
{
    [Serializable]
    #region ' DataDescription 20141202144200 '
    #region ' $PHARM.PARAMETRS_CODES@PHARM.BaseData@GEstXml '
    /* ----------------------------------------------
        $PHARM.PARAMETRS_CODES@PHARM.BaseData@GEstXml
        Справочник кодов параметров
        PHARM
       ---------------------------------------------- */
    #endregion ' $PHARM.PARAMETRS_CODES@PHARM.BaseData@GEstXml '
    #endregion ' DataDescription 20141202144200 '
    public class PARAMETRS_CODES : PHARMDataObject
    {
        #region ' $PHARM.PARAMETRS_CODES@PHARM.BaseData@GEstXml '
        /* ----------------------------------------------
        $PHARM.PARAMETRS_CODES@PHARM.BaseData@GEstXml
        Справочник кодов параметров
        PHARM
        ---------------------------------------------- */
        #endregion ' $PHARM.PARAMETRS_CODES@PHARM.BaseData@GEstXml '
        public const string aParametrsCodesID = "ParametrsCodesID";
        public const string aCode = "Code";
        /// <summary>
        /// Code and DictionaryCode are plain strings, and nothing in this class checks their format
        /// or uniqueness.
        /// </summary>
        public const string aDictionaryCode = "DictionaryCode";
        /// <summary>
        /// This is the key of the PARAMETRS reference that the Parametrs property reads and writes.
        /// </summary>
        public const string pParametrs = "Parametrs";
        #region ' DataDescription 20141202144200 '
        public new const string ObjectDescription = "Справочник кодов параметров";
        /// <summary>
        /// _Entity hides the base constant and is what GetInstance passes on. The constructor
        /// repeats the text as a literal, so the two must stay equal.
        /// </summary>
        public new const string _Entity = "PHARM.PARAMETRS_CODES";
        #endregion ' DataDescription 20141202144200 '

        #region ' ==GENERATE INTERFACE METHODS==  ' 
        public PARAMETRS_CODES() : base("PHARM.PARAMETRS_CODES") {}
        protected PARAMETRS_CODES(string DataName) : base(DataName) {}
        protected PARAMETRS_CODES(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PARAMETRS_CODES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// These factory overrides produce objects of this concrete type for callers that hold only
        /// a BaseObject.
        /// </summary>
        protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) => new PARAMETRS_CODES(od, apartment, pkValue);
        protected override GEst.Common.BaseObject KernelGetObject() => new PARAMETRS_CODES(this.DataName);
        #region ' Импликанты ' 


        /// <summary>
        /// These hold the same text as the key constants, so a renamed field needs both updated.
        /// </summary>
        public static readonly GEst.Expression.StepString siaParametrsCodesID = new GEst.Expression.StepString("ParametrsCodesID");
        public static readonly GEst.Expression.StepString siaCode = new GEst.Expression.StepString("Code");
        public static readonly GEst.Expression.StepString siaDictionaryCode = new GEst.Expression.StepString("DictionaryCode");
        public static readonly GEst.Expression.StepString sipParametrs = new GEst.Expression.StepString("Parametrs");

        #endregion ' Импликанты ' 

        #region ' Поля ' 


        public GEst.Common.Fields.GuidField ParametrsCodesID => ((GEst.Common.Fields.GuidField)(this.Fields[aParametrsCodesID]));


        /// <summary>
        /// Returns the StringField wrapper itself, and values go through its Value.
        /// </summary>
        public GEst.Common.Fields.StringField Code => ((GEst.Common.Fields.StringField)(this.Fields[aCode]));


        public GEst.Common.Fields.StringField DictionaryCode => ((GEst.Common.Fields.StringField)(this.Fields[aDictionaryCode]));


        public PARAMETRS Parametrs
        {
            // Yields null when nothing is stored, since null casts freely. An object of another
            // type throws InvalidCastException.
            get => ((PARAMETRS)(this.Fields[pParametrs].Value));
            set => this.Fields[pParametrs].Value = value;
        }

        #endregion ' Поля ' 


        /// <summary>
        /// Получение ссылки на экземпляр PARAMETRS_CODES в текущей области видимости объектов
        /// </summary>
        /// <param name="isNew">При отсутствии искомого объекта создать новый/возбудить исключение</param>
        /// <param name="apartment">Область видимости. Если null, синглетон</param>
        public static PARAMETRS_CODES GetInstance(bool isNew = true, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (PARAMETRS_CODES)GEst.Common.BaseObject.GetInstance(_Entity, isNew) : (PARAMETRS_CODES)apartment.GetInstance(_Entity, isNew);
        /// <summary>
        /// Looks up by primary key and casts the result to PARAMETRS_CODES, using the Apartment
        /// when one is given.
        /// </summary>
        public static PARAMETRS_CODES GetInstance(object primaryKey, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (PARAMETRS_CODES)GEst.Common.BaseObject.GetInstance(_Entity, primaryKey) : (PARAMETRS_CODES)apartment.GetInstance(_Entity, primaryKey);
        #endregion ' ==GENERATE INTERFACE METHODS==  ' 
    }
}
