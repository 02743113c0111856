using System;
using System.Runtime.Serialization;
using GEst;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;
using GEst.SysSrv;

namespace PHARM.Entities
{
  /// <summary>
  /// Страна.
  /// </summary>
  [Serializable]
  public class COUNTRY : PHARMDataObject
  {
    #region .. Идентификаторы полей и атрибутов ..

    /// <summary>
    /// Наименование атрибута "Идентификатор страны".
    /// </summary>
    public const string aCountryID = "CountryID";

    /// <summary>
    /// Наименование атрибута "Краткое наименование страны".
    /// </summary>
    public const string aName = "Name";

    /// <summary>
    /// Наименование атрибута "Код страны".
    /// </summary>
    public const string aCode = "Code";

    /// <summary>
    /// Наименование атрибута "Код ОКАТО".
    /// </summary>
    public const string aOkato = "Okato";

    /// <summary>
    /// Наименование атрибута "Полное наименование страны".
    /// </summary>
    public const string aFullName = "FullName";

    /// <summary>
    /// Наименование атрибута "Буквенный код страны (двухбуквенный).".
    /// </summary>
    public const string aAlpha2 = "Alpha2";

    /// <summary>
    /// Наименование атрибута "Буквенный код страны (трехбуквенный).".
    /// </summary>
    public const string aAlpha3 = "Alpha3";

    #endregion .. Поля ..

    #region .. Описание представления объекта ..

    /// <summary>
    /// Описание объекта.
    /// </summary>
    public const string ObjectDescription = "Страна";

    /// <summary>
    /// Наименование сущности.
    /// </summary>
    public const string _Entity = "PHARM.COUNTRY";

    /// <summary>
    /// Новый экземпляр класса <see cref="COUNTRY"/>.
    /// </summary>
    public COUNTRY() :
      base(COUNTRY._Entity)
    {
    }

    /// <summary>
    /// Конструктор наследуемых классов.
    /// </summary>
    /// <param name="DataName">Уникальное имя объекта.</param>
    protected COUNTRY(string DataName) : base(DataName) { }

    /// <summary>
    /// Создает экземпляр класса <see cref="COUNTRY"/>, инициализируя его с использованием дескриптора объекта, среды выполнения и значения первичного ключа. 
    /// </summary>
    /// <param name="od">Дескриптор объекта.</param>
    /// <param name="apartment">Среда выполнения.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected COUNTRY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Создает экземпляр класса Entity из SerializationInfo.
    /// </summary>
    /// <param name="info">An object that holds all the data needed to serialize or deserialize the current 
    /// object.</param>
    /// <param name="context">Description of the source and destination of a given serialized stream, and provides an 
    /// additional caller-defined context.</param>
    protected COUNTRY(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Возвращает реальный объект.
    /// </summary>
    /// <param name="od">Дескриптор объекта.</param>
    /// <param name="apartment">Среда исполнения.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    /// <returns>Реальный объект</returns>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Builds a COUNTRY, not the base, when an object is made from a descriptor, an apartment and
      // a key, so a cast of the result to COUNTRY holds.
      return new COUNTRY(od, apartment, pkValue);
    }

    /// <summary>
    /// Получает реальный объект.
    /// </summary>
    /// <returns>Реальный объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName rather than _Entity, so a subclass created under its own name is recreated
      // under that name and not as the plain country entity.
      return new COUNTRY(DataName);
    }
    #endregion  .. Описание представления объекта .. 

    #region .. Свойства ..

    /// <summary>
    /// Идентификатор атрибута "Идентификатор страны".
    /// </summary>
    public static readonly StepString siaCountryID = new StepString("CountryID");

    /// <summary>
    /// Идентификатор атрибута "Краткое наименование страны".
    /// </summary>
    public static readonly StepString siaName = new StepString("Name");

    /// <summary>
    /// Идентификатор атрибута "Код страны".
    /// </summary>
    public static readonly StepString siaCode = new StepString("Code");

    /// <summary>
    /// Идентификатор атрибута "Код ОКАТО".
    /// </summary>
    public static readonly StepString siaOkato = new StepString("Okato");

    /// <summary>
    /// Идентификатор атрибута "Полное наименование страны".
    /// </summary>
    public static readonly StepString siaFullName = new StepString("FullName");

    /// <summary>
    /// Идентификатор атрибута "Буквенный код страны (двухбуквенный).".
    /// </summary>
    public static readonly StepString siaAlpha2 = new StepString("Alpha2");

    /// <summary>
    /// Идентификатор атрибута "Буквенный код страны (трехбуквенный).".
    /// </summary>
    public static readonly StepString siaAlpha3 = new StepString("Alpha3");

    /// <summary>
    /// Определяет поле "Идентификатор страны".
    /// </summary>
    public GuidField CountryID { get { return (GuidField)Fields[aCountryID]; } }

    /// <summary>
    /// Определяет поле "Краткое наименование страны".
    /// </summary>
    public StringField Name { get { return (StringField)Fields[aName]; } }

    /// <summary>
    /// Определяет поле "Код страны".
    /// </summary>
    public StringField Code { get { return (StringField)Fields[aCode]; } }

    /// <summary>
    /// Определяет поле "Код ОКАТО".
    /// </summary>
    public StringField Okato { get { return (StringField)Fields[aOkato]; } }

    /// <summary>
    /// Определяет поле "Полное наименование страны".
    /// </summary>
    public StringField FullName { get { return (StringField)Fields[aFullName]; } }

    /// <summary>
    /// Определяет поле "Буквенный код страны (двухбуквенный).".
    /// </summary>
    public StringField Alpha2 { get { return (StringField)Fields[aAlpha2]; } }

    /// <summary>
    /// Определяет поле "Буквенный код страны (трехбуквенный).".
    /// </summary>
    public StringField Alpha3 { get { return (StringField)Fields[aAlpha3]; } }

    #endregion .. Свойства ..

    #region .. Методы работы с экземпляром объекта ..
    /// <summary>
    /// Возвращает новый экземпляр объекта COUNTRY.
    /// </summary>
    /// <param name="isNew">Признак нового объекта.</param>
    /// <param name="apartment">Рабочая среда.</param>
    /// <returns>Экземпляр объекта класса COUNTRY.</returns>
    public static COUNTRY GetInstance(
      bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the static base lookup is used; otherwise the given apartment creates
      // the object. isNew defaults to true, so a call with no arguments makes a new country. A
      // bool argument always binds to this overload, never to the key overload below.
      return apartment == null
        ? (COUNTRY)GetInstance(_Entity, isNew)
        : (COUNTRY)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Возвращает существующий экземпляр объекта COUNTRY.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Рабочая среда.</param>
    /// <returns>Экземпляр объекта класса COUNTRY.</returns>
    public static COUNTRY GetInstance(
      object primaryKey, Apartment apartment = null)
    {
      // The key goes to the given apartment when there is one, otherwise to the static base
      // lookup. The result is cast to COUNTRY, so the key must belong to this entity.
      return apartment == null
        ? (COUNTRY)GetInstance(_Entity, primaryKey)
        : (COUNTRY)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion .. Методы работы с экземпляром объекта ..
  }
}
