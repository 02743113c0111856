/*
 * Defines a stored barcode template whose fields are read and written by string keys through the
 * inherited Fields table, with typed accessors, path steps and factory methods built on those
 * keys. A template owns a child list of attribute records. Validation requires a name and a linked
 * entity, and sorts the children by Order to find repeated numbers. GetRequiredAttributes adds the
 * paths that validation reads, and GetLength reads the Length attribute once and caches it for
 * later calls.
 */
using System;
using GEst;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Expression;
using GEst.Description;
using GEst.Common.Fields;
using VCLib.Entities;
using EHR.Entities;

namespace PHARM.Entities
{
    [Serializable]
    public class BARCODE_TEMPLATE : PHARMDataObject
    {
    	#region Атрибуты
    	/// <summary>
    	/// Keys into Fields; the StepString paths below repeat the same text, so renaming an
    	/// attribute means changing both places.
    	/// </summary>
    	public const String aBarcodeTemplateID = "BarcodeTemplateID";
    	public const String aVersion = "Version";
    	public const String aTemplateName = "TemplateName";
    	public const String aBeginDate = "BeginDate";
    	public const String aEndDate = "EndDate";
    	public const String aLength = "Length";
    	public const String chDataFormat = "DataFormat";    
    	public const String pEntity = "Entity";
    	public const String cBarcodeTemplateAttributes = "BarcodeTemplateAttributes";
    	public const String ObjectDescription = "Шаблон штрих-кода";
    	/// <summary>
    	/// Entity name used by the default constructor and by both GetInstance factories.
    	/// </summary>
    	public const String _Entity = "PHARM.BARCODE_TEMPLATE";
    	#endregion

    	#region Описание сущности
    	public BARCODE_TEMPLATE()
    		: base("PHARM.BARCODE_TEMPLATE")
    	{
    	}

    	protected BARCODE_TEMPLATE(String DataName) : base(DataName)
    	{
    	}

    	protected BARCODE_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue)
    		: base(od, apartment, pkValue)
    	{
    	}
    	
    	/// <summary>
    	/// Deserialization constructor for the ISerializable pattern behind [Serializable]; it
    	/// hands the stored state to the base class.
    	/// </summary>
    	protected BARCODE_TEMPLATE(System.Runtime.Serialization.SerializationInfo info,
    					 System.Runtime.Serialization.StreamingContext context)
    		: base(info, context)
    	{
    	}

    	/// <summary>
    	/// Factory hooks the base class calls so that new objects are created as this concrete
    	/// type.
    	/// </summary>
    	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    	{
    		return new BARCODE_TEMPLATE(od, apartment, pkValue);
    	}

    	protected override BaseObject KernelGetObject()
    	{
    		return new BARCODE_TEMPLATE(DataName);
    	}
    	#endregion

		#region Атрибуты

		public GuidField BarcodeTemplateID { get { return ((GuidField)(Fields[aBarcodeTemplateID])); } }
		public IntField Version { get { return ((IntField)(Fields[aVersion])); } }
		public StringField TemplateName { get { return ((StringField)(Fields[aTemplateName])); } }
		public DateTimeField BeginDate { get { return ((DateTimeField)(Fields[aBeginDate])); } }
		public DateTimeField EndDate { get { return ((DateTimeField)(Fields[aEndDate])); } }
		public ChoiceField DataFormat { get { return ((ChoiceField)(Fields[chDataFormat])); } }

		#endregion

		#region Связи
		/// <summary>
		/// Parent link whose getter casts the stored field value; InternalValidate reports an error
		/// when this returns null.
		/// </summary>
		public VCLib.Entities.ENTITIES Entity { get { return (VCLib.Entities.ENTITIES)(Fields[pEntity].Value); } set { Fields[pEntity].Value = value; } }

		public ChildList BarcodeTemplateAttributes { get { return ((ChildList)(Fields[cBarcodeTemplateAttributes])); } }
		#endregion

		#region Пути
		public static readonly StepString siaBarcodeTemplateID = new StepString("BarcodeTemplateID");
		public static readonly StepString siaVersion = new StepString("Version");
		public static readonly StepString siaTemplateName = new StepString("TemplateName");
		public static readonly StepString siaBeginDate = new StepString("BeginDate");
		public static readonly StepString siaEndDate = new StepString("EndDate");
		public static readonly StepString siaLength = new StepString("Length");
		public static readonly StepString sichDataFormat = new StepString("DataFormat");
		public static readonly StepString sipEntity = new StepString("Entity");
		public static readonly StepString sicBarcodeTemplateAttributes = new StepString("BarcodeTemplateAttributes");
		#endregion

