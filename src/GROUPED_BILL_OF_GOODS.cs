/*
 * Describes a grouped goods-list record whose values live in the base Fields collection, keyed by
 * the string constants declared below. Scalar accessors return the field object itself, so callers
 * read and write through its Value. Reference accessors cast the stored Value to an entity type
 * such as C_MNN or BILL_OF_GOODS. Instances come from the static GetInstance pair, which calls
 * either BaseObject or a given Apartment. The KernelGetObject overrides return this concrete class
 * built from the same arguments they receive.
 */
using System;
using GEst;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;
using VCLib.Entities;

namespace PHARM.Entities
{
	#region GROUPED_BILL_OF_GOODS

	/// <summary>
	/// Сгруппированный список товаров
	/// </summary>
	[Serializable]
	public class GROUPED_BILL_OF_GOODS : PHARMDataObject
	{
        #region Constants

		/// <summary>
		/// Names prefixed a are plain attributes and names prefixed p are references to other
		/// entities. Each value is the key the accessors below pass to Fields, and the sia/sip step
		/// strings are built from the same text, so changing one constant changes both.
		/// </summary>
		public const string aGroupedBillOfGoodsID = "GroupedBillOfGoodsID";
		public const string aDoseView = "DoseView";
		public const string aPackQuantity = "PackQuantity";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aCDisplayName = "CDisplayName";
		public const string pCMnn = "CMnn";
		public const string pCTrn = "CTrn";
		public const string pMedicationForms = "MedicationForms";
		public const string pPaymentType = "PaymentType";
		public const string pBillOfGoods = "BillOfGoods";

		public const string ObjectDescription = "Сгруппированный список товаров";
		/// <summary>
		/// Matches the text the public constructor passes to the base; both GetInstance overloads
		/// name the entity with it.
		/// </summary>
		public const string _Entity = "PHARM.GROUPED_BILL_OF_GOODS";
		#endregion

        #region Constructors

		public GROUPED_BILL_OF_GOODS() : base("PHARM.GROUPED_BILL_OF_GOODS") 
		{
		}

		protected GROUPED_BILL_OF_GOODS(string DataName) : base(DataName) 
		{
		}

		protected GROUPED_BILL_OF_GOODS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}

		/// <summary>
		/// Deserialization constructor for this [Serializable] type; it only forwards
		/// SerializationInfo and StreamingContext to the base.
		/// </summary>
		protected GROUPED_BILL_OF_GOODS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}


		/// <summary>
		/// Builds this class from the same description, apartment and key, so the returned object
		/// is a GROUPED_BILL_OF_GOODS and not a base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue) 
		{
			return new GROUPED_BILL_OF_GOODS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() 
		{
			return new GROUPED_BILL_OF_GOODS(DataName);
		}

		#endregion

        #region Properties

		public StringField GroupedBillOfGoodsID
		{
			get
			{
				return ((StringField)(Fields[aGroupedBillOfGoodsID]));
			}
		}

		public StringField DoseView
		{
			get
			{
				return ((StringField)(Fields[aDoseView]));
			}
		}

		/// <summary>
		/// Returns the IntField itself, not the number; read or set PackQuantity.Value.
		/// </summary>
		public IntField PackQuantity
		{
			get
			{
				return ((IntField)(Fields[aPackQuantity]));
			}
		}

		public DateTimeField DateBegin
		{
			get
			{
				return ((DateTimeField)(Fields[aDateBegin]));
			}
		}

		public DateTimeField DateEnd
		{
			get
			{
				return ((DateTimeField)(Fields[aDateEnd]));
			}
		}

		/// <summary>
		/// The getter casts the stored Value: a null value gives null, and an object of another
		/// type throws InvalidCastException.
		/// </summary>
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

		public MEDICATION_FORMS MedicationForms 
		{
			get 
			{
				return (MEDICATION_FORMS) this.Fields[pMedicationForms].Value;
			}

			set 
			{
				this.Fields[pMedicationForms].Value = value;
			}
		}

		public ENUMS PaymentType 
		{
			get 
			{
				return (ENUMS) this.Fields[pPaymentType].Value;
			}

			set 
			{
				this.Fields[pPaymentType].Value = value;
			}
		}

		public BILL_OF_GOODS BillOfGoods 
		{
			get 
			{
				return (BILL_OF_GOODS) this.Fields[pBillOfGoods].Value;
			}

			set 
			{
				this.Fields[pBillOfGoods].Value = value;
			}
		}

		#endregion

        #region GetInstance

		/// <summary>
		/// GetInstance() and GetInstance(false) resolve to this overload, and a key passed as
		/// object goes to the next one. With a null apartment the static BaseObject factory is
		/// used; otherwise that apartment's own factory is used.
		/// </summary>
		public static GROUPED_BILL_OF_GOODS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (GROUPED_BILL_OF_GOODS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (GROUPED_BILL_OF_GOODS)apartment.GetInstance(_Entity, isNew);
		}

		public static GROUPED_BILL_OF_GOODS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (GROUPED_BILL_OF_GOODS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (GROUPED_BILL_OF_GOODS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Step strings over the same names as the constants, used to build Path expressions such
		/// as the ones INDICATIONS adds for validation.
		/// </summary>
		public readonly static StepString siaGroupedBillOfGoodsID = new StepString(aGroupedBillOfGoodsID);
		public readonly static StepString siaDoseView = new StepString(aDoseView);
		public readonly static StepString siaPackQuantity = new StepString(aPackQuantity);
		public readonly static StepString siaDateBegin = new StepString(aDateBegin);
		public readonly static StepString siaDateEnd = new StepString(aDateEnd);
		public readonly static StepString siaCDisplayName = new StepString(aCDisplayName);
		public readonly static StepString sipCMnn = new StepString(pCMnn);
		public readonly static StepString sipCTrn = new StepString(pCTrn);
		public readonly static StepString sipMedicationForms = new StepString(pMedicationForms);
		public readonly static StepString sipPaymentType = new StepString(pPaymentType);
		public readonly static StepString sipBillOfGoods = new StepString(pBillOfGoods);
		
		/// <summary>
		/// Empty override: it adds nothing to the collection and does not call the base version, so
		/// this entity gets none of the commands the base would define.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, GEst.CommandsRequestType requestType)
		{
		}

	}
	#endregion

}
