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
  /// Справочник МКБ ТРН (синим в ТДМ)
  /// </summary>
  [Serializable]
  public class TRN_MKB_LINK : PHARMDataObject
  {
    #region .. Идентификаторы полей и атрибутов ..

    /// <summary>
    /// Наименование атрибута "Идентификатор".
    /// </summary>
    public const string aTrnMkbLinkID = "TrnMkbLinkID";

    /// <summary>
    /// Наименование атрибута "Код МКБ".
    /// </summary>
    public const string aMkb = "Mkb";

    /// <summary>
    /// Наименование атрибута "Диагноз".
    /// </summary>
    public const string aDiagnosis = "Diagnosis";

    /// <summary>
    /// Наименование атрибута "МНН и ТРНы".
    /// </summary>
    public const string pCTrn = "CTrn";

    #endregion .. Поля ..

    #region .. Описание представления объекта ..

    /// <summary>
    /// Описание объекта.
    /// </summary>
    public const string ObjectDescription = "Связь справочника МКБ и ТРН";

    /// <summary>
    /// Наименование сущности.
    /// </summary>
    public const string _Entity = "PHARM.TRN_MKB_LINK";

    /// <summary>
    /// Новый экземпляр класса <see cref="TRN_MKB_LINK"/>.
    /// </summary>
    public TRN_MKB_LINK() :
      base(TRN_MKB_LINK._Entity)
    {
    }

    /// <summary>
    /// Конструктор наследуемых классов.
    /// </summary>
    /// <param name="DataName">Уникальное имя объекта.</param>
    protected TRN_MKB_LINK(string DataName) : base(DataName) { }

    /// <summary>
    /// Создает экземпляр класса <see cref="TRN_MKB_LINK"/>, инициализируя его с использованием дескриптора объекта, среды выполнения и значения первичного ключа. 
    /// </summary>
    /// <param name="od">Дескриптор объекта.</param>
    /// <param name="apartment">Среда выполнения.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected TRN_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Создает экземпляр класса Entity из SerializationInfo.
    /// </summary>
    /// <param name="info">An object that holds all the data needed to serialize or deserialize the current 
    /// object.</param>
    /// <param name="context">Description of the source and destination of a given serialized stream, and provides an 
    /// additional caller-defined context.</param>
    protected TRN_MKB_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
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
      // Builds a TRN_MKB_LINK, not the base, when an object is made from a descriptor, an
      // apartment and a key, so a cast of the result to this class holds.
      return new TRN_MKB_LINK(od, apartment, pkValue);
    }

    /// <summary>
    /// Получает реальный объект.
    /// </summary>
    /// <returns>Реальный объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName rather than _Entity, so a subclass keeps its own entity name when
      // recreated.
      return new TRN_MKB_LINK(DataName);
    }
    #endregion  .. Описание представления объекта .. 

    #region .. Свойства ..

    /// <summary>
    /// Идентификатор атрибута "Идентификатор".
    /// </summary>
    public static readonly StepString siaTrnMkbLinkID = new StepString("TrnMkbLinkID");

    /// <summary>
    /// Идентификатор атрибута "Код МКБ".
    /// </summary>
    public static readonly StepString siaMkb = new StepString("Mkb");

    /// <summary>
    /// Идентификатор атрибута "Диагноз".
    /// </summary>
    public static readonly StepString siaDiagnosis = new StepString("Diagnosis");

    /// <summary>
    /// Идентификатор атрибута "МНН и ТРНы".
    /// </summary>
    public static readonly StepString sipCTrn = new StepString("CTrn");

    /// <summary>
    /// Определяет поле "Идентификатор".
    /// </summary>
    public GuidField TrnMkbLinkID { get { return (GuidField)Fields[aTrnMkbLinkID]; } }

    /// <summary>
    /// Определяет поле "Код МКБ".
    /// </summary>
    public StringField Mkb { get { return (StringField)Fields[aMkb]; } }

    /// <summary>
    /// Определяет поле "Диагноз".
    /// </summary>
    public StringField Diagnosis { get { return (StringField)Fields[aDiagnosis]; } }

    /// <summary>
    /// "МНН и ТРНы".
    /// </summary>
    public C_TRN CTrn
    {
      // CTrn is the only reference on this link; Mkb and Diagnosis are plain strings. The getter
      // casts, so any other type stored here throws InvalidCastException.
      get { return (C_TRN)Fields[pCTrn].Value; }
      set { Fields[pCTrn].Value = value; }
    }

    #endregion .. Свойства ..

    #region .. Методы работы с экземпляром объекта ..
    /// <summary>
    /// Возвращает новый экземпляр объекта TRN_MKB_LINK.
    /// </summary>
    /// <param name="isNew">Признак нового объекта.</param>
    /// <param name="apartment">Рабочая среда.</param>
    /// <returns>Экземпляр объекта класса TRN_MKB_LINK.</returns>
    public static TRN_MKB_LINK GetInstance(
      bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the static base lookup is used; otherwise the given apartment creates
      // the link. isNew defaults to true, and a bool argument always binds here, never to the key
      // overload.
      return apartment == null
        ? (TRN_MKB_LINK)GetInstance(_Entity, isNew)
        : (TRN_MKB_LINK)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Возвращает существующий экземпляр объекта TRN_MKB_LINK.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Рабочая среда.</param>
    /// <returns>Экземпляр объекта класса TRN_MKB_LINK.</returns>
    public static TRN_MKB_LINK GetInstance(
      object primaryKey, Apartment apartment = null)
    {
      // The key goes to the given apartment when there is one, otherwise to the static base
      // lookup. The result is cast to TRN_MKB_LINK.
      return apartment == null
        ? (TRN_MKB_LINK)GetInstance(_Entity, primaryKey)
        : (TRN_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion .. Методы работы с экземпляром объекта ..
  }
}