		#region Значения свойства-списка
		public static class _DataFormat
		{
			public const int _0 = 0; // Двоичный (нативный) 
		}
		#endregion

		/// <summary>
		/// A null apartment falls back to BaseObject's factory, otherwise the apartment creates the
		/// object; passing a bool selects this overload, and any other argument selects the
		/// primary-key one.
		/// </summary>
		public static PHARM.Entities.BARCODE_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    if (apartment == null)
		    {
		        return (PHARM.Entities.BARCODE_TEMPLATE)BaseObject.GetInstance(_Entity, isNew);
		    }
		    else
		    {
		        return (PHARM.Entities.BARCODE_TEMPLATE)apartment.GetInstance(_Entity, isNew);	
		    }
		}

		/// <summary>
		/// Loads by primary key, choosing between the apartment and the global factory by the same
		/// rule as above.
		/// </summary>
		public static PHARM.Entities.BARCODE_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
		{
		    if (apartment == null)
		    {
		        return (PHARM.Entities.BARCODE_TEMPLATE)BaseObject.GetInstance(_Entity, primaryKey);
		    }
		    else
		    {
		        return (PHARM.Entities.BARCODE_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);	
		    }
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var pc = base.GetRequiredAttributes(context);
			// Only validation contexts add these paths: the Order of every child attribute and
			// TemplateName, the values InternalValidate reads.
			if (context is ValidationContext)
			{
				//                            BARCODE_TEMPLATE_ATTRIBUTE :: Order
				pc.Add(new Path(new ILexem[] { sicBarcodeTemplateAttributes, BARCODE_TEMPLATE_ATTRIBUTE.siaOrder }));
				//							  BARCODE_TEMPLATE :: TemplateName
				pc.Add(siaTemplateName);
			}
			return pc;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are collected first; each check below adds an entry keyed by this object
			// and the path that failed.
			var res = base.InternalValidate(context);
			//                BARCODE_TEMPLATE :: TemplateName
	        if (String.IsNullOrEmpty(TemplateName.Value))
	        {
	            // Null and empty names both fail this check.
	            res[this, siaTemplateName] = "Имя шаблона не может быть пустым.";
	        }
	        //                BARCODE_TEMPLATE :: Entity
	        if (Entity == null)
	        {
	            res[this, sipEntity] = "Объект шаблона не может быть пустым.";
	        }
			
			//___ упоряд аттрибутов
	        BarcodeTemplateAttributes.Sort(new PathsList(BARCODE_TEMPLATE_ATTRIBUTE.siaOrder), new bool[1]);
	        // The sort puts equal Order values next to each other, so one pass comparing each with
	        // its predecessor finds every repeat; orders 3,1,3 sort to 1,3,3 and the second 3 is
	        // reported. The sort also leaves the child list reordered after validation.
	        var prevOrder = -1;
	        for (int i = 0; i < BarcodeTemplateAttributes.Count; i++)
	        {
	            var temp = (BARCODE_TEMPLATE_ATTRIBUTE)BarcodeTemplateAttributes[i];
	            if (temp.Order.Value != prevOrder)
	            {
	                prevOrder = temp.Order.Value;
	            }
	            else
	            {
	                res[this, sicBarcodeTemplateAttributes] = "Номер аттрибута: " + temp.Order.Value + "\r\nОшибка нумерации аттрибутов: номера аттрибутов должны быть уникальными.";
	            }
	        }

			return res;
		}

		#region поля, методы, проперти для работы штрихкодов

		/// <summary>
		/// -1 means "not read yet", so a stored Length of -1 would be read again on every call.
		/// </summary>
		private int cachedLength = -1;

		public int GetLength()
		{
		    if (cachedLength == -1)
		    {
		        // Length has no typed property, so it is read by path and cast to int; once
		        // cached, later changes to Length are not seen here.
		        cachedLength = (int)GetAttribute(siaLength);
		    }
		    return cachedLength;
		}
		#endregion
    }
}
