/*
 * Defines the link entity that joins a bill of goods to a dose view. The dosage is given either as
 * the number Val or as the text ValText, along with an order number and an additional symbol.
 * Typed properties read fields by the name constants at the end of the class.
 * GetRequiredAttributes makes validation load Val and ValText, and InternalValidate requires
 * exactly one of the two to be set.
 */
using System;
using System.Runtime.Serialization;
using GEst;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Expression;
using GEst.Description;

namespace PHARM.Entities
{
	#region BILL_OF_GOODS_LINK_DOSE_VIEW
	[Serializable]
	public class BILL_OF_GOODS_LINK_DOSE_VIEW : PHARMDataObject
	{
		/// <summary>
		/// Binds the object to the entity name in _Entity; the protected constructors serve the
		/// KernelGetObject factories and deserialization.
		/// </summary>
		public BILL_OF_GOODS_LINK_DOSE_VIEW() : base(_Entity)
		{
		}

		protected BILL_OF_GOODS_LINK_DOSE_VIEW(string DataName) : base(DataName)
		{
		}

		protected BILL_OF_GOODS_LINK_DOSE_VIEW(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected BILL_OF_GOODS_LINK_DOSE_VIEW(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BILL_OF_GOODS_LINK_DOSE_VIEW(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BILL_OF_GOODS_LINK_DOSE_VIEW(DataName);
		}
	
		#region Fields
		
		public GuidField BillOfGoodsLinkDoseViewID
		{
			get
			{
				return (GuidField)Fields[aBillOfGoodsLinkDoseViewID];
			}
		}

		/// <summary>
		/// Numeric dose value; InternalValidate treats it and ValText as mutually exclusive.
		/// </summary>
		public DecimalField Val
		{
			get
			{
				return (DecimalField)Fields[aVal];
			}
		}

		public IntField OrderNum
		{
			get
			{
				return (IntField)Fields[aOrderNum];
			}
		}

		public StringField AdditionalSymbol
		{
			get
			{
				return (StringField)Fields[aAdditionalSymbol];
			}
		}

		public StringField ValText
		{
			get
			{
				return (StringField)Fields[aValText];
			}
		}

		public DOSE_VIEW DoseView
		{
			get
			{
				return (DOSE_VIEW)Fields[pDoseView].Value;
			}
			set
			{
				Fields[pDoseView].Value = value;
			}
		}

		/// <summary>
		/// The getter casts the field's Value to BILL_OF_GOODS, and the setter replaces the link.
		/// </summary>
		public BILL_OF_GOODS BillOfGoods
		{
			get
			{
				return (BILL_OF_GOODS)Fields[pBillOfGoods].Value;
			}
			set
			{
				Fields[pBillOfGoods].Value = value;
			}
		}
		
		#endregion
		
		#region Methods & Queries

		/// <summary>
		/// Routes through the given apartment when one is passed, otherwise through the static base
		/// lookup; the second overload loads by primary key.
		/// </summary>
		public static BILL_OF_GOODS_LINK_DOSE_VIEW GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (BILL_OF_GOODS_LINK_DOSE_VIEW)GetInstance(_Entity, isNew) : (BILL_OF_GOODS_LINK_DOSE_VIEW)apartment.GetInstance(_Entity, isNew);
		}

		public static BILL_OF_GOODS_LINK_DOSE_VIEW GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (BILL_OF_GOODS_LINK_DOSE_VIEW)GetInstance(_Entity, primaryKey) : (BILL_OF_GOODS_LINK_DOSE_VIEW)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Adds Val and ValText in a validation context because InternalValidate checks both for
		/// null.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pCol = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				pCol.Add(siaVal);
				pCol.Add(siaValText);
			}
			
			return pCol;
		}

		/// <summary>
		/// Exactly one of Val and ValText must be set. When both are null, a required-field error
		/// goes on Val; when both are set, both fields get an error. For example, Val 5 with
		/// ValText null passes.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			{
                if (Val.IsNull && ValText.IsNull)
                {
					errors[this, siaVal] = @"Обязательное поле";
                }
			}
			
			{
				if (!Val.IsNull && !ValText.IsNull)
				{
					errors[this, siaVal] = @"Должно быть указано только значение или текстовое значение!";
					errors[this, siaValText] = @"Должно быть указано только значение или текстовое значение!";
				}
			}

			return errors;
		}

		#endregion

		#region Enum

		#endregion

		#region Constants
		
		#region
		public const string aBillOfGoodsLinkDoseViewID = @"BillOfGoodsLinkDoseViewID";
		public static readonly StepString siaBillOfGoodsLinkDoseViewID = new StepString(aBillOfGoodsLinkDoseViewID);
		#endregion
		
		#region
		public const string aVal = @"Val";
		public static readonly StepString siaVal = new StepString(aVal);
		#endregion
		
		#region
		public const string aOrderNum = @"OrderNum";
		public static readonly StepString siaOrderNum = new StepString(aOrderNum);
		#endregion
		
		#region
		public const string aAdditionalSymbol = @"AdditionalSymbol";
		public static readonly StepString siaAdditionalSymbol = new StepString(aAdditionalSymbol);
		#endregion
		
		#region
		public const string aValText = @"ValText";
		public static readonly StepString siaValText = new StepString(aValText);
		#endregion
		
		#region
		public const string pDoseView = @"DoseView";
		public static readonly StepString sipDoseView = new StepString(pDoseView);
		#endregion
		
		#region
		public const string pBillOfGoods = @"BillOfGoods";
		public static readonly StepString sipBillOfGoods = new StepString(pBillOfGoods);
		#endregion
		
		
		public const string ObjectDescription = @"Связь препарата с дозировками";
		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance overloads.
		/// </summary>
		public const string _Entity = @"PHARM.BILL_OF_GOODS_LINK_DOSE_VIEW";
		#endregion
	}
	#endregion
}
