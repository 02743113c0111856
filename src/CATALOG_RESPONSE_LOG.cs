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
	/// Журнал принятых справочников
	/// </summary>
	[Serializable]
	public class CATALOG_RESPONSE_LOG : PHARMDataObject
	{
		#region Описатели полей

		// Описатели полей
		public const string aCatalogRequestLogID = "CatalogRequestLogID"; // Уникальный идентификатор
		public const string aResponseDate = "ResponseDate"; // Дата получения справочника
		/// <summary>
		/// Stored as a string, so any ordering of versions is textual and "10" sorts before "9".
		/// </summary>
		public const string aVersion = "Version"; // Версия справочника.
		/// <summary>
		/// Must match the catalog name exactly as it is written in the configuration file.
		/// </summary>
		public const string aCatalogName = "CatalogName"; // Имя справочника, из конфгурационного файла

		#endregion


		// Имя категории
		public const string ObjectDescription = "Журнал принятых справочников";

		// Имя объекта данных
		public const string _Entity = "PHARM.CATALOG_RESPONSE_LOG";

		#region Конструкторы
		
		/// <summary>
		/// The data name passed to the base repeats _Entity as a literal. Keep the two the same.
		/// </summary>
		public CATALOG_RESPONSE_LOG() : base("PHARM.CATALOG_RESPONSE_LOG")
		{
		}
		
		protected CATALOG_RESPONSE_LOG(string DataName) : base(DataName)
		{}
		
		protected CATALOG_RESPONSE_LOG(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue)
		{}

		/// <summary>
		/// Deserialization constructor in the ISerializable pattern. Keep its signature so that
		/// stored entries can be restored.
		/// </summary>
		protected CATALOG_RESPONSE_LOG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}
		#endregion

		#region Переопределяемые функции
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CATALOG_RESPONSE_LOG(od,apartment,pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CATALOG_RESPONSE_LOG(DataName);
		}
		
		#endregion
		
		#region Поля

		// Уникальный идентификатор
		public GuidField CatalogRequestLogID {
			get {
				// The cast throws InvalidCastException if the field under this name has another
				// type, so the property type must match the descriptor.
				return (GuidField) Fields[aCatalogRequestLogID];
			}
		}

		// Дата получения справочника
		public DateTimeField ResponseDate {
			get {
				return (DateTimeField) Fields[aResponseDate];
			}
		}

		// Версия справочника.
		public StringField Version {
			get {
				return (StringField) Fields[aVersion];
			}
		}

		// Имя справочника, из конфгурационного файла
		public StringField CatalogName {
			get {
				return (StringField) Fields[aCatalogName];
			}
		}


		#endregion

		#region Определения описателей выражений

		// Описатели выражений
		public static readonly StepString siaCatalogRequestLogID = new StepString("CatalogRequestLogID"); // Уникальный идентификатор
		/// <summary>
		/// Field names are repeated here as literals rather than taken from the a-constants, so a
		/// rename must touch both.
		/// </summary>
		public static readonly StepString siaResponseDate = new StepString("ResponseDate"); // Дата получения справочника
		public static readonly StepString siaVersion = new StepString("Version"); // Версия справочника.
		public static readonly StepString siaCatalogName = new StepString("CatalogName"); // Имя справочника, из конфгурационного файла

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
		public static CATALOG_RESPONSE_LOG GetInstance(bool isNew=true, Apartment apartment=null)
		{
			// A null apartment falls back to the base lookup. Otherwise the entry comes from the
			// given apartment.
			if (apartment==null)
				return (CATALOG_RESPONSE_LOG)GetInstance(_Entity, isNew);
			else 
				return (CATALOG_RESPONSE_LOG)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить запись для работы с данными в Entity по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа уникального идентификатора таблицы</param>
		/// <param name="apartment">Библиотека</param>
		/// <returns>Запись</returns>
		public static CATALOG_RESPONSE_LOG GetInstance(object primaryKey, Apartment apartment=null)
		{
			if (apartment==null)
				return (CATALOG_RESPONSE_LOG)GetInstance(_Entity, primaryKey);
			else 
				return (CATALOG_RESPONSE_LOG)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
