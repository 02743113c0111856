/*
 * Describes the C_MNN entity, a PHARMDataObject holding descriptive text fields, decimal dose
 * values with DOSE_VIEW associations, codes, an Active flag and a UsedIn choice. It also exposes
 * child lists such as Contraindicationss, Indicationss and several link lists. Fields are reached
 * through the inherited Fields collection by string constants, each paired with a StepString for
 * building paths, like the ones CONTRAINDICATIONS uses. Initialize sets Active to true and UsedIn
 * to _UsedIn._0 after base initialisation. GetInstance and the KernelGetObject overrides supply
 * typed instances through BaseObject or an Apartment.
 */
using System;

using GEst;
using GEst.Description;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Expression;


using EHR.Entities;

namespace PHARM.Entities
{
	[Serializable]
	public class C_MNN : PHARMDataObject
	{
		#region Static(Fields)

			/// <summary>
			/// Holds the four integer values 0 to 3 for the UsedIn choice field; Initialize uses _0
			/// as the default.
			/// </summary>
			public static class _UsedIn
			{
                    public const int _0 = 0;
                    public const int _1 = 1;
                    public const int _2 = 2;
                    public const int _3 = 3;
				}

		#endregion Static(Fields)

		#region Attributes
			/// <summary>
			/// OtherID is the only IntField among these attributes and is separate from the Guid
			/// key CMnnID declared next.
			/// </summary>
			public const string aOtherID = "OtherID";
			public static readonly StepString siaOtherID =
                new StepString(C_MNN.aOtherID);

			public const string aCMnnID = "CMnnID";
			public static readonly StepString siaCMnnID =
                new StepString(C_MNN.aCMnnID);

			public const string aNameRus = "NameRus";
			public static readonly StepString siaNameRus =
                new StepString(C_MNN.aNameRus);

			public const string aNameEng = "NameEng";
			public static readonly StepString siaNameEng =
                new StepString(C_MNN.aNameEng);

			/// <summary>
			/// Active is a BoolField that Initialize sets to true.
			/// </summary>
			public const string aActive = "Active";
			public static readonly StepString siaActive =
                new StepString(C_MNN.aActive);

			/// <summary>
			/// The attributes from ChemicalName down to Indications are all backed by StringField,
			/// as their properties below show.
			/// </summary>
			public const string aChemicalName = "ChemicalName";
			public static readonly StepString siaChemicalName =
                new StepString(C_MNN.aChemicalName);

			public const string aBruttoFormula = "BruttoFormula";
			public static readonly StepString siaBruttoFormula =
                new StepString(C_MNN.aBruttoFormula);

			public const string aCharacteristic = "Characteristic";
			public static readonly StepString siaCharacteristic =
                new StepString(C_MNN.aCharacteristic);

			public const string aPharmacology = "Pharmacology";
			public static readonly StepString siaPharmacology =
                new StepString(C_MNN.aPharmacology);

			public const string aPractice = "Practice";
			public static readonly StepString siaPractice =
                new StepString(C_MNN.aPractice);

			/// <summary>
			/// This constant names a text attribute. It is distinct from the Contraindicationss
			/// child list of CONTRAINDICATIONS objects declared under Associations; the two names
			/// differ by one trailing letter.
			/// </summary>
			public const string aContraindications = "Contraindications";
			public static readonly StepString siaContraindications =
                new StepString(C_MNN.aContraindications);

			public const string aRestrictions = "Restrictions";
			public static readonly StepString siaRestrictions =
                new StepString(C_MNN.aRestrictions);

			public const string aUseOfPregnancy = "UseOfPregnancy";
			public static readonly StepString siaUseOfPregnancy =
                new StepString(C_MNN.aUseOfPregnancy);

			public const string aSideEffects = "SideEffects";
			public static readonly StepString siaSideEffects =
                new StepString(C_MNN.aSideEffects);

			public const string aInteraction = "Interaction";
			public static readonly StepString siaInteraction =
                new StepString(C_MNN.aInteraction);

			public const string aInjectionMethod = "InjectionMethod";
			public static readonly StepString siaInjectionMethod =
                new StepString(C_MNN.aInjectionMethod);

			public const string aCaution = "Caution";
			public static readonly StepString siaCaution =
                new StepString(C_MNN.aCaution);

			public const string aOverdose = "Overdose";
			public static readonly StepString siaOverdose =
                new StepString(C_MNN.aOverdose);

			public const string aCASCode = "CASCode";
			public static readonly StepString siaCASCode =
                new StepString(C_MNN.aCASCode);

			/// <summary>
			/// Indications here is a text attribute; the child list of indication objects is
			/// Indicationss, which the CONTRAINDICATIONS required paths go through.
			/// </summary>
			public const string aIndications = "Indications";
			public static readonly StepString siaIndications =
                new StepString(C_MNN.aIndications);

			/// <summary>
			/// SingleDose and MaxDose are DecimalField values; their DOSE_VIEW objects are stored
			/// separately as the SingleDoseView and MaxDoseView associations.
			/// </summary>
			public const string aSingleDose = "SingleDose";
			public static readonly StepString siaSingleDose =
                new StepString(C_MNN.aSingleDose);

