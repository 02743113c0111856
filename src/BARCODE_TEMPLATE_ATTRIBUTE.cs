/*
 * Defines a barcode template attribute record holding Order, bit Position, bit Size, a value type
 * and a serialised path, with typed accessors, path steps and factories over the inherited Fields
 * table. The static readers decode one field from a BitArray. TryReadValue takes Position and Size
 * and picks the Int32, Int64 or string reader by ValueType. The integer readers treat the bit
 * range as a number written with its most significant bit first; the string reader packs bits into
 * bytes in order and decodes them with code page 1251. GetPosition and LexemValue cache values
 * read from the entity.
 */
using System;
using System.Collections;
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
	public class BARCODE_TEMPLATE_ATTRIBUTE : PHARMDataObject
	{
	
		#region Атрибуты
		/// <summary>
		/// Field keys for Fields; Position has no typed property below and is read by path through
		/// GetAttribute.
		/// </summary>
		public const String aBarcodeTemplateAttributeID = "BarcodeTemplateAttributeID";
		public const String aOrder = "Order";
		public const String aPosition = "Position";
		public const String aSize = "Size";
		public const String aDescription = "Description";
		public const String aLexemPathLink = "LexemPathLink";
		public const String aName = "Name";
		public const String chValueType = "ValueType";
		public const String pBarcodeTemplate = "BarcodeTemplate";
		public const String pBarcodeTemplateAttribute = "BarcodeTemplateAttribute";
		public const String cBarcodeTemplateAttributes = "BarcodeTemplateAttributes";
		public const String cAdditionalBarcodeAttributes = "AdditionalBarcodeAttributes";
		public const String ObjectDescription = "Атрибуты шаблона штрихкода";
		/// <summary>
		/// Entity name used by the default constructor and the GetInstance factories.
		/// </summary>
		public const String _Entity = "PHARM.BARCODE_TEMPLATE_ATTRIBUTE";
		#endregion
	
		#region Описание сущности
		public BARCODE_TEMPLATE_ATTRIBUTE()
			: base("PHARM.BARCODE_TEMPLATE_ATTRIBUTE")
		{
		}

		protected BARCODE_TEMPLATE_ATTRIBUTE(String DataName) : base(DataName)
		{
		}

		protected BARCODE_TEMPLATE_ATTRIBUTE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		
		protected BARCODE_TEMPLATE_ATTRIBUTE(System.Runtime.Serialization.SerializationInfo info,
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
			return new BARCODE_TEMPLATE_ATTRIBUTE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BARCODE_TEMPLATE_ATTRIBUTE(DataName);
		}
		#endregion

		#region Атрибуты

		public GuidField BarcodeTemplateAttributeID { get { return ((GuidField)(Fields[aBarcodeTemplateAttributeID])); } }
		public IntField Order { get { return ((IntField)(Fields[aOrder])); } }
		public IntField Size { get { return ((IntField)(Fields[aSize])); } }
		public StringField Description { get { return ((StringField)(Fields[aDescription])); } }
		public StringField LexemPathLink { get { return ((StringField)(Fields[aLexemPathLink])); } }
		public StringField Name { get { return ((StringField)(Fields[aName])); } }
		public ChoiceField ValueType { get { return ((ChoiceField)(Fields[chValueType])); } }

		#endregion
		#region Связи
		public PHARM.Entities.BARCODE_TEMPLATE BarcodeTemplate { get { return (PHARM.Entities.BARCODE_TEMPLATE)(Fields[pBarcodeTemplate].Value); } set { Fields[pBarcodeTemplate].Value = value; } }

		public BARCODE_TEMPLATE_ATTRIBUTE BarcodeTemplateAttribute { get { return (BARCODE_TEMPLATE_ATTRIBUTE)(Fields[pBarcodeTemplateAttribute].Value); } set { Fields[pBarcodeTemplateAttribute].Value = value; } }

		public ChildList BarcodeTemplateAttributes { get { return ((ChildList)(Fields[cBarcodeTemplateAttributes])); } }

		public ChildList AdditionalBarcodeAttributes { get { return ((ChildList)(Fields[cAdditionalBarcodeAttributes])); } }
		#endregion
		#region Пути
		public static readonly StepString siaBarcodeTemplateAttributeID = new StepString("BarcodeTemplateAttributeID");
		public static readonly StepString siaOrder = new StepString("Order");
		public static readonly StepString siaPosition = new StepString("Position");
		public static readonly StepString siaSize = new StepString("Size");
		public static readonly StepString siaDescription = new StepString("Description");
		public static readonly StepString siaLexemPathLink = new StepString("LexemPathLink");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString sichValueType = new StepString("ValueType");
		public static readonly StepString sipBarcodeTemplate = new StepString("BarcodeTemplate");
		public static readonly StepString sipBarcodeTemplateAttribute = new StepString("BarcodeTemplateAttribute");
		public static readonly StepString sicBarcodeTemplateAttributes = new StepString("BarcodeTemplateAttributes");
		public static readonly StepString sicAdditionalBarcodeAttributes = new StepString("AdditionalBarcodeAttributes");
		#endregion
		#region Значения свойства-списка
		public static class _ValueType
		{
			public const int _0 = 0; // Целое 
			public const int _1 = 1; // Длинное целое 
			public const int _2 = 2; // Строка 
		}
		#endregion

		/// <summary>
		/// A null apartment uses BaseObject's factory, otherwise the apartment creates the object;
		/// the primary-key overload below follows the same rule.
		/// </summary>
		public static PHARM.Entities.BARCODE_TEMPLATE_ATTRIBUTE GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    if (apartment == null)
		    {
		        return (PHARM.Entities.BARCODE_TEMPLATE_ATTRIBUTE)BaseObject.GetInstance(_Entity, isNew);
		    }
		    else
		    {
		        return (PHARM.Entities.BARCODE_TEMPLATE_ATTRIBUTE)apartment.GetInstance(_Entity, isNew);	
		    }
		}

		public static PHARM.Entities.BARCODE_TEMPLATE_ATTRIBUTE GetInstance(object primaryKey, Apartment apartment = null)
		{
		    if (apartment == null)
		    {
		        return (PHARM.Entities.BARCODE_TEMPLATE_ATTRIBUTE)BaseObject.GetInstance(_Entity, primaryKey);
		    }
		    else
		    {
		        return (PHARM.Entities.BARCODE_TEMPLATE_ATTRIBUTE)apartment.GetInstance(_Entity, primaryKey);	
		    }
		}
		
		#region поля, методы, проперти для работы штрихкодов

		/// <summary>
		/// Returns false with val null only when ValueType is none of the three listed values;
		/// otherwise it returns the reader's result, which the readers shown always set to true.
		/// The start bit comes straight from Position, not from the GetPosition cache.
		/// </summary>
		public static bool TryReadValue(BitArray ba, BARCODE_TEMPLATE_ATTRIBUTE bta, out object val)
		{
		    bool status = false;
		    val = null;
		    int start = (int) bta.GetAttribute(siaPosition);
		    
		    switch (bta.ValueType.Value)
		    {
		        case _ValueType._0:
		            int pureIntValue;
		            status = TryReadInt32(ba, start, bta.Size.Value, out pureIntValue);
		            val = pureIntValue;
		            return status;
		
		        case _ValueType._1:
		            long pureLongValue;
		            status = TryReadInt64(ba, start, bta.Size.Value, out pureLongValue);
		            val = pureLongValue;
		            return status;
		
		        case _ValueType._2:
		            string pureStringValue;
		            status = TryReadString(ba, start, bta.Size.Value, out pureStringValue);
		            val = pureStringValue;
		            return status;
		    }
		    return status;
		}
		
		/// <summary>
		/// Reads len bits starting at start as an unsigned number with its first bit most
		/// significant; for example start 0, len 10 and bits 0000000101 give 5. The buffer is at
		/// least 4 bytes, so ToInt32 always has a full word and unused high bytes stay zero.
		/// </summary>
		public static bool TryReadInt32(BitArray ba, int start, int len, out int val)
		{
		    byte[] pow = GetPow();
		    val = 0;
		    //число байт требуемое для размещения бит
		    int byteLength = (len % 8) == 0 ? len / 8 : len / 8 + 1;
		    //прочитанные данные
		    byte[] readBytes = new byte[byteLength < 4 ? 4 : byteLength];
		
		    // Walks backwards from the last bit. Within each byte the first bit read gets weight 1
		    // (pow[7]) and the eighth gets weight 128, so readBytes[0] is the least significant
		    // byte. A partial final byte holds the leading bits of the range in its low positions.
		    for (int i = start + len - 1, j = 0; j < readBytes.Length && i >= start; j++)
		    {
		        byte temp = 0;
		        for (int k = 7; k >= 0 && i >= start; k--, i--)
		        {
		            if (ba[i])
		                temp += pow[k];
		        }
		        readBytes[j] = temp;
		    }
		
		    // For len up to 32 the offset is 0, and the bytes are least significant first, which
		    // is the order BitConverter reads on little-endian platforms.
		    val = BitConverter.ToInt32(readBytes, readBytes.Length - 4);
		    return true;
		}
		
		/// <summary>
		/// Uses the same scheme as TryReadInt32 with an 8-byte minimum buffer, so for len up to 64
		/// the value is read at offset 0.
		/// </summary>
		public static bool TryReadInt64(BitArray ba, int start, int len, out long val)
		{
		    byte[] pow = GetPow();
		    val = 0;
		    //число байт требуемое для размещения бит
		    int byteLength = (len % 8) == 0 ? len / 8 : len / 8 + 1;
		    //прочитанные данные
		    byte[] readBytes = new byte[byteLength < 8 ? 8 : byteLength];
		
		    for (int i = start + len - 1, j = 0; j < readBytes.Length && i >= start; j++)
		    {
		        byte temp = 0;
		        for (int k = 7; k >= 0 && i >= start; k--, i--)
		        {
		            if (ba[i])
		                temp += pow[k];
		        }
		        readBytes[j] = temp;
		    }
		
		    val = BitConverter.ToInt64(readBytes, readBytes.Length - 8);
		    return true;
		}
		
		/// <summary>
		/// Packs bits in forward order, the first bit of each group worth 128, into ceil(len/8)
		/// bytes, leaving the unread low bits of a trailing partial byte zero; len 20 gives 3
		/// bytes, the third holding four bits in its high half. Decoding turns each byte into one
		/// character, including zero bytes.
		/// </summary>
		public static bool TryReadString(BitArray ba, int start, int len, out string val)
		{
		    byte[] pow = GetPow();
		    val = null;
		    byte[] toDecode = new byte[(len % 8) == 0 ? len / 8 : len / 8 + 1];
		    int k = start;
		    for (int i = 0; i < toDecode.Length; i++)
		    {
		        byte temp = 0;
		        for (int j = 0; j < 8 && k < start + len; j++, k++)
		        {
		            if (ba[k])
		                temp += pow[j];
		        }
		        toDecode[i] = temp;
		    }
		    val = System.Text.Encoding.GetEncoding(1251).GetString(toDecode);
		    return true;
		}
		
		/// <summary>
		/// Builds the weights 128, 64, ..., 1, so index i is the weight of bit i counted from the
		/// most significant end; each call allocates a new array.
		/// </summary>
		public static byte[] GetPow()
		{
		    byte[] pow = new byte[8];
		    for (int i = 0; i < 8; i++)
		    {
		        pow[i] = (byte)(Math.Pow(2, 7 - i));
		    }
		    return pow;
		}
		
		/// <summary>
		/// -1 means "not read yet", so a stored -1 is read again on every call, and a later change
		/// to Position is not seen once a value is cached.
		/// </summary>
		private int cachedPosition = -1;
		public int GetPosition()
		{
		    if (cachedPosition == -1)
		    {
		        cachedPosition = (int)GetAttribute(siaPosition);
		    }
		    return cachedPosition;
		}

		/// <summary>
		/// The parsed path and the LexemPathLink text it came from; LexemValue compares this text
		/// with the field on each access.
		/// </summary>
		private ILexem lexem;
		private string lexemText;
		/// <summary>
		/// Deserialises LexemPathLink once and caches the result. An empty link always yields null
		/// and is not cached. If the link is edited after the first read, it is parsed again.
		/// </summary>
		public GEst.Expression.ILexem LexemValue
		{
		    get
		    {
		        if (LexemPathLink.IsEmpty)
		        {
		            return null;
		        }
		        // If the parsed result is not an ILexem, the as cast yields null and parsing
		        // repeats on every access.
		        if (lexem == null || lexemText != LexemPathLink.Value)
		        {
		            lexem = XmlHRSerializer.ReadString(LexemPathLink.Value) as ILexem;
		            lexemText = LexemPathLink.Value;
		        }
		        return lexem;
		    }
		}
		#endregion
	}
}
