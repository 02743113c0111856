/*
 * Classification record for drug groups that holds an integer code and a name in the base Fields
 * collection, keyed by aCode and aName, with instances obtained through the static GetInstance
 * pair.
 */
using System;
using GEst;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;

namespace PHARM.Entities
{
	#region GROUPS_OF_DRUGS_CLASSIFICATION

	/// <summary>
	/// Классификация групп препаратов
	/// </summary>
	[Serializable]
	public class GROUPS_OF_DRUGS_CLASSIFICATION : PHARMDataObject
	{
        #region Constants

		public const string aCode = "Code";
		public const string aName = "Name";

		public const string ObjectDescription = "Классификация групп препаратов";
		/// <summary>
		/// Entity name that both GetInstance overloads pass to the factory; it matches the text in
		/// the public constructor.
		/// </summary>
		public const string _Entity = "PHARM.GROUPS_OF_DRUGS_CLASSIFICATION";
		#endregion

        #region Constructors

		public GROUPS_OF_DRUGS_CLASSIFICATION() : base("PHARM.GROUPS_OF_DRUGS_CLASSIFICATION") 
		{
		}

		protected GROUPS_OF_DRUGS_CLASSIFICATION(string DataName) : base(DataName) 
		{
		}

		protected GROUPS_OF_DRUGS_CLASSIFICATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}

		protected GROUPS_OF_DRUGS_CLASSIFICATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}


		/// <summary>
		/// Returns this concrete class built from the same description, apartment and key, so
		/// callers get a GROUPS_OF_DRUGS_CLASSIFICATION rather than a base object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue) 
		{
			return new GROUPS_OF_DRUGS_CLASSIFICATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() 
		{
			return new GROUPS_OF_DRUGS_CLASSIFICATION(DataName);
		}

		#endregion

        #region Properties

		/// <summary>
		/// Code is an IntField, so comparisons and writes go through Code.Value, not through the
		/// property.
		/// </summary>
		public IntField Code
		{
			get
			{
				return ((IntField)(Fields[aCode]));
			}
		}

		public StringField Name
		{
			get
			{
				return ((StringField)(Fields[aName]));
			}
		}

		#endregion

        #region GetInstance

		/// <summary>
		/// A call with no arguments or with a bool lands here. A null apartment uses the BaseObject
		/// factory; otherwise the given apartment's factory is used.
		/// </summary>
		public static GROUPS_OF_DRUGS_CLASSIFICATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (GROUPS_OF_DRUGS_CLASSIFICATION)BaseObject.GetInstance(_Entity, isNew);
			else
				return (GROUPS_OF_DRUGS_CLASSIFICATION)apartment.GetInstance(_Entity, isNew);
		}

		public static GROUPS_OF_DRUGS_CLASSIFICATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (GROUPS_OF_DRUGS_CLASSIFICATION)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (GROUPS_OF_DRUGS_CLASSIFICATION)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Step strings built from the same names as aCode and aName, so a path expression
		/// addresses the same fields as the accessors.
		/// </summary>
		public readonly static StepString siaCode = new StepString(aCode);
		public readonly static StepString siaName = new StepString(aName);
	}
	#endregion

}
