using System;
using System.Collections;
using System.Collections.Generic;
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
	/// Генерация номеров
	/// </summary>
	[Serializable]
	public class GEN_NUMBERS : PHARMDataObject
	{
		#region Описатели полей

		// Описатели полей
		public const string aGenNumbersID = "GenNumbersID"; // Уникальный идентификатор
		public const string aEntityID = "EntityID"; // Внешний ключ на таблицу Entity
		/// <summary>
		/// A sequence is addressed by this name together with EntityID, and GenerateNumber takes
		/// both.
		/// </summary>
		public const string aNumberName = "NumberName"; // Имя последовательности, варианты: - CountracInCount - входящий контрактик - Uniq - Исходящий для всех - EPORD - исходящий для задания - SystemPrint - Системное задание на печать - Analyzer - Анализатор
		public const string aNextNumber = "NextNumber"; // Следующее значение

		#endregion


		// Имя категории
		public const string ObjectDescription = "Генерация номеров";

		// Имя объекта данных
		public const string _Entity = "PHARM.GEN_NUMBERS";

		#region Конструкторы
		
		public GEN_NUMBERS() : base("PHARM.GEN_NUMBERS")
		{
		}
		
		protected GEN_NUMBERS(string DataName) : base(DataName)
		{}
		
		protected GEN_NUMBERS(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue)
		{}

		/// <summary>
		/// Deserialization constructor in the ISerializable pattern. Keep its signature so that
		/// stored instances can be restored.
		/// </summary>
		protected GEN_NUMBERS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}
		#endregion

		#region Переопределяемые функции
		
		/// <summary>
		/// These factory overrides let the base class create instances of this concrete type, both
		/// for a loaded record and for an empty one with the same data name.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new GEN_NUMBERS(od,apartment,pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new GEN_NUMBERS(DataName);
		}
		
		#endregion
		
		#region Поля

		// Уникальный идентификатор
		public GuidField GenNumbersID {
			get {
				return (GuidField) Fields[aGenNumbersID];
			}
		}

		// Внешний ключ на таблицу Entity
		public IntField EntityID {
			get {
				return (IntField) Fields[aEntityID];
			}
		}

		// Имя последовательности, варианты: - CountracInCount - входящий контрактик - Uniq - Исходящий для всех - EPORD - исходящий для задания - SystemPrint - Системное задание на печать - Analyzer - Анализатор
		public StringField NumberName {
			get {
				return (StringField) Fields[aNumberName];
			}
		}

		// Следующее значение
		public IntField NextNumber {
			get {
				return (IntField) Fields[aNextNumber];
			}
		}


		#endregion

		#region Определения описателей выражений

		// Описатели выражений
		public static readonly StepString siaGenNumbersID = new StepString("GenNumbersID"); // Уникальный идентификатор
		public static readonly StepString siaEntityID = new StepString("EntityID"); // Внешний ключ на таблицу Entity
		public static readonly StepString siaNumberName = new StepString("NumberName"); // Имя последовательности, варианты: - CountracInCount - входящий контрактик - Uniq - Исходящий для всех - EPORD - исходящий для задания - SystemPrint - Системное задание на печать - Analyzer - Анализатор
		public static readonly StepString siaNextNumber = new StepString("NextNumber"); // Следующее значение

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
		public static GEN_NUMBERS GetInstance(bool isNew=true, Apartment apartment=null)
		{
			// A null apartment falls back to the base lookup. Otherwise the record comes from the
			// given apartment.
			if (apartment==null)
				return (GEN_NUMBERS)GetInstance(_Entity, isNew);
			else 
				return (GEN_NUMBERS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить запись для работы с данными в Entity по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа уникального идентификатора таблицы</param>
		/// <param name="apartment">Библиотека</param>
		/// <returns>Запись</returns>
		public static GEN_NUMBERS GetInstance(object primaryKey, Apartment apartment=null)
		{
			if (apartment==null)
				return (GEN_NUMBERS)GetInstance(_Entity, primaryKey);
			else 
				return (GEN_NUMBERS)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Resolves the entity name to its description index and uses that index as the entity ID
		/// for the sequence.
		/// </summary>
		public static int GenerateNumber(string entity, string numberName)
		{
			return GenerateNumber(BaseObject.GetObjectDescription(entity).Index, numberName);
		}

        public static int GenerateNumber(int entityID, string numberName)
		{
			return GenerateNumberProcess.Run(entityID, numberName);
		}

		/// <summary>
		/// Генерация строки по формату с форматными номерами в значениях
		/// </summary>
		/// <param name="nameFormat">Формат имени последовательности. Параметры 1 и далее в Format соответствуют параметра args</param>
		/// <param name="displayFormat">Формат отображения номера. Параметр 0 в Format - номер, 1 и далее в Format соответствуют параметра args</param>
		/// <param name="args">Параметры, которые будут входить в номер</param>
		public static string GenerateFormatNumber(int EntityID, string nameFormat, string displayFormat, params object[] args)
		{
			// Slot 0 is reserved for the generated number, and the caller's args move to slots 1
			// and up. A null args array fails here on Length.
			object[] formatArgs = new object[args.Length+1];

			args.CopyTo(formatArgs,1);

			// The sequence name is formatted while slot 0 is still null, so a {0} in nameFormat
			// prints as empty text and the name can never depend on the number.
			int number = GenerateNumber(EntityID, string.Format(nameFormat, formatArgs));

			// Example: nameFormat "Doc-{1}", displayFormat "{1}/{0:D5}", args {"A"}. The sequence
			// "Doc-A" yields 42, and the result is "A/00042".
			formatArgs[0] = number;

			return string.Format(displayFormat, formatArgs);
		}

		/// <summary>
		/// Разбивает строку на подстроки по знаку
		/// </summary>
		/// <param name="s">Исходная строка</param>
		/// <returns>Список строк, результат разбиения</returns>
		public static ArrayList GetFormatParts(string s, char c)
		{
			// Splits at every occurrence of c and keeps empty pieces, so "a;;b;" gives "a", "",
			// "b", "". The list always has at least one item, and an empty string gives one empty
			// item.
			ArrayList result = new ArrayList();
			int end = 0;

			while(true)
			{
				int pos = s.IndexOf(c, end);
				
				if (pos==-1) 
				{
					result.Add(s.Substring(end));
					break;
				}

				result.Add(s.Substring(end, pos-end));
				// Step past the separator. end may reach s.Length, where IndexOf returns -1 and
				// Substring returns the empty tail.
				end = ++pos;
			}

			return result;
		}

		#endregion
	}
}
