/*
 * Exposes a PHARM entity through typed accessors over the inherited Fields collection: a Guid key,
 * Name and Lexem strings, and a link to a BARCODE_TEMPLATE_ATTRIBUTE. Each field name is held both
 * as a string constant and as a StepString built from that same constant. GetInstance goes to the
 * given apartment or, with none, to the static BaseObject lookup. LexemValue parses the Lexem text
 * with XmlHRSerializer and caches the result against the text it came from.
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
    public class ADDITIONAL_BARCODE_ATTRIBUTE : PHARMDataObject
    {

		#region Article

		public const string aAdditionalBarcodeAttributeID = "AdditionalBarcodeAttributeID";
		/// <summary>
		/// Returns the field object itself, not its value, and the cast throws InvalidCastException
		/// if the field registered under this name is not a GuidField.
		/// </summary>
		public GEst.Common.Fields.GuidField AdditionalBarcodeAttributeID
		{
			get
			{
				return (GEst.Common.Fields.GuidField)Fields[aAdditionalBarcodeAttributeID];
			}
		}

		public static readonly GEst.Expression.StepString siaAdditionalBarcodeAttributeID = new GEst.Expression.StepString(aAdditionalBarcodeAttributeID);

		public const string aName = "Name";
		public GEst.Common.Fields.StringField Name
		{
			get
			{
				return (GEst.Common.Fields.StringField)Fields[aName];
			}
		}

		public static readonly GEst.Expression.StepString siaName = new GEst.Expression.StepString(aName);

		public const string aLexem = "Lexem";
		public GEst.Common.Fields.StringField Lexem
		{
			get
			{
				return (GEst.Common.Fields.StringField)Fields[aLexem];
			}
		}

		public static readonly GEst.Expression.StepString siaLexem = new GEst.Expression.StepString(aLexem);
		#endregion

		#region Pointer
		public const string pBarcodeTemplateAttribute = "BarcodeTemplateAttribute";
		/// <summary>
		/// Unlike the article accessors, this reads and writes the field's Value cast to the linked
		/// entity type, and a null Value reads back as null.
		/// </summary>
		public BARCODE_TEMPLATE_ATTRIBUTE BarcodeTemplateAttribute
		{
			get { return (BARCODE_TEMPLATE_ATTRIBUTE)Fields[pBarcodeTemplateAttribute].Value; }
			set { Fields[pBarcodeTemplateAttribute].Value = value; }
		}

		public static readonly GEst.Expression.StepString sipBarcodeTemplateAttribute = new GEst.Expression.StepString(pBarcodeTemplateAttribute);

		#endregion

		#region Constructors
		public ADDITIONAL_BARCODE_ATTRIBUTE() : base(_Entity)
		{
		}

		protected ADDITIONAL_BARCODE_ATTRIBUTE(string DataName) : base(DataName)
		{
		}

		protected ADDITIONAL_BARCODE_ATTRIBUTE(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected ADDITIONAL_BARCODE_ATTRIBUTE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
		}

		#endregion

		#region Factory methods

		/// <summary>
		/// Creates this type rather than the base type and passes the description, apartment and
		/// key through unchanged.
		/// </summary>
		protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue)
		{
			return new ADDITIONAL_BARCODE_ATTRIBUTE(od, apartment, pkValue);
		}

		protected override GEst.Common.BaseObject KernelGetObject()
		{
			return new ADDITIONAL_BARCODE_ATTRIBUTE(DataName);
		}

		/// <summary>
		/// With no apartment the static BaseObject lookup is used, otherwise the request goes to
		/// that apartment, and both are keyed by _Entity.
		/// </summary>
		public static ADDITIONAL_BARCODE_ATTRIBUTE GetInstance(bool isNew = true, GEst.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ADDITIONAL_BARCODE_ATTRIBUTE)GEst.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (ADDITIONAL_BARCODE_ATTRIBUTE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// This routes the same way as the isNew overload but looks the object up by primary key.
		/// </summary>
		public static ADDITIONAL_BARCODE_ATTRIBUTE GetInstance(object primaryKey, GEst.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ADDITIONAL_BARCODE_ATTRIBUTE)GEst.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ADDITIONAL_BARCODE_ATTRIBUTE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		public const string ObjectDescription = "Доп атрибуты";
		public const string _Entity = "PHARM.ADDITIONAL_BARCODE_ATTRIBUTE";

	

		#region Lexem

		private GEst.Expression.ILexem lexem;
		private string lexemText;
		/// <summary>
		/// Parsed form of Lexem. Returns null while the text is empty; otherwise the text is read
		/// once and the cached result is returned on later calls until Lexem changes.
		/// </summary>
		public GEst.Expression.ILexem LexemValue
		{
			get
			{
				// Проверка наличия лексемы
				if (Lexem.IsEmpty)
					return null;

				// Инициализируем лексему при необходимости
				if (lexem == null || lexemText != Lexem.Value)
				{
					lexem = GEst.Expression.XmlHRSerializer.ReadString(Lexem.Value);
					// Both values are stored only after ReadString returns, so if parsing throws,
					// the old pair is kept and the next read tries again.
					lexemText = Lexem.Value;
				}

				return lexem;
			}
		}

		#endregion
	}
}