			public const string aMaxDose = "MaxDose";
			public static readonly StepString siaMaxDose =
                new StepString(C_MNN.aMaxDose);

			public const string aNameLatR = "NameLatR";
			public static readonly StepString siaNameLatR =
                new StepString(C_MNN.aNameLatR);

			/// <summary>
			/// FedCode and RegCode are plain string codes kept alongside CASCode.
			/// </summary>
			public const string aFedCode = "FedCode";
			public static readonly StepString siaFedCode =
                new StepString(C_MNN.aFedCode);

			public const string aRegCode = "RegCode";
			public static readonly StepString siaRegCode =
                new StepString(C_MNN.aRegCode);

			/// <summary>
			/// The ch prefix marks the choice attribute, unlike the a prefix on the others; the
			/// same constant keys the ChoiceField returned by UsedIn.
			/// </summary>
			public const string chUsedIn = "UsedIn";
			public static readonly StepString sichUsedIn =
                new StepString(C_MNN.chUsedIn);

		#endregion Attributes

		#region FiedProperties
			public IntField OtherID
			{
				// The cast throws if the field under this key is not an IntField; the same applies
				// to each typed accessor in this region.
				get { return (IntField)(Fields[aOtherID]); }
			}

			public GuidField CMnnID
			{
				get { return (GuidField)(Fields[aCMnnID]); }
			}

			public StringField NameRus
			{
				get { return (StringField)(Fields[aNameRus]); }
			}

			public StringField NameEng
			{
				get { return (StringField)(Fields[aNameEng]); }
			}

			public BoolField Active
			{
				get { return (BoolField)(Fields[aActive]); }
			}

			public StringField ChemicalName
			{
				get { return (StringField)(Fields[aChemicalName]); }
			}

			public StringField BruttoFormula
			{
				get { return (StringField)(Fields[aBruttoFormula]); }
			}

			public StringField Characteristic
			{
				get { return (StringField)(Fields[aCharacteristic]); }
			}

			public StringField Pharmacology
			{
				get { return (StringField)(Fields[aPharmacology]); }
			}

			public StringField Practice
			{
				get { return (StringField)(Fields[aPractice]); }
			}

			public StringField Contraindications
			{
				get { return (StringField)(Fields[aContraindications]); }
			}

			public StringField Restrictions
			{
				get { return (StringField)(Fields[aRestrictions]); }
			}

			public StringField UseOfPregnancy
			{
				get { return (StringField)(Fields[aUseOfPregnancy]); }
			}

			public StringField SideEffects
			{
				get { return (StringField)(Fields[aSideEffects]); }
			}

			public StringField Interaction
			{
				get { return (StringField)(Fields[aInteraction]); }
			}

			public StringField InjectionMethod
			{
				get { return (StringField)(Fields[aInjectionMethod]); }
			}

			public StringField Caution
			{
				get { return (StringField)(Fields[aCaution]); }
			}

			public StringField Overdose
			{
				get { return (StringField)(Fields[aOverdose]); }
			}

			public StringField CASCode
			{
				get { return (StringField)(Fields[aCASCode]); }
			}

			public StringField Indications
			{
				get { return (StringField)(Fields[aIndications]); }
			}

			public DecimalField SingleDose
			{
				get { return (DecimalField)(Fields[aSingleDose]); }
			}

			public DecimalField MaxDose
			{
				get { return (DecimalField)(Fields[aMaxDose]); }
			}

			public StringField NameLatR
			{
				get { return (StringField)(Fields[aNameLatR]); }
			}

			public StringField FedCode
			{
				get { return (StringField)(Fields[aFedCode]); }
			}

			public StringField RegCode
			{
				get { return (StringField)(Fields[aRegCode]); }
			}

			public ChoiceField UsedIn
			{
				get { return (ChoiceField)(Fields[chUsedIn]); }
			}

		#endregion FiedProperties

		#region Associations

			public const string pSingleDoseView = "SingleDoseView";
			public static readonly StepString sipSingleDoseView =
                new StepString(C_MNN.pSingleDoseView);
			public DOSE_VIEW SingleDoseView
            {
                // Association getters read the field's Value and cast it, so an unset association
                // returns null; setters replace that Value.
                get { return (DOSE_VIEW)Fields[C_MNN.pSingleDoseView].Value; }
                set { Fields[C_MNN.pSingleDoseView].Value = value; }
            }

			public const string pMaxDoseView = "MaxDoseView";
			public static readonly StepString sipMaxDoseView =
                new StepString(C_MNN.pMaxDoseView);
			public DOSE_VIEW MaxDoseView
            {
                get { return (DOSE_VIEW)Fields[C_MNN.pMaxDoseView].Value; }
                set { Fields[C_MNN.pMaxDoseView].Value = value; }
            }

