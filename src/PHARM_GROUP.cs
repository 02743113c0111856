/*
 * Defines the serializable data object for pharmacological groups on top of PHARMDataObject. It
 * holds a GUID key, a name, a description string and an integer code. Values live in the inherited
 * Fields collection under the key constants below, and the properties cast what the indexer
 * returns. Objects come from the GetInstance overloads, which go either to the global BaseObject
 * lookup or to a given Apartment by entity name.
 */
using System;

namespace PHARM.Entities
{
    [Serializable]
    #region ' DataDescription 20150630081217 '
    #region ' $PHARM.PHARM_GROUP@PHARM.BaseData@GEstXml '
    /* ----------------------------------------------
        $PHARM.PHARM_GROUP@PHARM.BaseData@GEstXml
        Фармакологическая группа
        PHARM
       ---------------------------------------------- */
    #endregion ' $PHARM.PHARM_GROUP@PHARM.BaseData@GEstXml '
    #endregion ' DataDescription 20150630081217 '
    public class PHARM_GROUP : PHARMDataObject
    {
        #region ' $PHARM.PHARM_GROUP@PHARM.BaseData@GEstXml '
        /* ----------------------------------------------
        $PHARM.PHARM_GROUP@PHARM.BaseData@GEstXml
        Фармакологическая группа
        PHARM
        ---------------------------------------------- */
        #endregion ' $PHARM.PHARM_GROUP@PHARM.BaseData@GEstXml '
        public const string aPharmGroupID = "PharmGroupID";
        public const string aName = "Name";
        public const string aDescr = "Descr";
        /// <summary>
        /// The Code key names an integer field in this class, the same as in MEDICATION_FORMS but
        /// unlike PACKAGE_TYPE.
        /// </summary>
        public const string aCode = "Code";
        #region ' DataDescription 20150630081217 '
        public new const string ObjectDescription = "Фармакологическая группа";
        /// <summary>
        /// _Entity hides the base constant and is what GetInstance passes on. The public
        /// constructor repeats its text as a literal.
        /// </summary>
        public new const string _Entity = "PHARM.PHARM_GROUP";
        #endregion ' DataDescription 20150630081217 '

        #region ' ==GENERATE INTERFACE METHODS==  ' 
        public PHARM_GROUP() : base("PHARM.PHARM_GROUP") {}
        protected PHARM_GROUP(string DataName) : base(DataName) {}
        protected PHARM_GROUP(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PHARM_GROUP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// These factory overrides return fresh objects of this concrete type, either bound to
        /// description, apartment and key, or carrying only DataName.
        /// </summary>
        protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) => new PHARM_GROUP(od, apartment, pkValue);
        protected override GEst.Common.BaseObject KernelGetObject() => new PHARM_GROUP(this.DataName);
        #region ' Импликанты ' 


        /// <summary>
        /// These carry the same text as the key constants, and a rename must change both.
        /// </summary>
        public static readonly GEst.Expression.StepString siaPharmGroupID = new GEst.Expression.StepString("PharmGroupID");
        public static readonly GEst.Expression.StepString siaName = new GEst.Expression.StepString("Name");
        public static readonly GEst.Expression.StepString siaDescr = new GEst.Expression.StepString("Descr");
        public static readonly GEst.Expression.StepString siaCode = new GEst.Expression.StepString("Code");

        #endregion ' Импликанты ' 

        #region ' Поля ' 


        /// <summary>
        /// Returns the GuidField wrapper, so callers read and write through its Value.
        /// </summary>
        public GEst.Common.Fields.GuidField PharmGroupID => ((GEst.Common.Fields.GuidField)(this.Fields[aPharmGroupID]));


        public GEst.Common.Fields.StringField Name => ((GEst.Common.Fields.StringField)(this.Fields[aName]));


        public GEst.Common.Fields.StringField Descr => ((GEst.Common.Fields.StringField)(this.Fields[aDescr]));


        /// <summary>
        /// This is an IntField, so Code holds whole numbers only. A code such as "01" stored in
        /// PACKAGE_TYPE's string Code has no exact counterpart here.
        /// </summary>
        public GEst.Common.Fields.IntField Code => ((GEst.Common.Fields.IntField)(this.Fields[aCode]));

        #endregion ' Поля ' 


        /// <summary>
        /// Получение ссылки на экземпляр PHARM_GROUP в текущей области видимости объектов
        /// </summary>
        /// <param name="isNew">При отсутствии искомого объекта создать новый/возбудить исключение</param>
        /// <param name="apartment">Область видимости. Если null, синглетон</param>
        public static PHARM_GROUP GetInstance(bool isNew = true, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (PHARM_GROUP)GEst.Common.BaseObject.GetInstance(_Entity, isNew) : (PHARM_GROUP)apartment.GetInstance(_Entity, isNew);
        /// <summary>
        /// Looks up by primary key, using the Apartment when given and otherwise the global lookup,
        /// and casts the result to PHARM_GROUP.
        /// </summary>
        public static PHARM_GROUP GetInstance(object primaryKey, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (PHARM_GROUP)GEst.Common.BaseObject.GetInstance(_Entity, primaryKey) : (PHARM_GROUP)apartment.GetInstance(_Entity, primaryKey);
        #endregion ' ==GENERATE INTERFACE METHODS==  ' 
    }
}
