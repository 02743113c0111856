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
  /// Отбракованные серии.
  /// </summary>
  [Serializable]
  public class SERIES : PHARMDataObject
  {
    #region .. Идентификаторы полей и атрибутов ..

    /// <summary>
    /// Наименование атрибута "Идентификатор".
    /// </summary>
    public const string aSeriesID = "SeriesID";

    /// <summary>
    /// Наименование атрибута "Серийный номер".
    /// </summary>
    public const string aSerialNumber = "SerialNumber";

    /// <summary>
    /// Наименование атрибута "Дата регистрации серий (выпуска)".
    /// </summary>
    public const string aRegistrationDate = "RegistrationDate";

    /// <summary>
    /// Наименование атрибута "Срок годности".
    /// </summary>
    public const string aExpirationDate = "ExpirationDate";

    /// <summary>
    /// Наименование атрибута "Срок действия сертификата (декларации)".
    /// </summary>
    public const string aDurationOfCertificate = "DurationOfCertificate";

    /// <summary>
    /// Наименование атрибута "Номер сертификата (декларации о соответствии)".
    /// </summary>
    public const string aCertificateNumber = "CertificateNumber";

    /// <summary>
    /// Наименование атрибута "Идентификационный номер в УККЗ".
    /// </summary>
    public const string aIdentificationNumber = "IdentificationNumber";

    /// <summary>
    /// Наименование атрибута "Активна".
    /// </summary>
    public const string aActive = "Active";

    /// <summary>
    /// Наименование атрибута "Номенклатура".
    /// </summary>
    public const string pBillOfGoods = "BillOfGoods";

    #endregion .. Поля ..

    #region .. Описание представления объекта ..

    /// <summary>
    /// Описание объекта.
    /// </summary>
    public const string ObjectDescription = "Отбракованные серии";

    /// <summary>
    /// Наименование сущности.
    /// </summary>
    public const string _Entity = "PHARM.SERIES";

    /// <summary>
    /// Новый экземпляр класса <see cref="SERIES"/>.
    /// </summary>
    public SERIES() :
      base(SERIES._Entity)
    {
    }

    /// <summary>
    /// Конструктор наследуемых классов.
    /// </summary>
    /// <param name="DataName">Уникальное имя объекта.</param>
    protected SERIES(string DataName) : base(DataName) { }

    /// <summary>
    /// Создает экземпляр класса <see cref="SERIES"/>, инициализируя его с использованием дескриптора объекта, среды выполнения и значения первичного ключа. 
    /// </summary>
    /// <param name="od">Дескриптор объекта.</param>
    /// <param name="apartment">Среда выполнения.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected SERIES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Создает экземпляр класса Entity из SerializationInfo.
    /// </summary>
    /// <param name="info">An object that holds all the data needed to serialize or deserialize the current 
    /// object.</param>
    /// <param name="context">Description of the source and destination of a given serialized stream, and provides an 
    /// additional caller-defined context.</param>
    protected SERIES(SerializationInfo info, StreamingContext context) : base(info, context)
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
      // Builds a SERIES, not the base, when an object is made from a descriptor, an apartment and
      // a key, so a cast of the result to SERIES holds.
      return new SERIES(od, apartment, pkValue);
    }

    /// <summary>
    /// Получает реальный объект.
    /// </summary>
    /// <returns>Реальный объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName rather than _Entity, so a subclass created under its own name is recreated
      // under that name.
      return new SERIES(DataName);
    }
    #endregion  .. Описание представления объекта .. 

    #region .. Свойства ..

    /// <summary>
    /// Идентификатор атрибута "Идентификатор".
    /// </summary>
    public static readonly StepString siaSeriesID = new StepString("SeriesID");

    /// <summary>
    /// Идентификатор атрибута "Серийный номер".
    /// </summary>
    public static readonly StepString siaSerialNumber = new StepString("SerialNumber");

    /// <summary>
    /// Идентификатор атрибута "Дата регистрации серий (выпуска)".
    /// </summary>
    public static readonly StepString siaRegistrationDate = new StepString("RegistrationDate");

    /// <summary>
    /// Идентификатор атрибута "Срок годности".
    /// </summary>
    public static readonly StepString siaExpirationDate = new StepString("ExpirationDate");

    /// <summary>
    /// Идентификатор атрибута "Срок действия сертификата (декларации)".
    /// </summary>
    public static readonly StepString siaDurationOfCertificate = new StepString("DurationOfCertificate");

    /// <summary>
    /// Идентификатор атрибута "Номер сертификата (декларации о соответствии)".
    /// </summary>
    public static readonly StepString siaCertificateNumber = new StepString("CertificateNumber");

    /// <summary>
    /// Идентификатор атрибута "Идентификационный номер в УККЗ".
    /// </summary>
    public static readonly StepString siaIdentificationNumber = new StepString("IdentificationNumber");

    /// <summary>
    /// Идентификатор атрибута "Активна".
    /// </summary>
    public static readonly StepString siaActive = new StepString("Active");

    /// <summary>
    /// Идентификатор атрибута "Номенклатура".
    /// </summary>
    public static readonly StepString sipBillOfGoods = new StepString("BillOfGoods");

    /// <summary>
    /// Определяет поле "Идентификатор".
    /// </summary>
    public GuidField SeriesID { get { return (GuidField)Fields[aSeriesID]; } }

    /// <summary>
    /// Определяет поле "Серийный номер".
    /// </summary>
    public StringField SerialNumber { get { return (StringField)Fields[aSerialNumber]; } }

    /// <summary>
    /// Определяет поле "Дата регистрации серий (выпуска)".
    /// </summary>
    public DateTimeField RegistrationDate { get { return (DateTimeField)Fields[aRegistrationDate]; } }

    /// <summary>
    /// Определяет поле "Срок годности".
    /// </summary>
    public DateTimeField ExpirationDate { get { return (DateTimeField)Fields[aExpirationDate]; } }

    /// <summary>
    /// Определяет поле "Срок действия сертификата (декларации)".
    /// </summary>
    public DateTimeField DurationOfCertificate { get { return (DateTimeField)Fields[aDurationOfCertificate]; } }

    /// <summary>
    /// Определяет поле "Номер сертификата (декларации о соответствии)".
    /// </summary>
    public StringField CertificateNumber { get { return (StringField)Fields[aCertificateNumber]; } }

    /// <summary>
    /// Определяет поле "Идентификационный номер в УККЗ".
    /// </summary>
    public StringField IdentificationNumber { get { return (StringField)Fields[aIdentificationNumber]; } }

    /// <summary>
    /// Определяет поле "Активна".
    /// </summary>
    public GEst.Common.Fields.BoolField Active { get { return (GEst.Common.Fields.BoolField)Fields[aActive]; } }

    /// <summary>
    /// "Номенклатура".
    /// </summary>
    public BILL_OF_GOODS BillOfGoods
    {
      // The stored value is cast on read, so anything other than a BILL_OF_GOODS in this field
      // throws InvalidCastException.
      get { return (BILL_OF_GOODS)Fields[pBillOfGoods].Value; }
      set { Fields[pBillOfGoods].Value = value; }
    }

    #endregion .. Свойства ..

    #region .. Методы работы с экземпляром объекта ..
    /// <summary>
    /// Возвращает новый экземпляр объекта SERIES.
    /// </summary>
    /// <param name="isNew">Признак нового объекта.</param>
    /// <param name="apartment">Рабочая среда.</param>
    /// <returns>Экземпляр объекта класса SERIES.</returns>
    public static SERIES GetInstance(
      bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the static base lookup is used; otherwise the given apartment creates
      // the object. isNew defaults to true, so a call with no arguments makes a new series. A bool
      // argument always binds to this overload, never to the key overload.
      return apartment == null
        ? (SERIES)GetInstance(_Entity, isNew)
        : (SERIES)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Возвращает существующий экземпляр объекта SERIES.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Рабочая среда.</param>
    /// <returns>Экземпляр объекта класса SERIES.</returns>
    public static SERIES GetInstance(
      object primaryKey, Apartment apartment = null)
    {
      // The key goes to the given apartment when there is one, otherwise to the static base
      // lookup. The result is cast to SERIES, so the key must belong to this entity.
      return apartment == null
        ? (SERIES)GetInstance(_Entity, primaryKey)
        : (SERIES)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion .. Методы работы с экземпляром объекта ..

    #region .. Методы работы с объектом .. 

    /// <summary>
    /// Создает новый экземпляр объекта.
    /// </summary>
    /// <remarks>
    /// Данный метод вызывается после создания объекта и до начала инициализации объекта.
    /// </remarks>
    protected override void Initialize()
    {
      base.Initialize();
      // A new series starts active. This runs after base.Initialize, so it replaces any default
      // the base sets for Active.
      Active.Value = true;
    }

    #endregion .. Методы работы с объектом ..
  }
}
