/*
 * Exposes a PHARM entity that links a C_TRN record to an EHR_RUS_M00002 record through two pointer
 * fields and has its own Guid key. Its accessors read and write through the inherited Fields
 * collection, and each field name is also held as a StepString. GetInstance sends creation or
 * primary-key lookup to the given apartment or, with none, to the static BaseObject methods. The
 * KernelGetObject overrides return new objects of this type.
 */
using System;
using System.ComponentModel;
using GEst.Common;
using GEst.Description;
using GEst.Common.Fields;
using GEst.Expression;
using EHR.Entities;
using PHARM.Entities;

namespace PHARM.Entities
{
    [Serializable()]
    public class ATC_LINK_C_TRN : PHARMDataObject
    {

		#region Article

		public const string aAtcLinkTrnID = "AtcLinkTrnID";
		public GEst.Common.Fields.GuidField AtcLinkTrnID
		{
			get
			{
				// The cast throws InvalidCastException if the field registered under this key is
				// not a GuidField.
				return (GEst.Common.Fields.GuidField)Fields[aAtcLinkTrnID];
			}
		}

		public static readonly GEst.Expression.StepString siaAtcLinkTrnID = new GEst.Expression.StepString(aAtcLinkTrnID);
		#endregion

		#region Pointer
		public const string pCTrn = "CTrn";
		public C_TRN CTrn
		{
			// A null Value reads back as null, because casting null to a class type succeeds.
			get { return (C_TRN)Fields[pCTrn].Value; }
			set { Fields[pCTrn].Value = value; }
		}

		public static readonly GEst.Expression.StepString sipCTrn = new GEst.Expression.StepString(pCTrn);
		public const string pAtc = "Atc";
		/// <summary>
		/// АТХ-код
		/// </summary>
		public EHR.Entities.EHR_RUS_M00002 Atc
		{
			get { return (EHR.Entities.EHR_RUS_M00002)Fields[pAtc].Value; }
			set { Fields[pAtc].Value = value; }
		}

		public static readonly GEst.Expression.StepString sipAtc = new GEst.Expression.StepString(pAtc);

		#endregion

		#region Constructors
		public ATC_LINK_C_TRN() : base(_Entity)
		{
		}

		protected ATC_LINK_C_TRN(string DataName) : base(DataName)
		{
		}

		protected ATC_LINK_C_TRN(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected ATC_LINK_C_TRN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
		}

		#endregion

		#region Factory methods

		protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue)
		{
			return new ATC_LINK_C_TRN(od, apartment, pkValue);
		}

		protected override GEst.Common.BaseObject KernelGetObject()
		{
			return new ATC_LINK_C_TRN(DataName);
		}

		public static ATC_LINK_C_TRN GetInstance(bool isNew = true, GEst.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ATC_LINK_C_TRN)GEst.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (ATC_LINK_C_TRN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The lookup result is cast to this type, so an object of any other type makes the call
		/// throw InvalidCastException, while a null result passes through as null.
		/// </summary>
		public static ATC_LINK_C_TRN GetInstance(object primaryKey, GEst.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ATC_LINK_C_TRN)GEst.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ATC_LINK_C_TRN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		public const string ObjectDescription = "Связь ТРН и АТХ классификации";
		public const string _Entity = "PHARM.ATC_LINK_C_TRN";

	

	}
}
