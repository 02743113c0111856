using System;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using VCLib.Entities;
using VCLib.Processes;
using EHR.Entities;
using GEst.Expression;

namespace PHARM.Entities
{
	/// <summary>
	/// Медикаменты Росздравнадзора
	/// </summary>
	[Serializable]
	public class MEDICAMENTS_OF_ROSZDRAVNADZOR : PHARMDataObject
	{
		#region Описатели полей

		// Описатели полей
		public const string aMedicamentsOfRoszdravnadzorID = "MedicamentsOfRoszdravnadzorID"; // Уникальный идентификатор
		/// <summary>
		/// A number taken from the source file, kept apart from the Guid identifier above.
		/// </summary>
		public const string aDrugID = "DrugID"; // Уникальный идентификатор из файла
		public const string aTradeNmR = "TradeNmR"; // Торговое наименование
		public const string aInnR = "InnR"; // Международное непатентованное (групповое) наименование
		/// <summary>
		/// Units per pack are a long field while the pack count below is an int. The property types
		/// further down must stay in step with these.
		/// </summary>
		public const string aPackNx = "PackNx"; // Количество единиц фармацевтической формы в упаковке
		public const string aDosageR = "DosageR"; // Дозировка
		public const string aPackQn = "PackQn"; // Количество упаковок
		public const string aPack = "Pack"; // Вид упаковки (первичная упаковка)
		public const string aDrugFmNmRS = "DrugFmNmRS"; // Лекарственная форма, ее сокращенное наименование
		public const string aSegment = "Segment"; // Сегмент цены
		/// <summary>
		/// Year and month are kept as two separate integer fields, not as one date value.
		/// </summary>
		public const string aYear = "Year"; // Год годности препарата к медицинскому применению
		public const string aMonth = "Month"; // Месяц годности препарата к медицинскому применению
		public const string aSeries = "Series"; // Серия выпуска
		public const string aTotDrugQn = "TotDrugQn"; // Количество потребительских упаковок лекарственных препаратов
		/// <summary>
		/// Prices and the two mark-ups are decimal fields in rubles without VAT, so sums avoid
		/// binary floating-point rounding.
		/// </summary>
		public const string aMnfPrice = "MnfPrice"; // Оптовая цена производителя, руб. без НДС
		public const string aPrcPrice = "PrcPrice"; // Предельная оптовая надбавка, руб. без НДС
		public const string aRtlPrice = "RtlPrice"; // Предельная розничная надбавка, руб. без НДС
		public const string aFunds = "Funds"; // Объемы закупки за счет средств федерального бюджета (предварительные заявки)
		public const string aVendorID = "VendorID"; // Страна производитель
		public const string aRemark = "Remark"; // Примечание
		public const string aSrcOrg = "SrcOrg"; // Источник финансирования
		/// <summary>
		/// Kept as a string so that leading zeros of the 13-digit code are preserved.
		/// </summary>
		public const string aEAN = "EAN"; // EAN-13 код
		public const string aMaxMnfPrice = "MaxMnfPrice"; // Максимально допустимая отпускная цена производителя, руб. без НДС (с учетом НДС)
		/// <summary>
		/// Held as text although it describes months, so it cannot be used in arithmetic without
		/// parsing first.
		/// </summary>
		public const string aExpiTermR = "ExpiTermR"; // Срок годности препарата, мес, расчет
		public const string aClNm = "ClNm"; // Фармакологическая группа по АТХ
		public const string aMnfNm = "MnfNm"; // Производитель
		public const string aPckNm = "PckNm"; // Упаковщик
		public const string aRegNr = "RegNr"; // Рег. номер ЛС
		public const string aRegDate = "RegDate"; // Дата регистрации ЛС
		/// <summary>
		/// Stored as a BoolField: 1 (active) becomes true and 0 (archived) becomes false.
		/// </summary>
		public const string aActive = "Active"; // Признак действующего препараты 1- действующий, 0 – архивный

		#endregion


		// Имя категории
		public const string ObjectDescription = "Медикаменты Росздравнадзора";

		// Имя объекта данных
		public const string _Entity = "PHARM.MEDICAMENTS_OF_ROSZDRAVNADZOR";

		#region Конструкторы
		
		/// <summary>
		/// The data name passed to the base repeats _Entity as a literal. Keep the two the same.
		/// </summary>
		public MEDICAMENTS_OF_ROSZDRAVNADZOR() : base("PHARM.MEDICAMENTS_OF_ROSZDRAVNADZOR")
		{
		}
		
		protected MEDICAMENTS_OF_ROSZDRAVNADZOR(string DataName) : base(DataName)
		{}
		
		protected MEDICAMENTS_OF_ROSZDRAVNADZOR(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue)
		{}

		/// <summary>
		/// Deserialization constructor in the ISerializable pattern. Keep its signature so that
		/// stored instances can be restored.
		/// </summary>
		protected MEDICAMENTS_OF_ROSZDRAVNADZOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}
		#endregion

