/*
 * Defines a serializable data object, built on PHARMDataObject, that pairs a MEDICAMENT_PRODUCER
 * with a COUNTRY and carries a GUID key. The values live in the inherited Fields collection and
 * are looked up by the string key constants declared here; the typed properties only cast what
 * that lookup returns. Objects are obtained through the static GetInstance overloads. These
 * overloads pass the _Entity name either to the global BaseObject lookup or to a given Apartment.
 */
using System;

namespace PHARM.Entities
{
    [Serializable]
    #region ' DataDescription 20150630091404 '
    #region ' $PHARM.MEDICAMENT_PRODUCER_COUNTRY_LINK@PHARM.BaseData@GEstXml '
    /* ----------------------------------------------
        $PHARM.MEDICAMENT_PRODUCER_COUNTRY_LINK@PHARM.BaseData@GEstXml
        Связь производителя и страны
        PHARM
       ---------------------------------------------- */
    #endregion ' $PHARM.MEDICAMENT_PRODUCER_COUNTRY_LINK@PHARM.BaseData@GEstXml '
    #endregion ' DataDescription 20150630091404 '
    public class MEDICAMENT_PRODUCER_COUNTRY_LINK : PHARMDataObject
    {
        #region ' $PHARM.MEDICAMENT_PRODUCER_COUNTRY_LINK@PHARM.BaseData@GEstXml '
        /* ----------------------------------------------
        $PHARM.MEDICAMENT_PRODUCER_COUNTRY_LINK@PHARM.BaseData@GEstXml
        Связь производителя и страны
        PHARM
        ---------------------------------------------- */
        #endregion ' $PHARM.MEDICAMENT_PRODUCER_COUNTRY_LINK@PHARM.BaseData@GEstXml '
        public const string aMedicamentProducerCountryLinkID = "MedicamentProducerCountryLinkID";
        /// <summary>
        /// These are the property keys for the two linked objects. The properties below index
        /// Fields with exactly these strings, so renaming a key changes which entry they read.
        /// </summary>
        public const string pMedicamentProducer = "MedicamentProducer";
        public const string pCountry = "Country";
        #region ' DataDescription 20150630091404 '
        public new const string ObjectDescription = "Связь производителя и страны";
        /// <summary>
        /// _Entity hides the base constant of the same name, and both GetInstance overloads pass it
        /// on. The public constructor repeats its text as a literal rather than referring to it, so
        /// the two must be kept equal.
        /// </summary>
        public new const string _Entity = "PHARM.MEDICAMENT_PRODUCER_COUNTRY_LINK";
        #endregion ' DataDescription 20150630091404 '

        #region ' ==GENERATE INTERFACE METHODS==  ' 
        public MEDICAMENT_PRODUCER_COUNTRY_LINK() : base("PHARM.MEDICAMENT_PRODUCER_COUNTRY_LINK") {}
        protected MEDICAMENT_PRODUCER_COUNTRY_LINK(string DataName) : base(DataName) {}
        protected MEDICAMENT_PRODUCER_COUNTRY_LINK(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// This is the constructor for serialization data, which [Serializable] objects of this
        /// kind use. It hands everything to the base unchanged.
        /// </summary>
        protected MEDICAMENT_PRODUCER_COUNTRY_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// These factory overrides let code that holds only a BaseObject create a fresh object of
        /// this concrete type. The new object is either bound to a description, apartment and key,
        /// or carries over only DataName.
        /// </summary>
        protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) => new MEDICAMENT_PRODUCER_COUNTRY_LINK(od, apartment, pkValue);
        protected override GEst.Common.BaseObject KernelGetObject() => new MEDICAMENT_PRODUCER_COUNTRY_LINK(this.DataName);
        #region ' Импликанты ' 


        /// <summary>
        /// These hold the same text as the key constants above, so renaming a field means updating
        /// both.
        /// </summary>
        public static readonly GEst.Expression.StepString siaMedicamentProducerCountryLinkID = new GEst.Expression.StepString("MedicamentProducerCountryLinkID");
        public static readonly GEst.Expression.StepString sipMedicamentProducer = new GEst.Expression.StepString("MedicamentProducer");
        public static readonly GEst.Expression.StepString sipCountry = new GEst.Expression.StepString("Country");

        #endregion ' Импликанты ' 

        #region ' Поля ' 


        /// <summary>
        /// Returns the GuidField object itself rather than its value, so callers read and write
        /// through its Value.
        /// </summary>
        public GEst.Common.Fields.GuidField MedicamentProducerCountryLinkID => ((GEst.Common.Fields.GuidField)(this.Fields[aMedicamentProducerCountryLinkID]));


        public MEDICAMENT_PRODUCER MedicamentProducer
        {
            // A null stored value yields null, because a null reference casts without error. A
            // value of any other type throws InvalidCastException.
            get => ((MEDICAMENT_PRODUCER)(this.Fields[pMedicamentProducer].Value));
            // The object given is stored as the field value as it is, and null is stored as null.
            set => this.Fields[pMedicamentProducer].Value = value;
        }


        public COUNTRY Country
        {
            get => ((COUNTRY)(this.Fields[pCountry].Value));
            set => this.Fields[pCountry].Value = value;
        }

        #endregion ' Поля ' 


        /// <summary>
        /// Получение ссылки на экземпляр MEDICAMENT_PRODUCER_COUNTRY_LINK в текущей области видимости объектов
        /// </summary>
        /// <param name="isNew">При отсутствии искомого объекта создать новый/возбудить исключение</param>
        /// <param name="apartment">Область видимости. Если null, синглетон</param>
        public static MEDICAMENT_PRODUCER_COUNTRY_LINK GetInstance(bool isNew = true, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (MEDICAMENT_PRODUCER_COUNTRY_LINK)GEst.Common.BaseObject.GetInstance(_Entity, isNew) : (MEDICAMENT_PRODUCER_COUNTRY_LINK)apartment.GetInstance(_Entity, isNew);
        /// <summary>
        /// Looks up by primary key instead of the create-or-fail flag. The result is cast, so an
        /// object of another type registered under this entity name would throw
        /// InvalidCastException.
        /// </summary>
        public static MEDICAMENT_PRODUCER_COUNTRY_LINK GetInstance(object primaryKey, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (MEDICAMENT_PRODUCER_COUNTRY_LINK)GEst.Common.BaseObject.GetInstance(_Entity, primaryKey) : (MEDICAMENT_PRODUCER_COUNTRY_LINK)apartment.GetInstance(_Entity, primaryKey);
        #endregion ' ==GENERATE INTERFACE METHODS==  ' 
    }
}
