/*
 * Parameter record with a name, measure-unit text and a reference to one MEDICAL_FACTORS entry,
 * all stored in the base Fields collection under the constant keys and obtained through the static
 * GetInstance pair.
 */
using System;
using GEst;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;

namespace PHARM.Entities
{
	#region MEDICAL_FACTORS_PARAMETRS

	/// <summary>
	/// Параметры медицинских факторов
	/// </summary>
	[Serializable]
	public class MEDICAL_FACTORS_PARAMETRS : PHARMDataObject
	{
        #region Constants

		public const string aMedicalFactorsParametrsID = "MedicalFactorsParametrsID";
		public const string aName = "Name";
		public const string aMeasureUnits = "MeasureUnits";
		/// <summary>
		/// Reference key: the MedicalFactors property casts this field's Value to MEDICAL_FACTORS.
		/// </summary>
		public const string pMedicalFactors = "MedicalFactors";

		public const string ObjectDescription = "Параметры медицинских факторов";
		public const string _Entity = "PHARM.MEDICAL_FACTORS_PARAMETRS";
		#endregion

        #region Constructors

		public MEDICAL_FACTORS_PARAMETRS() : base("PHARM.MEDICAL_FACTORS_PARAMETRS") 
		{
		}

		protected MEDICAL_FACTORS_PARAMETRS(string DataName) : base(DataName) 
		{
		}

		protected MEDICAL_FACTORS_PARAMETRS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}

		/// <summary>
		/// Deserialization constructor for this [Serializable] type; it only forwards its arguments
		/// to the base.
		/// </summary>
		protected MEDICAL_FACTORS_PARAMETRS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}


		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue) 
		{
			return new MEDICAL_FACTORS_PARAMETRS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() 
		{
			return new MEDICAL_FACTORS_PARAMETRS(DataName);
		}

		#endregion

        #region Properties

		public GuidField MedicalFactorsParametrsID
		{
			get
			{
				return ((GuidField)(Fields[aMedicalFactorsParametrsID]));
			}
		}

		public StringField Name
		{
			get
			{
				return ((StringField)(Fields[aName]));
			}
		}

		public StringField MeasureUnits
		{
			get
			{
				return ((StringField)(Fields[aMeasureUnits]));
			}
		}

		/// <summary>
		/// Null when no factor is set; an object of another type in the field throws
		/// InvalidCastException in the getter.
		/// </summary>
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

		#endregion

        #region GetInstance

		/// <summary>
		/// Reached by GetInstance() or a bool argument. A null apartment uses the BaseObject
		/// factory; otherwise the given apartment's factory is used.
		/// </summary>
		public static MEDICAL_FACTORS_PARAMETRS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MEDICAL_FACTORS_PARAMETRS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (MEDICAL_FACTORS_PARAMETRS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The key is typed as object, so a key stored in an object variable ends up here, while a
		/// bool literal would select the isNew overload.
		/// </summary>
		public static MEDICAL_FACTORS_PARAMETRS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MEDICAL_FACTORS_PARAMETRS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MEDICAL_FACTORS_PARAMETRS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Step strings built from the same names as the constants, so a path expression reads the
		/// same fields as the accessors.
		/// </summary>
		public readonly static StepString siaMedicalFactorsParametrsID = new StepString(aMedicalFactorsParametrsID);
		public readonly static StepString siaName = new StepString(aName);
		public readonly static StepString siaMeasureUnits = new StepString(aMeasureUnits);
		public readonly static StepString sipMedicalFactors = new StepString(pMedicalFactors);
	}
	#endregion

}
