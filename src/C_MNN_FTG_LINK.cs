/*
 * Defines a link entity that joins a C_MNN to an EHR_RUS_3BA39V4RDC record and is identified by
 * the Guid field CMnnFtgLinkID. Both ends are single associations kept as field Values. Typed
 * instances come from GetInstance, through an Apartment or BaseObject, and from the
 * KernelGetObject overrides.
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
	public class C_MNN_FTG_LINK : PHARMDataObject
	{
		#region Attributes
			public const string aCMnnFtgLinkID = "CMnnFtgLinkID";
			public static readonly StepString siaCMnnFtgLinkID =
                new StepString(C_MNN_FTG_LINK.aCMnnFtgLinkID);

		#endregion Attributes

		#region FiedProperties
			/// <summary>
			/// Throws InvalidCastException if the stored field is not a GuidField.
			/// </summary>
			public GuidField CMnnFtgLinkID
			{
				get { return (GuidField)(Fields[aCMnnFtgLinkID]); }
			}

		#endregion FiedProperties

		#region Associations

			public const string pCMnn = "CMnn";
			public static readonly StepString sipCMnn =
                new StepString(C_MNN_FTG_LINK.pCMnn);
			public C_MNN CMnn
            {
                // Returns null while no C_MNN is assigned; the setter replaces the field Value.
                get { return (C_MNN)Fields[C_MNN_FTG_LINK.pCMnn].Value; }
                set { Fields[C_MNN_FTG_LINK.pCMnn].Value = value; }
            }

			public const string pEhrRus3ba39v4rdc = "EhrRus3ba39v4rdc";
			public static readonly StepString sipEhrRus3ba39v4rdc =
                new StepString(C_MNN_FTG_LINK.pEhrRus3ba39v4rdc);
			/// <summary>
			/// This association works the same way as CMnn, reading and writing the Value keyed by
			/// pEhrRus3ba39v4rdc.
			/// </summary>
			public EHR_RUS_3BA39V4RDC EhrRus3ba39v4rdc
            {
                get { return (EHR_RUS_3BA39V4RDC)Fields[C_MNN_FTG_LINK.pEhrRus3ba39v4rdc].Value; }
                set { Fields[C_MNN_FTG_LINK.pEhrRus3ba39v4rdc].Value = value; }
            }

		#endregion Associations

    #region Static (local cache manage)

        public const string ObjectDescription = "Связка ФТГ с МНН";
        public const string _Entity = "PHARM.C_MNN_FTG_LINK";

        /// <summary>
        /// Routes to BaseObject.GetInstance when apartment is null, otherwise to the apartment,
        /// passing _Entity and isNew.
        /// </summary>
        public static C_MNN_FTG_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((C_MNN_FTG_LINK)(BaseObject.GetInstance(_Entity, isNew)));

            return ((C_MNN_FTG_LINK)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Looks up by primary key with the same routing.
        /// </summary>
        public static C_MNN_FTG_LINK GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            if (apartment == null)
                return ((C_MNN_FTG_LINK)(BaseObject.GetInstance(_Entity, primaryKey)));

            return ((C_MNN_FTG_LINK)(apartment.GetInstance(_Entity, primaryKey)));
        }

    #endregion Static

        #region Constructors

        /// <summary>
        /// The public constructor uses _Entity as the data name.
        /// </summary>
        public C_MNN_FTG_LINK()
            : base(_Entity)
        {}

        protected C_MNN_FTG_LINK(string DataName)
            : base(DataName)
        {}

        protected C_MNN_FTG_LINK(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {}

        protected C_MNN_FTG_LINK(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {}
        
        /// <summary>
        /// Builds the new object through the protected three-argument constructor, so its type is
        /// C_MNN_FTG_LINK.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new C_MNN_FTG_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a new object with the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new C_MNN_FTG_LINK(DataName);
        }

        #endregion Constructors
	}
}
