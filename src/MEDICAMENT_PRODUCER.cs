/*
 * Producer record holding codes, a name, an address, contacts, an Active flag, a COUNTRY reference
 * and a child list of country links. Values live in the base Fields collection under the constant
 * keys and are reached through typed field accessors. Initialize sets Active to true and Code to 0
 * after the base initialization has run. The GetInstance pair hands out instances either through
 * BaseObject or through a given Apartment.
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
	#region MEDICAMENT_PRODUCER

	/// <summary>
	/// Производитель торгового наименования
	/// </summary>
	[Serializable]
	public class MEDICAMENT_PRODUCER : PHARMDataObject
	{
        #region Constants

		/// <summary>
		/// Constants prefixed a name attributes, p a reference and c a child collection; each is
		/// the key that both the accessor and the matching step string use.
		/// </summary>
		public const string aMedicamentProducerID = "MedicamentProducerID";
		public const string aInn = "Inn";
		public const string aName = "Name";
		public const string aAddress = "Address";
		public const string aActive = "Active";
		public const string aDescr = "Descr";
		public const string aContacts = "Contacts";
		public const string aFedCode = "FedCode";
		public const string aRegCode = "RegCode";
		public const string aCode = "Code";
		public const string pCountry = "Country";
		public const string cMedicamentProducerCountryLinks = "MedicamentProducerCountryLinks";

		public const string ObjectDescription = "Производитель торгового наименования";
		public const string _Entity = "PHARM.MEDICAMENT_PRODUCER";
		#endregion

        #region Constructors

		public MEDICAMENT_PRODUCER() : base("PHARM.MEDICAMENT_PRODUCER") 
		{
		}

		protected MEDICAMENT_PRODUCER(string DataName) : base(DataName) 
		{
		}

		protected MEDICAMENT_PRODUCER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}

		protected MEDICAMENT_PRODUCER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}


		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue) 
		{
			return new MEDICAMENT_PRODUCER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() 
		{
			return new MEDICAMENT_PRODUCER(DataName);
		}

		#endregion

        #region Properties

		public GuidField MedicamentProducerID
		{
			get
			{
				return ((GuidField)(Fields[aMedicamentProducerID]));
			}
		}

		public StringField Inn
		{
			get
			{
				return ((StringField)(Fields[aInn]));
			}
		}

		public StringField Name
		{
			get
			{
				return ((StringField)(Fields[aName]));
			}
		}

		public StringField Address
		{
			get
			{
				return ((StringField)(Fields[aAddress]));
			}
		}

		/// <summary>
		/// Returns the BoolField itself; Initialize sets its Value to true.
		/// </summary>
		public BoolField Active
		{
			get
			{
				return ((BoolField)(Fields[aActive]));
			}
		}

		public StringField Descr
		{
			get
			{
				return ((StringField)(Fields[aDescr]));
			}
		}

		public StringField Contacts
		{
			get
			{
				return ((StringField)(Fields[aContacts]));
			}
		}

		public StringField FedCode
		{
			get
			{
				return ((StringField)(Fields[aFedCode]));
			}
		}

		public StringField RegCode
		{
			get
			{
				return ((StringField)(Fields[aRegCode]));
			}
		}

		/// <summary>
		/// Returns the IntField itself; Initialize sets its Value to 0.
		/// </summary>
		public IntField Code
		{
			get
			{
				return ((IntField)(Fields[aCode]));
			}
		}

		/// <summary>
		/// Casts the stored Value: an empty reference gives null, and an object of another type
		/// throws InvalidCastException.
		/// </summary>
		public COUNTRY Country 
		{
			get 
			{
				return (COUNTRY) this.Fields[pCountry].Value;
			}

			set 
			{
				this.Fields[pCountry].Value = value;
			}
		}

		/// <summary>
		/// Returns the ChildList of country links as the field object itself, separate from the
		/// single Country reference.
		/// </summary>
		public ChildList MedicamentProducerCountryLinks
		{
			get
			{
				return ((ChildList)(Fields[cMedicamentProducerCountryLinks]));
			}
		}

		#endregion

        #region GetInstance

		/// <summary>
		/// Reached by GetInstance() or a bool argument. A null apartment uses the BaseObject
		/// factory; otherwise the given apartment's factory is used.
		/// </summary>
		public static MEDICAMENT_PRODUCER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MEDICAMENT_PRODUCER)BaseObject.GetInstance(_Entity, isNew);
			else
				return (MEDICAMENT_PRODUCER)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAMENT_PRODUCER GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MEDICAMENT_PRODUCER)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MEDICAMENT_PRODUCER)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
        /// <summary>
        /// Calls base.Initialize first and then assigns the two defaults, so these values replace
        /// anything the base set for Active or Code.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            Active.Value = true;
            Code.Value = 0;
        }

		/// <summary>
		/// Step strings built from the same names as the constants, for Path expressions over this
		/// entity's fields, its reference and its child list.
		/// </summary>
		public readonly static StepString siaMedicamentProducerID = new StepString(aMedicamentProducerID);
		public readonly static StepString siaInn = new StepString(aInn);
		public readonly static StepString siaName = new StepString(aName);
		public readonly static StepString siaAddress = new StepString(aAddress);
		public readonly static StepString siaActive = new StepString(aActive);
		public readonly static StepString siaDescr = new StepString(aDescr);
		public readonly static StepString siaContacts = new StepString(aContacts);
		public readonly static StepString siaFedCode = new StepString(aFedCode);
		public readonly static StepString siaRegCode = new StepString(aRegCode);
		public readonly static StepString siaCode = new StepString(aCode);
		public readonly static StepString sipCountry = new StepString(pCountry);
		public readonly static StepString sicMedicamentProducerCountryLinks = new StepString(cMedicamentProducerCountryLinks);
	}
	#endregion

}
