/*
 * Describes a PHARMDataObject entity that links a BILL_OF_GOODS to an ENUMS value held as
 * PaymentType, with DateBegin and DateEnd date fields. Each attribute or association has a string
 * constant, which keys the inherited Fields collection, and a StepString built from that constant
 * for path expressions. The typed properties cast either the stored field or its Value. The static
 * GetInstance overloads obtain instances through an Apartment when one is passed and through
 * BaseObject otherwise, and the KernelGetObject overrides return new objects of this concrete
 * class.
 */
using System;

using GEst;
using GEst.Description;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Expression;

using VCLib.Entities;

namespace PHARM.Entities
{
	[Serializable]
	public class BILL_OF_GOODS_LINK_PAYMENT_TYPE : PHARMDataObject
	{
		#region Attributes
			/// <summary>
			/// The property below uses the string constant as its key into Fields, and the
			/// StepString is built from the same constant, so changing the constant changes both.
			/// </summary>
			public const string aBillOfGoodsLinkPaymentTypeID = "BillOfGoodsLinkPaymentTypeID";
			public static readonly StepString siaBillOfGoodsLinkPaymentTypeID =
                new StepString(BILL_OF_GOODS_LINK_PAYMENT_TYPE.aBillOfGoodsLinkPaymentTypeID);

			public const string aDateBegin = "DateBegin";
			public static readonly StepString siaDateBegin =
                new StepString(BILL_OF_GOODS_LINK_PAYMENT_TYPE.aDateBegin);

			public const string aDateEnd = "DateEnd";
			public static readonly StepString siaDateEnd =
                new StepString(BILL_OF_GOODS_LINK_PAYMENT_TYPE.aDateEnd);

		#endregion Attributes

		#region FiedProperties
			public GuidField BillOfGoodsLinkPaymentTypeID
			{
				// The explicit cast throws InvalidCastException if the field stored under this key
				// is not a GuidField.
				get { return (GuidField)(Fields[aBillOfGoodsLinkPaymentTypeID]); }
			}

			public DateTimeField DateBegin
			{
				get { return (DateTimeField)(Fields[aDateBegin]); }
			}

			public DateTimeField DateEnd
			{
				get { return (DateTimeField)(Fields[aDateEnd]); }
			}

		#endregion FiedProperties

		#region Associations

			public const string pBillOfGoods = "BillOfGoods";
			public static readonly StepString sipBillOfGoods =
                new StepString(BILL_OF_GOODS_LINK_PAYMENT_TYPE.pBillOfGoods);
			public BILL_OF_GOODS BillOfGoods
            {
                // Returns null while no Value is set; a Value of any other type makes the cast
                // throw.
                get { return (BILL_OF_GOODS)Fields[BILL_OF_GOODS_LINK_PAYMENT_TYPE.pBillOfGoods].Value; }
                set { Fields[BILL_OF_GOODS_LINK_PAYMENT_TYPE.pBillOfGoods].Value = value; }
            }

			public const string pPaymentType = "PaymentType";
			public static readonly StepString sipPaymentType =
                new StepString(BILL_OF_GOODS_LINK_PAYMENT_TYPE.pPaymentType);
			public ENUMS PaymentType
            {
                get { return (ENUMS)Fields[BILL_OF_GOODS_LINK_PAYMENT_TYPE.pPaymentType].Value; }
                set { Fields[BILL_OF_GOODS_LINK_PAYMENT_TYPE.pPaymentType].Value = value; }
            }

		#endregion Associations

    #region Static (local cache manage)

        public const string ObjectDescription = "Связь препарата с источником финансирования";
        public const string _Entity = "PHARM.BILL_OF_GOODS_LINK_PAYMENT_TYPE";

        /// <summary>
        /// When no apartment is given, the static BaseObject.GetInstance resolves the _Entity name;
        /// otherwise the apartment does. isNew defaults to true and is passed through unchanged.
        /// </summary>
        public static BILL_OF_GOODS_LINK_PAYMENT_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((BILL_OF_GOODS_LINK_PAYMENT_TYPE)(BaseObject.GetInstance(_Entity, isNew)));

            return ((BILL_OF_GOODS_LINK_PAYMENT_TYPE)(apartment.GetInstance(_Entity, isNew)));
        }

        public static BILL_OF_GOODS_LINK_PAYMENT_TYPE GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            if (apartment == null)
                return ((BILL_OF_GOODS_LINK_PAYMENT_TYPE)(BaseObject.GetInstance(_Entity, primaryKey)));

            return ((BILL_OF_GOODS_LINK_PAYMENT_TYPE)(apartment.GetInstance(_Entity, primaryKey)));
        }

    #endregion Static

        #region Constructors

        public BILL_OF_GOODS_LINK_PAYMENT_TYPE()
            : base(_Entity)
        {}

        protected BILL_OF_GOODS_LINK_PAYMENT_TYPE(string DataName)
            : base(DataName)
        {}

        protected BILL_OF_GOODS_LINK_PAYMENT_TYPE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {}

        protected BILL_OF_GOODS_LINK_PAYMENT_TYPE(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {}
        
        /// <summary>
        /// Returns a fresh object of this concrete class from the given description, apartment and
        /// key, so callers of the override get this entity type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new BILL_OF_GOODS_LINK_PAYMENT_TYPE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new BILL_OF_GOODS_LINK_PAYMENT_TYPE(DataName);
        }

        #endregion Constructors
	}
}
