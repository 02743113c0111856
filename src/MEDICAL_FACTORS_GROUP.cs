/*
 * Group record holding a name and a child list MedicalFactorss, with every value kept in the base
 * Fields collection under the constant keys and instances obtained through the static GetInstance
 * pair.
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
	#region MEDICAL_FACTORS_GROUP

	/// <summary>
	/// Группы медицинских факторов
	/// </summary>
	[Serializable]
	public class MEDICAL_FACTORS_GROUP : PHARMDataObject
	{
        #region Constants

		public const string aMedicalFactorsGroupID = "MedicalFactorsGroupID";
		public const string aName = "Name";
		/// <summary>
		/// The c prefix marks a child collection: its accessor returns a ChildList, and its step
		/// string is sicMedicalFactorss.
		/// </summary>
		public const string cMedicalFactorss = "MedicalFactorss";

		public const string ObjectDescription = "Группы медицинских факторов";
		public const string _Entity = "PHARM.MEDICAL_FACTORS_GROUP";
		#endregion

        #region Constructors

		public MEDICAL_FACTORS_GROUP() : base("PHARM.MEDICAL_FACTORS_GROUP") 
		{
		}

		protected MEDICAL_FACTORS_GROUP(string DataName) : base(DataName) 
		{
		}

		protected MEDICAL_FACTORS_GROUP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}

		protected MEDICAL_FACTORS_GROUP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}


		/// <summary>
		/// Returns this concrete class built from the same description, apartment and key, so the
		/// object is a MEDICAL_FACTORS_GROUP and not a base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue) 
		{
			return new MEDICAL_FACTORS_GROUP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() 
		{
			return new MEDICAL_FACTORS_GROUP(DataName);
		}

		#endregion

        #region Properties

		public GuidField MedicalFactorsGroupID
		{
			get
			{
				return ((GuidField)(Fields[aMedicalFactorsGroupID]));
			}
		}

		public StringField Name
		{
			get
			{
				return ((StringField)(Fields[aName]));
			}
		}

		/// <summary>
		/// Returns the ChildList field itself, so members are counted or changed through this
		/// object, not through a copy held here.
		/// </summary>
		public ChildList MedicalFactorss
		{
			get
			{
				return ((ChildList)(Fields[cMedicalFactorss]));
			}
		}

		#endregion

        #region GetInstance

		/// <summary>
		/// Reached by GetInstance() or a bool argument. A null apartment uses the BaseObject
		/// factory; otherwise the given apartment's factory is used.
		/// </summary>
		public static MEDICAL_FACTORS_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MEDICAL_FACTORS_GROUP)BaseObject.GetInstance(_Entity, isNew);
			else
				return (MEDICAL_FACTORS_GROUP)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAL_FACTORS_GROUP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MEDICAL_FACTORS_GROUP)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MEDICAL_FACTORS_GROUP)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Step strings built from the same names as the constants, for use in Path expressions
		/// such as the MedicalFactorss child path.
		/// </summary>
		public readonly static StepString siaMedicalFactorsGroupID = new StepString(aMedicalFactorsGroupID);
		public readonly static StepString siaName = new StepString(aName);
		public readonly static StepString sicMedicalFactorss = new StepString(cMedicalFactorss);
	}
	#endregion

}
