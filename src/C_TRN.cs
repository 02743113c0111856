/*
 * Defines the trade-name product entity as a typed wrapper over a generic field collection: every
 * property looks up the inherited Fields collection by one of the name constants declared here and
 * casts the result to the expected field or entity type. Scalar values come back as field objects,
 * references to other entities are read and written through each field's Value, and related
 * records are exposed as child lists. Instances come from the two static GetInstance overloads,
 * which hand the entity name either to the shared lookup or to a given Apartment. The
 * KernelGetObject overrides build each object as a C_TRN. Initialize sets the default flags on a
 * new object.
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
    /// Номенклатура ПРОДУКЦИИ ТОРГОВЫХ НАИМЕНОВАНИЙ ЛС
    /// </summary>
    [Serializable()]
    public class C_TRN : PHARMDataObject
    {
        #region Поля

        /// <summary>
        /// Names prefixed a back the scalar field accessors, ch the choice field, p the entity
        /// references and c the child lists further down. Each string is the key the accessors pass
        /// to Fields, so it has to match the field name in the entity description exactly; a typo
        /// compiles but fails the first time that property is accessed.
        /// </summary>
        public const string aCTrnID = "CTrnID";
        public const string aOtherID = "OtherID";
        public const string aNameRus = "NameRus";
        public const string aNameEng = "NameEng";
        public const string aActive = "Active";
        public const string aIsDrug = "IsDrug";
        public const string chProductType = "ProductType";
        public const string aCharacteristic = "Characteristic";
        public const string aPharmacologyAction = "PharmacologyAction";
        public const string aPractice = "Practice";
        public const string aContraindications = "Contraindications";
        public const string aRestrictions = "Restrictions";
        public const string aUseOfPregnancy = "UseOfPregnancy";
        public const string aSideEffects = "SideEffects";
        public const string aInteraction = "Interaction";
        public const string aOverdose = "Overdose";
        public const string aInjectionMethod = "InjectionMethod";
        public const string aCaution = "Caution";
        public const string aComposition = "Composition";
        public const string aPharmDescription = "PharmDescription";
        public const string aPharmacodynamics = "Pharmacodynamics";
        public const string aIndications = "Indications";
        public const string aExpirationDate = "ExpirationDate";
        public const string aMNNName = "MNNName";
        public const string aManufacturer = "Manufacturer";
        public const string aNameLatR = "NameLatR";
        public const string aFedCode = "FedCode";
        public const string aRegCode = "RegCode";
        /// <summary>
        /// These reference fields hold other entity objects rather than plain values. Their
        /// properties below cast Fields[name].Value to C_MNN and the EHR_RUS_ types, so a stored
        /// object of any other type makes the getter throw InvalidCastException.
        /// </summary>
        public const string pCMnn = "CMnn";
        public const string pAtc = "Atc";
        public const string pEhrRusP08TSH954N = "EhrRusP08TSH954N";
        public const string pEhrRus575VSF88OG = "EhrRus575VSF88OG";
        public const string pEhrRusClp14fvirj = "EhrRusClp14fvirj";
        /// <summary>
        /// Child-list names. The matching properties return the ChildList field itself and have no
        /// setter, so callers work on that list rather than replace it.
        /// </summary>
        public const string cTrnMkbLinks = "TrnMkbLinks";
        public const string cTrnPharmGroupLinks = "TrnPharmGroupLinks";
        public const string cContraindicationss = "Contraindicationss";
        public const string cIndicationss = "Indicationss";
        public const string cDrugInteractions = "DrugInteractions";
        public const string cCTrnForDrugClassificationLinks = "CTrnForDrugClassificationLinks";
        public const string ObjectDescription = "Торговое наименование препарата";
        /// <summary>
        /// Entity name passed by the public constructor and by both GetInstance overloads, so
        /// changing it changes which entity every one of them asks for.
        /// </summary>
        public const string _Entity = "PHARM.C_TRN";

        /// <summary>
        /// Поля регистра
        /// </summary>
        public static class _ProductType
        {
            /// <summary>
            /// Integer codes for the ProductType choice field, one per product origin listed. The
            /// class itself never compares against them, so they matter only where ProductType is
            /// stored or tested.
            /// </summary>
            public const int _0 = 0;    // Продукция медицинского назначения, выпускаемая в РФ
            public const int _1 = 1;    // Продукция медицинского назначения, выпускаемая за пределами РФ (допущенная к применению)
            public const int _2 = 2;    // Фармацевтическая продукция, выпускаемая в РФ
            public const int _3 = 3;    // Фармацевтическая продукция, выпускаемая за пределами РФ (допущенная к применению)
            public const int _4 = 4;    // Изделие медицинского назначения
            public const int _5 = 5;    // Продукция медицинского назначения, выпускаемая в РФ до ввода в действие ФЗ № 429-ФЗ
        }

        // Декларация выражений для структуры таблицы
        public static readonly StepString siaCTrnID = new StepString(aCTrnID);
        /// <summary>
        /// Like siaCTrnID above, each of these expression objects is built once, at type
        /// initialization, from its name constant, so it carries the same string the property
        /// accessors use.
        /// </summary>
        public static readonly StepString siaOtherID = new StepString(aOtherID);
        public static readonly StepString siaNameRus = new StepString(aNameRus);
        public static readonly StepString siaNameEng = new StepString(aNameEng);
        public static readonly StepString siaActive = new StepString(aActive);
        public static readonly StepString siaIsDrug = new StepString(aIsDrug);
        public static readonly StepString sichProductType = new StepString(chProductType);
        public static readonly StepString siaCharacteristic = new StepString(aCharacteristic);
        public static readonly StepString siaPharmacologyAction = new StepString(aPharmacologyAction);
        public static readonly StepString siaPractice = new StepString(aPractice);
        public static readonly StepString siaContraindications = new StepString(aContraindications);
        public static readonly StepString siaRestrictions = new StepString(aRestrictions);
        public static readonly StepString siaUseOfPregnancy = new StepString(aUseOfPregnancy);
        public static readonly StepString siaSideEffects = new StepString(aSideEffects);
        public static readonly StepString siaInteraction = new StepString(aInteraction);
        public static readonly StepString siaOverdose = new StepString(aOverdose);
        public static readonly StepString siaInjectionMethod = new StepString(aInjectionMethod);
        public static readonly StepString siaCaution = new StepString(aCaution);
        public static readonly StepString siaComposition = new StepString(aComposition);
        public static readonly StepString siaPharmDescription = new StepString(aPharmDescription);
        public static readonly StepString siaPharmacodynamics = new StepString(aPharmacodynamics);
        public static readonly StepString siaIndications = new StepString(aIndications);
        public static readonly StepString siaExpirationDate = new StepString(aExpirationDate);
        public static readonly StepString siaMNNName = new StepString(aMNNName);
        public static readonly StepString siaManufacturer = new StepString(aManufacturer);
        public static readonly StepString siaNameLatR = new StepString(aNameLatR);
        public static readonly StepString siaFedCode = new StepString(aFedCode);
        public static readonly StepString siaRegCode = new StepString(aRegCode);
        public static readonly StepString sipCMnn = new StepString(pCMnn);
        public static readonly StepString sipAtc = new StepString(pAtc);
        public static readonly StepString sipEhrRusP08TSH954N = new StepString(pEhrRusP08TSH954N);
        public static readonly StepString sipEhrRus575VSF88OG = new StepString(pEhrRus575VSF88OG);
        public static readonly StepString sipEhrRusClp14fvirj = new StepString(pEhrRusClp14fvirj);
        public static readonly StepString sicTrnMkbLinks = new StepString(cTrnMkbLinks);
        public static readonly StepString sicTrnPharmGroupLinks = new StepString(cTrnPharmGroupLinks);
        public static readonly StepString sicContraindicationss = new StepString(cContraindicationss);
        public static readonly StepString sicIndicationss = new StepString(cIndicationss);
        public static readonly StepString sicDrugInteractions = new StepString(cDrugInteractions);
        public static readonly StepString sicCTrnForDrugClassificationLinks = new StepString(cCTrnForDrugClassificationLinks);

        #endregion

        #region Конструкторы

        /// <summary>
        /// The parameterless constructor binds the object to _Entity. The protected constructors
        /// let KernelGetObject or a subclass supply the data name, or the description, apartment
        /// and key.
        /// </summary>
        public C_TRN() : base(_Entity) { }
        protected C_TRN(string DataName) : base(DataName) { }
        protected C_TRN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Passes serialized state straight to the base constructor. The type is marked
        /// Serializable, and this is the constructor signature the runtime uses when it
        /// deserializes ISerializable types.
        /// </summary>
        protected C_TRN(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region Scripting
           
        /// <summary>
        /// Each scalar accessor indexes Fields by its constant and casts the result to a specific
        /// field class. It returns the field object, not the value, so reads and writes go through
        /// that object's Value, and a field described with another type makes the cast throw.
        /// </summary>
        public GuidField CTrnID { get { return (GuidField)Fields[aCTrnID]; } }
        public IntField OtherID { get { return (IntField)Fields[aOtherID]; } }
        public StringField NameRus { get { return (StringField)Fields[aNameRus]; } }
        public StringField NameEng { get { return (StringField)Fields[aNameEng]; } }
        public BoolField Active { get { return (BoolField)Fields[aActive]; } }
        public BoolField IsDrug { get { return (BoolField)Fields[aIsDrug]; } }
        public ChoiceField ProductType { get { return (ChoiceField)Fields[chProductType]; } }
        public StringField Characteristic { get { return (StringField)Fields[aCharacteristic]; } }
        public StringField PharmacologyAction { get { return (StringField)Fields[aPharmacologyAction]; } }
        public StringField Practice { get { return (StringField)Fields[aPractice]; } }
        public StringField Contraindications { get { return (StringField)Fields[aContraindications]; } }
        public StringField Restrictions { get { return (StringField)Fields[aRestrictions]; } }
        public StringField UseOfPregnancy { get { return (StringField)Fields[aUseOfPregnancy]; } }
        public StringField SideEffects { get { return (StringField)Fields[aSideEffects]; } }
        public StringField Interaction { get { return (StringField)Fields[aInteraction]; } }
        public StringField Overdose { get { return (StringField)Fields[aOverdose]; } }
        public StringField InjectionMethod { get { return (StringField)Fields[aInjectionMethod]; } }
        public StringField Caution { get { return (StringField)Fields[aCaution]; } }
        public StringField Composition { get { return (StringField)Fields[aComposition]; } }
        public StringField PharmDescription { get { return (StringField)Fields[aPharmDescription]; } }
        public StringField Pharmacodynamics { get { return (StringField)Fields[aPharmacodynamics]; } }
        public StringField Indications { get { return (StringField)Fields[aIndications]; } }
        /// <summary>
        /// ExpirationDate is kept as a StringField, so no date parsing or range check happens at
        /// this level.
        /// </summary>
        public StringField ExpirationDate { get { return (StringField)Fields[aExpirationDate]; } }
        public StringField MNNName { get { return (StringField)Fields[aMNNName]; } }
        public StringField Manufacturer { get { return (StringField)Fields[aManufacturer]; } }
        public StringField NameLatR { get { return (StringField)Fields[aNameLatR]; } }
        public StringField FedCode { get { return (StringField)Fields[aFedCode]; } }
        public StringField RegCode { get { return (StringField)Fields[aRegCode]; } }
        /// <summary>
        /// Reference properties read and write Fields[name].Value directly. A field whose Value is
        /// null yields null from the getter, because casting a null reference never throws.
        /// </summary>
        public C_MNN CMnn { get { return (C_MNN)Fields[pCMnn].Value; } set { Fields[pCMnn].Value = value; } }
        public EHR_RUS_M00002 Atc { get { return (EHR_RUS_M00002)Fields[pAtc].Value; } set { Fields[pAtc].Value = value; } }
        public EHR_RUS_P08TSH954N EhrRusP08TSH954N { get { return (EHR_RUS_P08TSH954N)Fields[pEhrRusP08TSH954N].Value; } set { Fields[pEhrRusP08TSH954N].Value = value; } }
        public EHR_RUS_575VSF88OG EhrRus575VSF88OG { get { return (EHR_RUS_575VSF88OG)Fields[pEhrRus575VSF88OG].Value; } set { Fields[pEhrRus575VSF88OG].Value = value; } }
        public EHR_RUS_CLP14FVIRJ EhrRusClp14fvirj { get { return (EHR_RUS_CLP14FVIRJ)Fields[pEhrRusClp14fvirj].Value; } set { Fields[pEhrRusClp14fvirj].Value = value; } }
        public ChildList TrnMkbLinks { get { return (ChildList)Fields[cTrnMkbLinks]; } }
        public ChildList TrnPharmGroupLinks { get { return (ChildList)Fields[cTrnPharmGroupLinks]; } }
        public ChildList Contraindicationss { get { return (ChildList)Fields[cContraindicationss]; } }
        public ChildList Indicationss { get { return (ChildList)Fields[cIndicationss]; } }
        public ChildList DrugInteractions { get { return (ChildList)Fields[cDrugInteractions]; } }
        public ChildList CTrnForDrugClassificationLinks { get { return (ChildList)Fields[cCTrnForDrugClassificationLinks]; } }

        // GetInstance()
        public static new C_TRN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the base static lookup receives the entity name; with one, that
            // apartment creates or finds the object. For example, GetInstance() calls the base
            // GetInstance("PHARM.C_TRN", true).
            if (apartment == null)
                return (C_TRN)GetInstance(_Entity, isNew);
            else
                return (C_TRN)apartment.GetInstance(_Entity, isNew);
        }

        // GetInstance()
        public static new C_TRN GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Overload by primary key. A call such as GetInstance(true) binds to the bool overload
            // above, because an exact bool match beats conversion to object, so a key that is a
            // bool must be passed typed as object to reach this one.
            if (apartment == null)
                return (C_TRN)GetInstance(_Entity, primaryKey);
            else
                return (C_TRN)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Реализация

        // KernelGetObject()
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory override that builds the object for a given description, apartment and key.
            // If it returned another type, casting objects made through it to C_TRN would throw.
            return new C_TRN(od, apartment, pkValue);
        }

        // KernelGetObject()
        protected override BaseObject KernelGetObject()
        {
            // Passes on the current DataName rather than _Entity, so an object made here keeps
            // whatever name this instance was constructed with, including one supplied through the
            // protected constructor.
            return new C_TRN(DataName);
        }

        #endregion

        #region Инициализация

        // Initialize()
        protected override void Initialize()
        {
            // base.Initialize runs first, so the two defaults below are written after it and are
            // the values a new object ends up with here.
            base.Initialize();

            /// Fields
            Active.Value = true;
            // A new trade name therefore starts active and not flagged as a drug; IsDrug has to be
            // set to true explicitly.
            IsDrug.Value = false;
        }

        #endregion

    }
}
