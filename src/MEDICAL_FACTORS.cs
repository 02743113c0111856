/*
 * Medical factor record with a name, a description, lexem text, a MEDICAL_FACTORS_GROUP reference
 * and a child list named MedicalFactorsParametrss. LexemValue turns the stored lexem text into an
 * ILexem through XmlHRSerializer and keeps the result in two private fields until the text
 * changes. For styling, GetRequiredAttributes asks for the child list in a StyleContext, and
 * GetStyle reads that list's count to choose a colour.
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
	#region MEDICAL_FACTORS

	/// <summary>
	/// Медицинские факторы
	/// </summary>
	[Serializable]
	public class MEDICAL_FACTORS : PHARMDataObject
	{
        #region Constants

		public const string aMedicalFactorsID = "MedicalFactorsID";
		public const string aName = "Name";
		public const string aDescr = "Descr";
		/// <summary>
		/// Holds the serialized lexem text that LexemValue parses on demand.
		/// </summary>
		public const string aLexem = "Lexem";
		public const string pMedicalFactorsGroup = "MedicalFactorsGroup";
		public const string cMedicalFactorsParametrss = "MedicalFactorsParametrss";

		public const string ObjectDescription = "Медицинские факторы";
		public const string _Entity = "PHARM.MEDICAL_FACTORS";
		#endregion

        #region Constructors

		public MEDICAL_FACTORS() : base("PHARM.MEDICAL_FACTORS") 
		{
		}

		protected MEDICAL_FACTORS(string DataName) : base(DataName) 
		{
		}

		protected MEDICAL_FACTORS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}

		protected MEDICAL_FACTORS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}


		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue) 
		{
			return new MEDICAL_FACTORS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() 
		{
			return new MEDICAL_FACTORS(DataName);
		}

		#endregion

        #region Properties

		public GuidField MedicalFactorsID
		{
			get
			{
				return ((GuidField)(Fields[aMedicalFactorsID]));
			}
		}

		public StringField Name
		{
			get
			{
				return ((StringField)(Fields[aName]));
			}
		}

		public StringField Descr
		{
			get
			{
				return ((StringField)(Fields[aDescr]));
			}
		}

		public StringField Lexem
		{
			get
			{
				return ((StringField)(Fields[aLexem]));
			}
		}

		public MEDICAL_FACTORS_GROUP MedicalFactorsGroup 
		{
			get 
			{
				return (MEDICAL_FACTORS_GROUP) this.Fields[pMedicalFactorsGroup].Value;
			}

			set 
			{
				this.Fields[pMedicalFactorsGroup].Value = value;
			}
		}

		/// <summary>
		/// Returns the ChildList field itself; GetStyle reads its Count to decide the colour.
		/// </summary>
		public ChildList MedicalFactorsParametrss
		{
			get
			{
				return ((ChildList)(Fields[cMedicalFactorsParametrss]));
			}
		}

		#endregion

        #region GetInstance

		public static MEDICAL_FACTORS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MEDICAL_FACTORS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (MEDICAL_FACTORS)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAL_FACTORS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MEDICAL_FACTORS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MEDICAL_FACTORS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		public readonly static StepString siaMedicalFactorsID = new StepString(aMedicalFactorsID);
		public readonly static StepString siaName = new StepString(aName);
		public readonly static StepString siaDescr = new StepString(aDescr);
		public readonly static StepString siaLexem = new StepString(aLexem);
		public readonly static StepString sipMedicalFactorsGroup = new StepString(pMedicalFactorsGroup);
		public readonly static StepString sicMedicalFactorsParametrss = new StepString(cMedicalFactorsParametrss);

        /// <summary>
        /// Last parsed object; it is only reused while lexemText equals the current Lexem value.
        /// </summary>
        private ILexem lexem = null;
        /// <summary>
        /// Lexem text that lexem was parsed from.
        /// </summary>
        private string lexemText = null;
        /// <summary>
        /// Returns null while the Lexem text is empty. Otherwise XmlHRSerializer parses the text
        /// once and later reads reuse that object until the text changes. A parsed object that is
        /// not an ILexem throws InvalidCastException.
        /// </summary>
        public ILexem LexemValue
        {
            get 
            {
                if (Lexem.IsEmpty) 
                    return null;

                // The comparison is by string value, so assigning Lexem a new but equal string
                // keeps the cached object.
                if (lexem == null || lexemText != Lexem.Value)
                {
                    // The cast runs before lexemText is updated, so if parsing or the cast throws,
                    // both cache fields keep their previous values and the next read tries again.
                    lexem = (ILexem)GEst.Expression.XmlHRSerializer.ReadString(Lexem.Value);
                    lexemText = Lexem.Value;
                }

                return lexem;
            }
        }


        /// <summary>
        /// Requests the child list only in a StyleContext, because GetStyle needs its count; other
        /// contexts return the base paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(GEst.RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            if (context is GEst.StyleContext)
                paths.Add(new Path(sicMedicalFactorsParametrss));

            return paths;
        }

        public override string GetStyle(string styleType, string context)
        {
            // The && test checks the style type first, so the child list is only counted for
            // COLOR_TYPE. Any other style type, or an empty list, falls through to the base.
            if (styleType == "COLOR_TYPE" && MedicalFactorsParametrss.Count > 0)
                return "GREEN";

            return base.GetStyle(styleType, context);
        }
    }
	#endregion

}
