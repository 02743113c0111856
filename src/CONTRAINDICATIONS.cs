/*
 * Models a contraindication entry that ties a MEDICAL_FACTORS record to a C_MNN and/or a C_TRN,
 * with an extra Atc association. Besides the field accessors and the GetInstance and
 * KernelGetObject factories, the class adds validation. GetRequiredAttributes names the paths that
 * count as required in a validation context. InternalValidate walks the entries listed under the
 * C_TRN's Contraindicationss, or under the C_MNN's when no C_TRN is set, and flags this entry when
 * another one carries the same medical factor.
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
	public class CONTRAINDICATIONS : PHARMDataObject
	{
		#region Attributes
			public const string aContraindicationsID = "ContraindicationsID";
			public static readonly StepString siaContraindicationsID =
                new StepString(CONTRAINDICATIONS.aContraindicationsID);

		#endregion Attributes

		#region FiedProperties
			public GuidField ContraindicationsID
			{
				get { return (GuidField)(Fields[aContraindicationsID]); }
			}

		#endregion FiedProperties

		#region Associations

			public const string pMedicalFactors = "MedicalFactors";
			public static readonly StepString sipMedicalFactors =
                new StepString(CONTRAINDICATIONS.pMedicalFactors);
			public MEDICAL_FACTORS MedicalFactors
            {
                get { return (MEDICAL_FACTORS)Fields[CONTRAINDICATIONS.pMedicalFactors].Value; }
                set { Fields[CONTRAINDICATIONS.pMedicalFactors].Value = value; }
            }

			public const string pCMnn = "CMnn";
			public static readonly StepString sipCMnn =
                new StepString(CONTRAINDICATIONS.pCMnn);
			public C_MNN CMnn
            {
                get { return (C_MNN)Fields[CONTRAINDICATIONS.pCMnn].Value; }
                set { Fields[CONTRAINDICATIONS.pCMnn].Value = value; }
            }

			public const string pCTrn = "CTrn";
			public static readonly StepString sipCTrn =
                new StepString(CONTRAINDICATIONS.pCTrn);
			public C_TRN CTrn
            {
                get { return (C_TRN)Fields[CONTRAINDICATIONS.pCTrn].Value; }
                set { Fields[CONTRAINDICATIONS.pCTrn].Value = value; }
            }

			public const string pAtc = "Atc";
			public static readonly StepString sipAtc =
                new StepString(CONTRAINDICATIONS.pAtc);
			/// <summary>
			/// Atc is typed EHR_RUS_M00002 and, unlike MedicalFactors, CMnn and CTrn, it takes part
			/// in neither the required paths nor the duplicate check.
			/// </summary>
			public EHR_RUS_M00002 Atc
            {
                get { return (EHR_RUS_M00002)Fields[CONTRAINDICATIONS.pAtc].Value; }
                set { Fields[CONTRAINDICATIONS.pAtc].Value = value; }
            }

		#endregion Associations

    #region Static (local cache manage)

        public const string ObjectDescription = "Противопоказания";
        public const string _Entity = "PHARM.CONTRAINDICATIONS";

        public static CONTRAINDICATIONS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((CONTRAINDICATIONS)(BaseObject.GetInstance(_Entity, isNew)));

            return ((CONTRAINDICATIONS)(apartment.GetInstance(_Entity, isNew)));
        }

        public static CONTRAINDICATIONS GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            if (apartment == null)
                return ((CONTRAINDICATIONS)(BaseObject.GetInstance(_Entity, primaryKey)));

            return ((CONTRAINDICATIONS)(apartment.GetInstance(_Entity, primaryKey)));
        }

    #endregion Static

        #region Constructors

        public CONTRAINDICATIONS()
            : base(_Entity)
        {}

        protected CONTRAINDICATIONS(string DataName)
            : base(DataName)
        {}

        protected CONTRAINDICATIONS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {}

        protected CONTRAINDICATIONS(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {}
        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CONTRAINDICATIONS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CONTRAINDICATIONS(DataName);
        }

        #endregion Constructors

    #region RequiredAttributes

        /// <summary>
        /// Starts from the base collection and adds three paths only when context is a
        /// ValidationContext; for any other context the base result is returned unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                res.Add(new Path(sipMedicalFactors));
                // This is a multi-step path from CMnn through its Indicationss child list to each
                // indication's MedicalFactors; the next line builds the same path starting from
                // CTrn.
                res.Add(new Path(sipCMnn, C_MNN.sicIndicationss, INDICATIONS.sipMedicalFactors));
                res.Add(new Path(sipCTrn, C_TRN.sicIndicationss, INDICATIONS.sipMedicalFactors));
            }
            return res;
        }
    #endregion RequiredAttributes

    #region Validate

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
            
            // The else binds to this if because the foreach is its single statement. CMnn's list
            // is therefore checked only when CTrn is null, and when both are null no duplicate
            // check runs.
            if(CTrn != null)
                foreach(CONTRAINDICATIONS ci in CTrn.Contraindicationss)
                {
                    // An entry counts as a duplicate when it is a different object from this one
                    // but its MedicalFactors compares equal. Example: CTrn lists this entry and
                    // one other entry, both with the same factor, so the error is set on this
                    // entry.
                    if (! Equals(ci, this)
                        &&
                        Equals(ci.MedicalFactors, MedicalFactors)
                       )
                    {
                        // The error is recorded against this object's MedicalFactors path, not
                        // against the other matching entry.
                        res[this, sipMedicalFactors] = "Даный фактор уже добавлен!";
                    }
                }
            else if (CMnn != null)
                foreach(CONTRAINDICATIONS ci in CMnn.Contraindicationss)
                {
                    if (! Equals(ci, this)
                        &&
                        Equals(ci.MedicalFactors, MedicalFactors)
                       )
                    {
                        res[this, sipMedicalFactors] = "Даный фактор уже добавлен!";
                    }
                }

            // Holds the base errors plus any duplicate-factor error added above.
            return res;
        }

    #endregion Validate
	}
}
