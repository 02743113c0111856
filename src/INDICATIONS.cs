/*
 * Links a MEDICAL_FACTORS record to a C_MNN or C_TRN owner and to an EHR_RUS_M00002 reference. It
 * rejects a second indication with the same factor under the same owner. In a validation context,
 * GetRequiredAttributes asks for the factor and for the paths from each owner through its
 * Indicationss list to their factors, which is the data InternalValidate then walks.
 * InternalValidate checks the C_TRN owner when one is set and otherwise falls back to the C_MNN
 * owner.
 */
using System;
using GEst;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;
using EHR.Entities;

namespace PHARM.Entities
{
	#region INDICATIONS

	/// <summary>
	/// Показания
	/// </summary>
	[Serializable]
	public class INDICATIONS : PHARMDataObject
	{
        #region Constants

		/// <summary>
		/// Key is a GuidField; read it through IndicationsID.Value.
		/// </summary>
		public const string aIndicationsID = "IndicationsID";
		public const string pMedicalFactors = "MedicalFactors";
		public const string pCMnn = "CMnn";
		public const string pCTrn = "CTrn";
		public const string pAtc = "Atc";

		public const string ObjectDescription = "Показания";
		public const string _Entity = "PHARM.INDICATIONS";
		#endregion

        #region Constructors

		public INDICATIONS() : base("PHARM.INDICATIONS") 
		{
		}

		protected INDICATIONS(string DataName) : base(DataName) 
		{
		}

		protected INDICATIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}

		protected INDICATIONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}


		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue) 
		{
			return new INDICATIONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() 
		{
			return new INDICATIONS(DataName);
		}

		#endregion

        #region Properties

		public GuidField IndicationsID
		{
			get
			{
				return ((GuidField)(Fields[aIndicationsID]));
			}
		}

		public MEDICAL_FACTORS MedicalFactors 
		{
			get 
			{
				return (MEDICAL_FACTORS) this.Fields[pMedicalFactors].Value;
			}

			set 
			{
				this.Fields[pMedicalFactors].Value = value;
			}
		}

		public C_MNN CMnn 
		{
			get 
			{
				return (C_MNN) this.Fields[pCMnn].Value;
			}

			set 
			{
				this.Fields[pCMnn].Value = value;
			}
		}

		public C_TRN CTrn 
		{
			get 
			{
				return (C_TRN) this.Fields[pCTrn].Value;
			}

			set 
			{
				this.Fields[pCTrn].Value = value;
			}
		}

		/// <summary>
		/// The cast yields null for an empty reference and throws InvalidCastException if the
		/// stored object is another type.
		/// </summary>
		public EHR_RUS_M00002 Atc 
		{
			get 
			{
				return (EHR_RUS_M00002) this.Fields[pAtc].Value;
			}

			set 
			{
				this.Fields[pAtc].Value = value;
			}
		}

		#endregion

        #region GetInstance

		public static INDICATIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (INDICATIONS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (INDICATIONS)apartment.GetInstance(_Entity, isNew);
		}

		public static INDICATIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (INDICATIONS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (INDICATIONS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		public readonly static StepString siaIndicationsID = new StepString(aIndicationsID);
		public readonly static StepString sipMedicalFactors = new StepString(pMedicalFactors);
		public readonly static StepString sipCMnn = new StepString(pCMnn);
		public readonly static StepString sipCTrn = new StepString(pCTrn);
		public readonly static StepString sipAtc = new StepString(pAtc);

        /// <summary>
        /// Adds paths only for a ValidationContext; other contexts get the base set unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                paths.Add(new Path(sipMedicalFactors));

                // Each path goes from the owner to its Indicationss collection and then to each
                // member's MedicalFactors, the same steps the loops in InternalValidate take.
                paths.Add(new Path(sipCMnn, C_MNN.sicIndicationss, sipMedicalFactors));
                paths.Add(new Path(sipCTrn, C_TRN.sicIndicationss, sipMedicalFactors));
            }
                
            return paths;
        }

        /// <summary>
        /// Base checks run first, and any duplicate error is added to the collection they return.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);

            // When both CTrn and CMnn are set, only the CTrn list is searched; the CMnn branch
            // runs only when CTrn is null.
            if (CTrn != null)
            {
                foreach (INDICATIONS indication in CTrn.Indicationss)
                {
                    // Skips this object in its owner's list, compared with static object.Equals,
                    // so an indication is not flagged against itself.
                    if (!INDICATIONS.Equals(indication, this))
                    {
                        // Example: CTrn lists this indication and B, and both point to factor F,
                        // so this indication gets the message on MedicalFactors. Two indications
                        // with no factor also match, because Equals(null, null) is true. Further
                        // duplicates reassign the same entry.
                        if (INDICATIONS.Equals(indication.MedicalFactors, this.MedicalFactors))
                            result[this, sipMedicalFactors] = "Даный фактор уже добавлен!";
                    }
                }
            }
            else if (CMnn != null)
            {
                foreach (INDICATIONS indication in CMnn.Indicationss)
                {
                    if (!INDICATIONS.Equals(indication, this))
                    {
                        if (INDICATIONS.Equals(indication.MedicalFactors, this.MedicalFactors))
                            result[this, sipMedicalFactors] = "Даный фактор уже добавлен!";
                    }
                }
            }

            return result;
        }
	}
	#endregion

}