			public const string pEhrRusDvl105 = "EhrRusDvl105";
			public static readonly StepString sipEhrRusDvl105 =
                new StepString(C_MNN.pEhrRusDvl105);
			/// <summary>
			/// EhrRusDvl105 and EhrRusNsv101 are single associations, read and written the same way
			/// as the dose views.
			/// </summary>
			public EHR_RUS_DVL105 EhrRusDvl105
            {
                get { return (EHR_RUS_DVL105)Fields[C_MNN.pEhrRusDvl105].Value; }
                set { Fields[C_MNN.pEhrRusDvl105].Value = value; }
            }

			public const string pEhrRusNsv101 = "EhrRusNsv101";
			public static readonly StepString sipEhrRusNsv101 =
                new StepString(C_MNN.pEhrRusNsv101);
			public EHR_RUS_NSV101 EhrRusNsv101
            {
                get { return (EHR_RUS_NSV101)Fields[C_MNN.pEhrRusNsv101].Value; }
                set { Fields[C_MNN.pEhrRusNsv101].Value = value; }
            }

			/// <summary>
			/// Child lists are accessed differently from single associations: the field itself is
			/// cast to ChildList, not its Value.
			/// </summary>
			public const string cCMnnForDrugClassificationLinks = "CMnnForDrugClassificationLinks";
			public static readonly StepString sicCMnnForDrugClassificationLinks =
                new StepString(C_MNN.cCMnnForDrugClassificationLinks);
			public ChildList CMnnForDrugClassificationLinks
            {
                get { return (ChildList)Fields[C_MNN.cCMnnForDrugClassificationLinks]; }
            }

			public const string cMnnMkbLinks = "MnnMkbLinks";
			public static readonly StepString sicMnnMkbLinks =
                new StepString(C_MNN.cMnnMkbLinks);
			public ChildList MnnMkbLinks
            {
                get { return (ChildList)Fields[C_MNN.cMnnMkbLinks]; }
            }

			public const string cContraindicationss = "Contraindicationss";
			public static readonly StepString sicContraindicationss =
                new StepString(C_MNN.cContraindicationss);
			/// <summary>
			/// CONTRAINDICATIONS.InternalValidate iterates this list, casting each element to
			/// CONTRAINDICATIONS, to find a repeated medical factor.
			/// </summary>
			public ChildList Contraindicationss
            {
                get { return (ChildList)Fields[C_MNN.cContraindicationss]; }
            }

			public const string cIndicationss = "Indicationss";
			public static readonly StepString sicIndicationss =
                new StepString(C_MNN.cIndicationss);
			/// <summary>
			/// The StepString sicIndicationss appears in the CONTRAINDICATIONS required-attribute
			/// paths, which lead from a C_MNN through this list to each entry's MedicalFactors.
			/// </summary>
			public ChildList Indicationss
            {
                get { return (ChildList)Fields[C_MNN.cIndicationss]; }
            }

			public const string cDrugInteractions = "DrugInteractions";
			public static readonly StepString sicDrugInteractions =
                new StepString(C_MNN.cDrugInteractions);
			/// <summary>
			/// DrugInteractions, like the other child lists here, has no setter, so callers work
			/// with the ChildList object that the field holds.
			/// </summary>
			public ChildList DrugInteractions
            {
                get { return (ChildList)Fields[C_MNN.cDrugInteractions]; }
            }

			public const string cCMnnFtgLinks = "CMnnFtgLinks";
			public static readonly StepString sicCMnnFtgLinks =
                new StepString(C_MNN.cCMnnFtgLinks);
			public ChildList CMnnFtgLinks
            {
                get { return (ChildList)Fields[C_MNN.cCMnnFtgLinks]; }
            }

		#endregion Associations

    #region Static (local cache manage)

        public const string ObjectDescription = "Международное непатентованное наименование (МНН)";
        public const string _Entity = "PHARM.C_MNN";

        /// <summary>
        /// Without an apartment, the shared BaseObject.GetInstance handles the request; otherwise
        /// the apartment does. Both are keyed by the _Entity name.
        /// </summary>
        public static C_MNN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((C_MNN)(BaseObject.GetInstance(_Entity, isNew)));

            return ((C_MNN)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Loads by primary key, choosing between the apartment and BaseObject the same way.
        /// </summary>
        public static C_MNN GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            if (apartment == null)
                return ((C_MNN)(BaseObject.GetInstance(_Entity, primaryKey)));

            return ((C_MNN)(apartment.GetInstance(_Entity, primaryKey)));
        }

    #endregion Static

        #region Constructors

        /// <summary>
        /// The public constructor fixes the data name to _Entity.
        /// </summary>
        public C_MNN()
            : base(_Entity)
        {}

        protected C_MNN(string DataName)
            : base(DataName)
        {}

        protected C_MNN(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {}

        protected C_MNN(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {}
        
        /// <summary>
        /// Returns a new C_MNN built from the given description, apartment and key value.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new C_MNN(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new C_MNN(DataName);
        }

        #endregion Constructors

    #region KernelInitialize
        /// <summary>
        /// base.Initialize runs first, so the two defaults below overwrite anything it set for
        /// these fields.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            
            // New records default to active.
            Active.Value = true;
			
			// UsedIn defaults to the first _UsedIn constant, 0.
			UsedIn.Value = _UsedIn._0;
        }
    #endregion KernelInitialize
	}
}
