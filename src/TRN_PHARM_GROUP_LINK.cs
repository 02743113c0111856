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
  /// Справочник фармакологических групп (синим в ТДМ).
  /// </summary>
  [Serializable]
  public class TRN_PHARM_GROUP_LINK : PHARMDataObject
  {
    #region .. Идентификаторы полей и атрибутов ..

    /// <summary>
    /// Наименование атрибута "Идентификатор".
    /// </summary>
    public const string aTrnPharmGroupLinkID = "TrnPharmGroupLinkID";

    /// <summary>
    /// Наименование атрибута "МНН и ТРНы".
    /// </summary>
    public const string pCTrn = "CTrn";

    /// <summary>
    /// Наименование атрибута "Фармакологическая группа".
    /// </summary>
    public const string pPharmGroup = "PharmGroup";

    #endregion .. Поля ..

    #region .. Описание представления объекта ..

    /// <summary>
    /// Описание объекта.
    /// </summary>
    public const string ObjectDescription = "Связь справочника фармакологических групп с ТРН";

    /// <summary>
    /// Наименование сущности.
    /// </summary>
    public const string _Entity = "PHARM.TRN_PHARM_GROUP_LINK";

    /// <summary>
    /// Новый экземпляр класса <see cref="TRN_PHARM_GROUP_LINK"/>.
    /// </summary>
    public TRN_PHARM_GROUP_LINK() :
      base(TRN_PHARM_GROUP_LINK._Entity)
    {
    }

    /// <summary>
    /// Конструктор наследуемых классов.
    /// </summary>
    /// <param name="DataName">Уникальное имя объекта.</param>
    protected TRN_PHARM_GROUP_LINK(string DataName) : base(DataName) { }

    /// <summary>
    /// Создает экземпляр класса <see cref="TRN_PHARM_GROUP_LINK"/>, инициализируя его с использованием дескриптора объекта, среды выполнения и значения первичного ключа. 
    /// </summary>
    /// <param name="od">Дескриптор объекта.</param>
    /// <param name="apartment">Среда выполнения.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected TRN_PHARM_GROUP_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Создает экземпляр класса Entity из SerializationInfo.
    /// </summary>
    /// <param name="info">An object that holds all the data needed to serialize or deserialize the current 
    /// object.</param>
    /// <param name="context">Description of the source and destination of a given serialized stream, and provides an 
    /// additional caller-defined context.</param>
    protected TRN_PHARM_GROUP_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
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
      // Builds a TRN_PHARM_GROUP_LINK, not the base, when an object is made from a descriptor, an
      // apartment and a key, so a cast of the result to this class holds.
      return new TRN_PHARM_GROUP_LINK(od, apartment, pkValue);
    }

    /// <summary>
    /// Получает реальный объект.
    /// </summary>
    /// <returns>Реальный объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName rather than _Entity, so a subclass keeps its own entity name when
      // recreated.
      return new TRN_PHARM_GROUP_LINK(DataName);
    }
    #endregion  .. Описание представления объекта .. 

    #region .. Свойства ..

    /// <summary>
    /// Идентификатор атрибута "Идентификатор".
    /// </summary>
    public static readonly StepString siaTrnPharmGroupLinkID = new StepString("TrnPharmGroupLinkID");

    /// <summary>
    /// Идентификатор атрибута "МНН и ТРНы".
    /// </summary>
    public static readonly StepString sipCTrn = new StepString("CTrn");

    /// <summary>
    /// Идентификатор атрибута "Фармакологическая группа".
    /// </summary>
    public static readonly StepString sipPharmGroup = new StepString("PharmGroup");

    /// <summary>
    /// Определяет поле "Идентификатор".
    /// </summary>
    public GuidField TrnPharmGroupLinkID { get { return (GuidField)Fields[aTrnPharmGroupLinkID]; } }

    /// <summary>
    /// "МНН и ТРНы".
    /// </summary>
    public C_TRN CTrn
    {
      // One end of the link. The getter casts, so anything other than a C_TRN stored here throws
      // InvalidCastException.
      get { return (C_TRN)Fields[pCTrn].Value; }
      set { Fields[pCTrn].Value = value; }
    }

    /// <summary>
    /// "Фармакологическая группа".
    /// </summary>
    public PHARM_GROUP PharmGroup
    {
      // The other end of the link, with the same cast rule for PHARM_GROUP.
      get { return (PHARM_GROUP)Fields[pPharmGroup].Value; }
      set { Fields[pPharmGroup].Value = value; }
    }

    #endregion .. Свойства ..

    #region .. Методы работы с экземпляром объекта ..
    /// <summary>
    /// Возвращает новый экземпляр объекта TRN_PHARM_GROUP_LINK.
    /// </summary>
    /// <param name="isNew">Признак нового объекта.</param>
    /// <param name="apartment">Рабочая среда.</param>
    /// <returns>Экземпляр объекта класса TRN_PHARM_GROUP_LINK.</returns>
    public static TRN_PHARM_GROUP_LINK GetInstance(
      bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the static base lookup is used; otherwise the given apartment creates
      // the link. isNew defaults to true, and a bool argument always binds here, never to the key
      // overload.
      return apartment == null
        ? (TRN_PHARM_GROUP_LINK)GetInstance(_Entity, isNew)
        : (TRN_PHARM_GROUP_LINK)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Возвращает существующий экземпляр объекта TRN_PHARM_GROUP_LINK.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Рабочая среда.</param>
    /// <returns>Экземпляр объекта класса TRN_PHARM_GROUP_LINK.</returns>
    public static TRN_PHARM_GROUP_LINK GetInstance(
      object primaryKey, Apartment apartment = null)
    {
      // The key goes to the given apartment when there is one, otherwise to the static base
      // lookup. The result is cast to TRN_PHARM_GROUP_LINK.
      return apartment == null
        ? (TRN_PHARM_GROUP_LINK)GetInstance(_Entity, primaryKey)
        : (TRN_PHARM_GROUP_LINK)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion .. Методы работы с экземпляром объекта ..
  }
}
