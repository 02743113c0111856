/*
 * Defines the serializable data object for package types on top of PHARMDataObject. It holds a
 * GUID key and five string fields: name, code, short name and two further codes. It has no
 * references to other objects. Values sit in the inherited Fields collection under the key
 * constants below, and the properties cast what the indexer returns. The GetInstance overloads
 * obtain objects by entity name from the global BaseObject lookup or from an Apartment.
 */
using System;

namespace PHARM.Entities
{
    [Serializable]
    #region ' DataDescription 20141208100155 '
    #region ' $PHARM.PACKAGE_TYPE@PHARM.BaseData@GEstXml '
    /* ----------------------------------------------
        $PHARM.PACKAGE_TYPE@PHARM.BaseData@GEstXml
        Вид упаковки
        PHARM
       ---------------------------------------------- */
    #endregion ' $PHARM.PACKAGE_TYPE@PHARM.BaseData@GEstXml '
    #endregion ' DataDescription 20141208100155 '
    public class PACKAGE_TYPE : PHARMDataObject
    {
        #region ' $PHARM.PACKAGE_TYPE@PHARM.BaseData@GEstXml '
        /* ----------------------------------------------
        $PHARM.PACKAGE_TYPE@PHARM.BaseData@GEstXml
        Вид упаковки
        PHARM
        ---------------------------------------------- */
        #endregion ' $PHARM.PACKAGE_TYPE@PHARM.BaseData@GEstXml '
        public const string aPackageTypeID = "PackageTypeID";
        public const string aName = "Name";
        /// <summary>
        /// Code is a StringField in this class, so a value such as "01" keeps its leading zero.
        /// This differs from the integer Code of MEDICATION_FORMS and PHARM_GROUP.
        /// </summary>
        public const string aCode = "Code";
        public const string aShortName = "ShortName";
        public const string aFedCode = "FedCode";
        public const string aRegCode = "RegCode";
        #region ' DataDescription 20141208100155 '
        public new const string ObjectDescription = "Вид упаковки";
        /// <summary>
        /// _Entity hides the base constant and is passed on by GetInstance. The public constructor
        /// repeats its text as a literal, so the two must match.
        /// </summary>
        public new const string _Entity = "PHARM.PACKAGE_TYPE";
        #endregion ' DataDescription 20141208100155 '

        #region ' ==GENERATE INTERFACE METHODS==  ' 
        public PACKAGE_TYPE() : base("PHARM.PACKAGE_TYPE") {}
        protected PACKAGE_TYPE(string DataName) : base(DataName) {}
        protected PACKAGE_TYPE(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PACKAGE_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// These factory overrides give callers holding a BaseObject a fresh object of this
        /// concrete type, either bound to description, apartment and key, or carrying only
        /// DataName.
        /// </summary>
        protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) => new PACKAGE_TYPE(od, apartment, pkValue);
        protected override GEst.Common.BaseObject KernelGetObject() => new PACKAGE_TYPE(this.DataName);
        #region ' Импликанты ' 


        /// <summary>
        /// These hold the same text as the key constants, so a renamed field needs both changed.
        /// </summary>
        public static readonly GEst.Expression.StepString siaPackageTypeID = new GEst.Expression.StepString("PackageTypeID");
        public static readonly GEst.Expression.StepString siaName = new GEst.Expression.StepString("Name");
        public static readonly GEst.Expression.StepString siaCode = new GEst.Expression.StepString("Code");
        public static readonly GEst.Expression.StepString siaShortName = new GEst.Expression.StepString("ShortName");
        public static readonly GEst.Expression.StepString siaFedCode = new GEst.Expression.StepString("FedCode");
        public static readonly GEst.Expression.StepString siaRegCode = new GEst.Expression.StepString("RegCode");

        #endregion ' Импликанты ' 

        #region ' Поля ' 


        /// <summary>
        /// Returns the GuidField wrapper itself, so callers go through its Value.
        /// </summary>
        public GEst.Common.Fields.GuidField PackageTypeID => ((GEst.Common.Fields.GuidField)(this.Fields[aPackageTypeID]));


        public GEst.Common.Fields.StringField Name => ((GEst.Common.Fields.StringField)(this.Fields[aName]));


        /// <summary>
        /// Returns the string wrapper for Code, and the cast throws if the stored field is of
        /// another type.
        /// </summary>
        public GEst.Common.Fields.StringField Code => ((GEst.Common.Fields.StringField)(this.Fields[aCode]));


        public GEst.Common.Fields.StringField ShortName => ((GEst.Common.Fields.StringField)(this.Fields[aShortName]));


        public GEst.Common.Fields.StringField FedCode => ((GEst.Common.Fields.StringField)(this.Fields[aFedCode]));


        public GEst.Common.Fields.StringField RegCode => ((GEst.Common.Fields.StringField)(this.Fields[aRegCode]));

        #endregion ' Поля ' 


        /// <summary>
        /// Получение ссылки на экземпляр PACKAGE_TYPE в текущей области видимости объектов
        /// </summary>
        /// <param name="isNew">При отсутствии искомого объекта создать новый/возбудить исключение</param>
        /// <param name="apartment">Область видимости. Если null, синглетон</param>
        public static PACKAGE_TYPE GetInstance(bool isNew = true, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (PACKAGE_TYPE)GEst.Common.BaseObject.GetInstance(_Entity, isNew) : (PACKAGE_TYPE)apartment.GetInstance(_Entity, isNew);
        /// <summary>
        /// Looks up by primary key rather than by the create-or-fail flag, and casts the result to
        /// PACKAGE_TYPE.
        /// </summary>
        public static PACKAGE_TYPE GetInstance(object primaryKey, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (PACKAGE_TYPE)GEst.Common.BaseObject.GetInstance(_Entity, primaryKey) : (PACKAGE_TYPE)apartment.GetInstance(_Entity, primaryKey);
        #endregion ' ==GENERATE INTERFACE METHODS==  ' 
    }
}
