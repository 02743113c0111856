/*
 * Defines the serializable data object for parameters on top of PHARMDataObject. It holds a GUID
 * key, a name, a measure-units string and a child collection. Values live in the inherited Fields
 * collection under the key constants below, and the properties cast what the lookup returns.
 * Objects come from the GetInstance overloads, which use either the global BaseObject lookup or a
 * given Apartment.
 */
using System;

namespace PHARM.Entities
{
    [Serializable]
    #region ' DataDescription 20141202144047 '
    #region ' $PHARM.PARAMETRS@PHARM.BaseData@GEstXml '
    /* ----------------------------------------------
        $PHARM.PARAMETRS@PHARM.BaseData@GEstXml
        Параметры
        PHARM
       ---------------------------------------------- */
    #endregion ' $PHARM.PARAMETRS@PHARM.BaseData@GEstXml '
    #endregion ' DataDescription 20141202144047 '
    public class PARAMETRS : PHARMDataObject
    {
        #region ' $PHARM.PARAMETRS@PHARM.BaseData@GEstXml '
        /* ----------------------------------------------
        $PHARM.PARAMETRS@PHARM.BaseData@GEstXml
        Параметры
        PHARM
        ---------------------------------------------- */
        #endregion ' $PHARM.PARAMETRS@PHARM.BaseData@GEstXml '
        public const string aParametrsID = "ParametrsID";
        public const string aName = "Name";
        public const string aMeasureUnits = "MeasureUnits";
        /// <summary>
        /// The c prefix marks the key of the ChildList below. The key text is used exactly as
        /// spelled, so it must match the field name character for character.
        /// </summary>
        public const string cParametrsCodess = "ParametrsCodess";
        #region ' DataDescription 20141202144047 '
        public new const string ObjectDescription = "Параметры";
        /// <summary>
        /// _Entity hides the base constant and is what GetInstance passes on. The constructor
        /// repeats its text as a literal.
        /// </summary>
        public new const string _Entity = "PHARM.PARAMETRS";
        #endregion ' DataDescription 20141202144047 '

        #region ' ==GENERATE INTERFACE METHODS==  ' 
        public PARAMETRS() : base("PHARM.PARAMETRS") {}
        protected PARAMETRS(string DataName) : base(DataName) {}
        protected PARAMETRS(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PARAMETRS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// These factory overrides return objects of this concrete type for callers working through
        /// BaseObject.
        /// </summary>
        protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue) => new PARAMETRS(od, apartment, pkValue);
        protected override GEst.Common.BaseObject KernelGetObject() => new PARAMETRS(this.DataName);
        #region ' Импликанты ' 


        /// <summary>
        /// These carry the same text as the key constants above, and a rename needs both.
        /// </summary>
        public static readonly GEst.Expression.StepString siaParametrsID = new GEst.Expression.StepString("ParametrsID");
        public static readonly GEst.Expression.StepString siaName = new GEst.Expression.StepString("Name");
        public static readonly GEst.Expression.StepString siaMeasureUnits = new GEst.Expression.StepString("MeasureUnits");
        public static readonly GEst.Expression.StepString sicParametrsCodess = new GEst.Expression.StepString("ParametrsCodess");

        #endregion ' Импликанты ' 

        #region ' Поля ' 


        public GEst.Common.Fields.GuidField ParametrsID => ((GEst.Common.Fields.GuidField)(this.Fields[aParametrsID]));


        public GEst.Common.Fields.StringField Name => ((GEst.Common.Fields.StringField)(this.Fields[aName]));


        public GEst.Common.Fields.StringField MeasureUnits => ((GEst.Common.Fields.StringField)(this.Fields[aMeasureUnits]));


        /// <summary>
        /// Returns the ChildList held under cParametrsCodess. PARAMETRS_CODES points back to a
        /// PARAMETRS through its Parametrs property, but this class itself does not tie the two
        /// together.
        /// </summary>
        public GEst.Common.Collections.ChildList ParametrsCodess => ((GEst.Common.Collections.ChildList)(this.Fields[cParametrsCodess]));

        #endregion ' Поля ' 


        /// <summary>
        /// Получение ссылки на экземпляр PARAMETRS в текущей области видимости объектов
        /// </summary>
        /// <param name="isNew">При отсутствии искомого объекта создать новый/возбудить исключение</param>
        /// <param name="apartment">Область видимости. Если null, синглетон</param>
        public static PARAMETRS GetInstance(bool isNew = true, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (PARAMETRS)GEst.Common.BaseObject.GetInstance(_Entity, isNew) : (PARAMETRS)apartment.GetInstance(_Entity, isNew);
        /// <summary>
        /// Looks up by primary key, using the Apartment when given, and casts the result to
        /// PARAMETRS.
        /// </summary>
        public static PARAMETRS GetInstance(object primaryKey, GEst.Common.Apartment apartment = null) =>
            apartment == null ? (PARAMETRS)GEst.Common.BaseObject.GetInstance(_Entity, primaryKey) : (PARAMETRS)apartment.GetInstance(_Entity, primaryKey);
        #endregion ' ==GENERATE INTERFACE METHODS==  ' 
    }
}