		#region Переопределяемые функции
		
		/// <summary>
		/// These factory overrides let the base class create this concrete type, both for a loaded
		/// record and for an empty one with the same data name.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAMENTS_OF_ROSZDRAVNADZOR(od,apartment,pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAMENTS_OF_ROSZDRAVNADZOR(DataName);
		}
		
		#endregion
		
		#region Поля

		// Уникальный идентификатор
		public GuidField MedicamentsOfRoszdravnadzorID {
			get {
				// The cast throws InvalidCastException if the field registered under this name has
				// another type. Each property type must therefore match its field descriptor.
				return (GuidField) Fields[aMedicamentsOfRoszdravnadzorID];
			}
		}

		// Уникальный идентификатор из файла
		public IntField DrugID {
			get {
				return (IntField) Fields[aDrugID];
			}
		}

		// Торговое наименование
		public StringField TradeNmR {
			get {
				return (StringField) Fields[aTradeNmR];
			}
		}

		// Международное непатентованное (групповое) наименование
		public StringField InnR {
			get {
				return (StringField) Fields[aInnR];
			}
		}

		// Количество единиц фармацевтической формы в упаковке
		public LongField PackNx {
			get {
				return (LongField) Fields[aPackNx];
			}
		}

		// Дозировка
		public StringField DosageR {
			get {
				return (StringField) Fields[aDosageR];
			}
		}

		// Количество упаковок
		public IntField PackQn {
			get {
				return (IntField) Fields[aPackQn];
			}
		}

		// Вид упаковки (первичная упаковка)
		public StringField Pack {
			get {
				return (StringField) Fields[aPack];
			}
		}

		// Лекарственная форма, ее сокращенное наименование
		public StringField DrugFmNmRS {
			get {
				return (StringField) Fields[aDrugFmNmRS];
			}
		}

		// Сегмент цены
		public StringField Segment {
			get {
				return (StringField) Fields[aSegment];
			}
		}

		// Год годности препарата к медицинскому применению
		public IntField Year {
			get {
				return (IntField) Fields[aYear];
			}
		}

		// Месяц годности препарата к медицинскому применению
		public IntField Month {
			get {
				return (IntField) Fields[aMonth];
			}
		}

		// Серия выпуска
		public StringField Series {
			get {
				return (StringField) Fields[aSeries];
			}
		}

		// Количество потребительских упаковок лекарственных препаратов
		public DecimalField TotDrugQn {
			get {
				return (DecimalField) Fields[aTotDrugQn];
			}
		}

		// Оптовая цена производителя, руб. без НДС
		public DecimalField MnfPrice {
			get {
				return (DecimalField) Fields[aMnfPrice];
			}
		}

		// Предельная оптовая надбавка, руб. без НДС
		public DecimalField PrcPrice {
			get {
				return (DecimalField) Fields[aPrcPrice];
			}
		}

		// Предельная розничная надбавка, руб. без НДС
		public DecimalField RtlPrice {
			get {
				return (DecimalField) Fields[aRtlPrice];
			}
		}

		// Объемы закупки за счет средств федерального бюджета (предварительные заявки)
		public DecimalField Funds {
			get {
				return (DecimalField) Fields[aFunds];
			}
		}

		// Страна производитель
		public StringField VendorID {
			get {
				return (StringField) Fields[aVendorID];
			}
		}

		// Примечание
		public StringField Remark {
			get {
				return (StringField) Fields[aRemark];
			}
		}

		// Источник финансирования
		public StringField SrcOrg {
			get {
				return (StringField) Fields[aSrcOrg];
			}
		}

		// EAN-13 код
		public StringField EAN {
			get {
				return (StringField) Fields[aEAN];
			}
		}

		// Максимально допустимая отпускная цена производителя, руб. без НДС (с учетом НДС)
		public DecimalField MaxMnfPrice {
			get {
				return (DecimalField) Fields[aMaxMnfPrice];
			}
		}

		// Срок годности препарата, мес, расчет
		public StringField ExpiTermR {
			get {
				return (StringField) Fields[aExpiTermR];
			}
		}

		// Фармакологическая группа по АТХ
		public StringField ClNm {
			get {
				return (StringField) Fields[aClNm];
			}
		}

		// Производитель
		public StringField MnfNm {
			get {
				return (StringField) Fields[aMnfNm];
			}
		}

		// Упаковщик
		public StringField PckNm {
			get {
				return (StringField) Fields[aPckNm];
			}
		}

		// Рег. номер ЛС
		public StringField RegNr {
			get {
				return (StringField) Fields[aRegNr];
			}
		}

		// Дата регистрации ЛС
		public DateTimeField RegDate {
			get {
				return (DateTimeField) Fields[aRegDate];
			}
		}

		// Признак действующего препараты 1- действующий, 0 – архивный
		public BoolField Active {
			get {
				return (BoolField) Fields[aActive];
			}
		}


		#endregion

		#region Определения описателей выражений

		// Описатели выражений
		public static readonly StepString siaMedicamentsOfRoszdravnadzorID = new StepString("MedicamentsOfRoszdravnadzorID"); // Уникальный идентификатор
		/// <summary>
		/// The sia descriptors repeat the field names as literals instead of using the a-constants,
		/// so renaming a field means changing both places.
		/// </summary>
		public static readonly StepString siaDrugID = new StepString("DrugID"); // Уникальный идентификатор из файла
		public static readonly StepString siaTradeNmR = new StepString("TradeNmR"); // Торговое наименование
		public static readonly StepString siaInnR = new StepString("InnR"); // Международное непатентованное (групповое) наименование
		public static readonly StepString siaPackNx = new StepString("PackNx"); // Количество единиц фармацевтической формы в упаковке
		public static readonly StepString siaDosageR = new StepString("DosageR"); // Дозировка
		public static readonly StepString siaPackQn = new StepString("PackQn"); // Количество упаковок
		public static readonly StepString siaPack = new StepString("Pack"); // Вид упаковки (первичная упаковка)
		public static readonly StepString siaDrugFmNmRS = new StepString("DrugFmNmRS"); // Лекарственная форма, ее сокращенное наименование
		public static readonly StepString siaSegment = new StepString("Segment"); // Сегмент цены
		public static readonly StepString siaYear = new StepString("Year"); // Год годности препарата к медицинскому применению
		public static readonly StepString siaMonth = new StepString("Month"); // Месяц годности препарата к медицинскому применению
		public static readonly StepString siaSeries = new StepString("Series"); // Серия выпуска
		public static readonly StepString siaTotDrugQn = new StepString("TotDrugQn"); // Количество потребительских упаковок лекарственных препаратов
		public static readonly StepString siaMnfPrice = new StepString("MnfPrice"); // Оптовая цена производителя, руб. без НДС
		public static readonly StepString siaPrcPrice = new StepString("PrcPrice"); // Предельная оптовая надбавка, руб. без НДС
		public static readonly StepString siaRtlPrice = new StepString("RtlPrice"); // Предельная розничная надбавка, руб. без НДС
		public static readonly StepString siaFunds = new StepString("Funds"); // Объемы закупки за счет средств федерального бюджета (предварительные заявки)
		public static readonly StepString siaVendorID = new StepString("VendorID"); // Страна производитель
		public static readonly StepString siaRemark = new StepString("Remark"); // Примечание
		public static readonly StepString siaSrcOrg = new StepString("SrcOrg"); // Источник финансирования
		public static readonly StepString siaEAN = new StepString("EAN"); // EAN-13 код
		public static readonly StepString siaMaxMnfPrice = new StepString("MaxMnfPrice"); // Максимально допустимая отпускная цена производителя, руб. без НДС (с учетом НДС)
		public static readonly StepString siaExpiTermR = new StepString("ExpiTermR"); // Срок годности препарата, мес, расчет
		public static readonly StepString siaClNm = new StepString("ClNm"); // Фармакологическая группа по АТХ
		public static readonly StepString siaMnfNm = new StepString("MnfNm"); // Производитель
		public static readonly StepString siaPckNm = new StepString("PckNm"); // Упаковщик
		public static readonly StepString siaRegNr = new StepString("RegNr"); // Рег. номер ЛС
		public static readonly StepString siaRegDate = new StepString("RegDate"); // Дата регистрации ЛС
		public static readonly StepString siaActive = new StepString("Active"); // Признак действующего препараты 1- действующий, 0 – архивный

		#endregion

		#region Экспорт, импорт


		#endregion

		#region Статические функции

		/// <summary>
		/// Создать/получить запись для работы с данными из Entity
		/// </summary>
		/// <param name="isNew">Флаг создания записи для добавления</param>
		/// <param name="apartment">Библиотека</param>
		/// <returns>Запись</returns>
		public static MEDICAMENTS_OF_ROSZDRAVNADZOR GetInstance(bool isNew=true, Apartment apartment=null)
		{
			// With no apartment the base lookup is used. Otherwise the given apartment creates or
			// loads the record.
			if (apartment==null)
				return (MEDICAMENTS_OF_ROSZDRAVNADZOR)GetInstance(_Entity, isNew);
			else 
				return (MEDICAMENTS_OF_ROSZDRAVNADZOR)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить запись для работы с данными в Entity по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа уникального идентификатора таблицы</param>
		/// <param name="apartment">Библиотека</param>
		/// <returns>Запись</returns>
		public static MEDICAMENTS_OF_ROSZDRAVNADZOR GetInstance(object primaryKey, Apartment apartment=null)
		{
			// Looks up a record by its key value, in the given apartment when one is passed.
			if (apartment==null)
				return (MEDICAMENTS_OF_ROSZDRAVNADZOR)GetInstance(_Entity, primaryKey);
			else 
				return (MEDICAMENTS_OF_ROSZDRAVNADZOR)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
