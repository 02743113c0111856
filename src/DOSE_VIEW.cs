/*
 * Defines the dosage-form reference entity: text and integer fields for names and codes, two
 * references to EHR entities, and a ViewType choice field whose codes are listed in _ViewType.
 * Like the other entities here, it is a typed view over the inherited Fields collection and is
 * created or loaded through GetInstance under the "PHARM.DOSE_VIEW" name. It declares no Guid
 * field and no Initialize override, so a new instance carries only what the base sets up.
 */
using System;
using System.Runtime.Serialization;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Common.Collections;
using GEst.Expression;
using EHR.Entities;

namespace PHARM.Entities
{
    /// <summary>
    /// Виды дозировки
    /// </summary>
    [Serializable()]
    public class DOSE_VIEW : PHARMDataObject
    {
        #region Поля

        public const string aName = "Name";
        public const string aCode = "Code";
        public const string aOtherID = "OtherID";
        public const string aFullName = "FullName";
        public const string aFedCode = "FedCode";
        public const string aRegCode = "RegCode";
        /// <summary>
        /// The two p-names are references whose properties cast the stored Value to
        /// EHR_RUS_S0JLHGTLBJ and EHR_RUS_C20006. Each string here must equal the field name in the
        /// description.
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pEhrRusC20006 = "EhrRusC20006";
        public const string chViewType = "ViewType";
        public const string ObjectDescription = "Виды дозировки";
        public const string _Entity = "PHARM.DOSE_VIEW";

        /// <summary>
        /// Поля регистра
        /// </summary>
        public static class _ViewType
        {
            /// <summary>
            /// Codes for ViewType, where 5 marks the form as not set. Nothing in this class assigns
            /// a ViewType, so a new object's value is whatever the base gives it.
            /// </summary>
            public const int _0 = 0;    // таблетки
            public const int _1 = 1;    // раствор для внутривенного введения
            public const int _2 = 2;    // раствор для внутримышечного введения
            public const int _3 = 3;    // суппозитории
            public const int _4 = 4;    // капсулы
            public const int _5 = 5;    // не задано
        }

        // Декларация выражений для структуры таблицы
        public static readonly StepString siaName = new StepString(aName);
        public static readonly StepString siaCode = new StepString(aCode);
        public static readonly StepString siaOtherID = new StepString(aOtherID);
        public static readonly StepString siaFullName = new StepString(aFullName);
        public static readonly StepString siaFedCode = new StepString(aFedCode);
        public static readonly StepString siaRegCode = new StepString(aRegCode);
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
        public static readonly StepString sipEhrRusC20006 = new StepString(pEhrRusC20006);
        public static readonly StepString sichViewType = new StepString(chViewType);

        #endregion

        #region Конструкторы

        public DOSE_VIEW() : base(_Entity) { }
        protected DOSE_VIEW(string DataName) : base(DataName) { }
        protected DOSE_VIEW(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected DOSE_VIEW(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region Scripting
           
        public StringField Name { get { return (StringField)Fields[aName]; } }
        /// <summary>
        /// Code and OtherID are IntFields while FedCode and RegCode are StringFields, so the two
        /// kinds of code are not interchangeable, and FedCode holds text even when it looks
        /// numeric.
        /// </summary>
        public IntField Code { get { return (IntField)Fields[aCode]; } }
        public IntField OtherID { get { return (IntField)Fields[aOtherID]; } }
        public StringField FullName { get { return (StringField)Fields[aFullName]; } }
        public StringField FedCode { get { return (StringField)Fields[aFedCode]; } }
        public StringField RegCode { get { return (StringField)Fields[aRegCode]; } }
        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ { get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; } set { Fields[pEhrRusS0JLHGTLBJ].Value = value; } }
        public EHR_RUS_C20006 EhrRusC20006 { get { return (EHR_RUS_C20006)Fields[pEhrRusC20006].Value; } set { Fields[pEhrRusC20006].Value = value; } }
        public ChoiceField ViewType { get { return (ChoiceField)Fields[chViewType]; } }
        // GetInstance()
        public static new DOSE_VIEW GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment goes to the base lookup and any other to the apartment. With no
            // arguments this asks for a new object, since isNew defaults to true.
            if (apartment == null)
                return (DOSE_VIEW)GetInstance(_Entity, isNew);
            else
                return (DOSE_VIEW)apartment.GetInstance(_Entity, isNew);
        }

        // GetInstance()
        public static new DOSE_VIEW GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key through the same split; the key's type is not checked here.
            if (apartment == null)
                return (DOSE_VIEW)GetInstance(_Entity, primaryKey);
            else
                return (DOSE_VIEW)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Реализация

        // KernelGetObject()
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DOSE_VIEW(od, apartment, pkValue);
        }

        // KernelGetObject()
        protected override BaseObject KernelGetObject()
        {
            // Builds a bare DOSE_VIEW under the current DataName, while the other overload also
            // passes the description, apartment and key.
            return new DOSE_VIEW(DataName);
        }

        #endregion

    }
}
