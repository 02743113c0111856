/*
 * Defines a link entity that connects a C_MNN to a GROUPS_OF_DRUGS_CLASSIFICATION and has its own
 * Guid key. Both ends are single associations stored as field Values, read by a cast and written
 * by assignment. The static GetInstance overloads return typed instances through an Apartment when
 * one is given, or through BaseObject otherwise. The KernelGetObject overrides produce objects of
 * this class. The class itself adds no validation or initialisation.
 */
using System;

using GEst;
using GEst.Description;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Common.Collections;
using GEst.Expression;

namespace PHARM.Entities
{
	[Serializable]
	public class C_MNN_FOR_DRUG_CLASSIFICATION_LINK : PHARMDataObject
	{
		#region Attributes
			/// <summary>
			/// The constant is the key into Fields, and the StepString is built from it for use in
			/// paths.
			/// </summary>
			public const string aCMnnForDrugClassificationLinkID = "CMnnForDrugClassificationLinkID";
			public static readonly StepString siaCMnnForDrugClassificationLinkID =
                new StepString(C_MNN_FOR_DRUG_CLASSIFICATION_LINK.aCMnnForDrugClassificationLinkID);

		#endregion Attributes

		#region FiedProperties
			public GuidField CMnnForDrugClassificationLinkID
			{
				get { return (GuidField)(Fields[aCMnnForDrugClassificationLinkID]); }
			}

		#endregion FiedProperties

		#region Associations

			public const string pCMnn = "CMnn";
			public static readonly StepString sipCMnn =
                new StepString(C_MNN_FOR_DRUG_CLASSIFICATION_LINK.pCMnn);
			/// <summary>
			/// Returns null while no C_MNN is assigned; a Value of another type makes the cast
			/// throw.
			/// </summary>
			public C_MNN CMnn
            {
                get { return (C_MNN)Fields[C_MNN_FOR_DRUG_CLASSIFICATION_LINK.pCMnn].Value; }
                set { Fields[C_MNN_FOR_DRUG_CLASSIFICATION_LINK.pCMnn].Value = value; }
            }

			public const string pGroupsOfDrugsClassification = "GroupsOfDrugsClassification";
			public static readonly StepString sipGroupsOfDrugsClassification =
                new StepString(C_MNN_FOR_DRUG_CLASSIFICATION_LINK.pGroupsOfDrugsClassification);
			/// <summary>
			/// Holds the classification group on the other end of the link; the setter does not
			/// check whether CMnn is also set.
			/// </summary>
			public GROUPS_OF_DRUGS_CLASSIFICATION GroupsOfDrugsClassification
            {
                get { return (GROUPS_OF_DRUGS_CLASSIFICATION)Fields[C_MNN_FOR_DRUG_CLASSIFICATION_LINK.pGroupsOfDrugsClassification].Value; }
                set { Fields[C_MNN_FOR_DRUG_CLASSIFICATION_LINK.pGroupsOfDrugsClassification].Value = value; }
            }

		#endregion Associations

    #region Static (local cache manage)

        public const string ObjectDescription = "Связь МНН с классификатором ЛС";
        public const string _Entity = "PHARM.C_MNN_FOR_DRUG_CLASSIFICATION_LINK";

        /// <summary>
        /// isNew defaults to true; when apartment is null, the shared BaseObject.GetInstance is
        /// used instead of the apartment.
        /// </summary>
        public static C_MNN_FOR_DRUG_CLASSIFICATION_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((C_MNN_FOR_DRUG_CLASSIFICATION_LINK)(BaseObject.GetInstance(_Entity, isNew)));

            return ((C_MNN_FOR_DRUG_CLASSIFICATION_LINK)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Uses the same apartment-or-BaseObject routing, but finds the object by primary key.
        /// </summary>
        public static C_MNN_FOR_DRUG_CLASSIFICATION_LINK GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            if (apartment == null)
                return ((C_MNN_FOR_DRUG_CLASSIFICATION_LINK)(BaseObject.GetInstance(_Entity, primaryKey)));

            return ((C_MNN_FOR_DRUG_CLASSIFICATION_LINK)(apartment.GetInstance(_Entity, primaryKey)));
        }

    #endregion Static

        #region Constructors

        public C_MNN_FOR_DRUG_CLASSIFICATION_LINK()
            : base(_Entity)
        {}

        protected C_MNN_FOR_DRUG_CLASSIFICATION_LINK(string DataName)
            : base(DataName)
        {}

        /// <summary>
        /// Protected constructor taking a description, an apartment and a key; the first
        /// KernelGetObject override calls it.
        /// </summary>
        protected C_MNN_FOR_DRUG_CLASSIFICATION_LINK(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {}

        protected C_MNN_FOR_DRUG_CLASSIFICATION_LINK(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {}
        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new C_MNN_FOR_DRUG_CLASSIFICATION_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a new instance that carries this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new C_MNN_FOR_DRUG_CLASSIFICATION_LINK(DataName);
        }

        #endregion Constructors
	}
}
