using System;
using System.Runtime.Serialization;
using GEst;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;
using GEst.SysSrv;
using VCLib.Entities;
using EHR.Entities;
using System.IO.Compression;
using VCLib.Common;

namespace PHARM.Entities
{
  /// <summary>
  /// Форма выпуска.
  /// </summary>
  [Serializable]
  public class PRODUCT_FORM : PHARMDataObject
  {
    #region .. Идентификаторы полей и атрибутов ..

    /// <summary>
    /// Наименование атрибута "Идентификатор".
    /// </summary>
    public const string aProductFormID = "ProductFormID";

    /// <summary>
    /// Наименование атрибута "Порядковый номер".
    /// </summary>
    public const string aOrdinalNumber = "OrdinalNumber";

    /// <summary>
    /// Наименование атрибута "Кол-во".
    /// </summary>
    public const string aAmount = "Amount";

    /// <summary>
    /// Наименование атрибута "Единица покупки".
    /// </summary>
    public const string aUnitPrice = "UnitPrice";

    /// <summary>
    /// Наименование атрибута "Единица списания".
    /// </summary>
    public const string aWriteOff = "WriteOff";

    /// <summary>
    /// Наименование атрибута "Примечание".
    /// </summary>
    public const string aDescr = "Descr";

    /// <summary>
    /// Наименование атрибута "Не использовать в тендерном плане".
    /// </summary>
    public const string aNotUseInPackage = "NotUseInPackage";

    /// <summary>
    /// Наименование атрибута "Тип упаковки".
    /// </summary>
    public const string pPackageType = "PackageType";

    /// <summary>
    /// Наименование атрибута "Номенклатура".
    /// </summary>
    public const string pBillOfGoods = "BillOfGoods";

    #endregion .. Поля ..

    #region .. Описание представления объекта ..

    /// <summary>
    /// Описание объекта.
    /// </summary>
    public const string ObjectDescription = "Форма выпуска";

    /// <summary>
    /// Наименование сущности.
    /// </summary>
    public const string _Entity = "PHARM.PRODUCT_FORM";

    /// <summary>
    /// Новый экземпляр класса <see cref="PRODUCT_FORM"/>.
    /// </summary>
    public PRODUCT_FORM() :
      base(PRODUCT_FORM._Entity)
    {
    }

    /// <summary>
    /// Конструктор наследуемых классов.
    /// </summary>
    /// <param name="DataName">Уникальное имя объекта.</param>
    protected PRODUCT_FORM(string DataName) : base(DataName) { }

    /// <summary>
    /// Создает экземпляр класса <see cref="PRODUCT_FORM"/>, инициализируя его с использованием дескриптора объекта, среды выполнения и значения первичного ключа. 
    /// </summary>
    /// <param name="od">Дескриптор объекта.</param>
    /// <param name="apartment">Среда выполнения.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected PRODUCT_FORM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Создает экземпляр класса Entity из SerializationInfo.
    /// </summary>
    /// <param name="info">An object that holds all the data needed to serialize or deserialize the current 
    /// object.</param>
    /// <param name="context">Description of the source and destination of a given serialized stream, and provides an 
    /// additional caller-defined context.</param>
    protected PRODUCT_FORM(SerializationInfo info, StreamingContext context) : base(info, context)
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
      // Builds a PRODUCT_FORM, not the base, when an object is made from a descriptor, an
      // apartment and a key, so a cast of the result to this class holds.
      return new PRODUCT_FORM(od, apartment, pkValue);
    }

    /// <summary>
    /// Получает реальный объект.
    /// </summary>
    /// <returns>Реальный объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName rather than _Entity, so a subclass keeps its own entity name when
      // recreated.
      return new PRODUCT_FORM(DataName);
    }
    #endregion  .. Описание представления объекта .. 

    #region .. Свойства ..

    /// <summary>
    /// Идентификатор атрибута "Идентификатор".
    /// </summary>
    public static readonly StepString siaProductFormID = new StepString("ProductFormID");

    /// <summary>
    /// Идентификатор атрибута "Порядковый номер".
    /// </summary>
    public static readonly StepString siaOrdinalNumber = new StepString("OrdinalNumber");

    /// <summary>
    /// Идентификатор атрибута "Кол-во".
    /// </summary>
    public static readonly StepString siaAmount = new StepString("Amount");

    /// <summary>
    /// Идентификатор атрибута "Единица покупки".
    /// </summary>
    public static readonly StepString siaUnitPrice = new StepString("UnitPrice");

    /// <summary>
    /// Идентификатор атрибута "Единица списания".
    /// </summary>
    public static readonly StepString siaWriteOff = new StepString("WriteOff");

    /// <summary>
    /// Идентификатор атрибута "Примечание".
    /// </summary>
    public static readonly StepString siaDescr = new StepString("Descr");

    /// <summary>
    /// Идентификатор атрибута "Не использовать в тендерном плане".
    /// </summary>
    public static readonly StepString siaNotUseInPackage = new StepString("NotUseInPackage");

    /// <summary>
    /// Идентификатор атрибута "Тип упаковки".
    /// </summary>
    public static readonly StepString sipPackageType = new StepString("PackageType");

    /// <summary>
    /// Идентификатор атрибута "Номенклатура".
    /// </summary>
    public static readonly StepString sipBillOfGoods = new StepString("BillOfGoods");

    /// <summary>
    /// Определяет поле "Идентификатор".
    /// </summary>
    public GuidField ProductFormID { get { return (GuidField)Fields[aProductFormID]; } }

    /// <summary>
    /// Определяет поле "Порядковый номер".
    /// </summary>
    public IntField OrdinalNumber { get { return (IntField)Fields[aOrdinalNumber]; } }

    /// <summary>
    /// Определяет поле "Кол-во".
    /// </summary>
    public DecimalField Amount { get { return (DecimalField)Fields[aAmount]; } }

    /// <summary>
    /// Определяет поле "Единица покупки".
    /// </summary>
    public GEst.Common.Fields.BoolField UnitPrice { get { return (GEst.Common.Fields.BoolField)Fields[aUnitPrice]; } }

    /// <summary>
    /// Определяет поле "Единица списания".
    /// </summary>
    public GEst.Common.Fields.BoolField WriteOff { get { return (GEst.Common.Fields.BoolField)Fields[aWriteOff]; } }

    /// <summary>
    /// Определяет поле "Примечание".
    /// </summary>
    public StringField Descr { get { return (StringField)Fields[aDescr]; } }

    /// <summary>
    /// Определяет поле "Не использовать в тендерном плане".
    /// </summary>
    public GEst.Common.Fields.BoolField NotUseInPackage { get { return (GEst.Common.Fields.BoolField)Fields[aNotUseInPackage]; } }

    /// <summary>
    /// "Тип упаковки".
    /// </summary>
    public PACKAGE_TYPE PackageType
    {
      // The stored value is cast on read, so anything other than a PACKAGE_TYPE in this field
      // throws InvalidCastException.
      get { return (PACKAGE_TYPE)Fields[pPackageType].Value; }
      set { Fields[pPackageType].Value = value; }
    }

    /// <summary>
    /// "Номенклатура".
    /// </summary>
    public BILL_OF_GOODS BillOfGoods
    {
      // InternalValidate compares this form against the other ProductForms of these goods, so
      // BillOfGoods must be set before validation.
      get { return (BILL_OF_GOODS)Fields[pBillOfGoods].Value; }
      set { Fields[pBillOfGoods].Value = value; }
    }

    #endregion .. Свойства ..

    #region .. Методы работы с экземпляром объекта ..
    /// <summary>
    /// Возвращает новый экземпляр объекта PRODUCT_FORM.
    /// </summary>
    /// <param name="isNew">Признак нового объекта.</param>
    /// <param name="apartment">Рабочая среда.</param>
    /// <returns>Экземпляр объекта класса PRODUCT_FORM.</returns>
    public static PRODUCT_FORM GetInstance(
      bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the static base lookup is used; otherwise the given apartment creates
      // the object. A bool argument always binds here, never to the key overload.
      return apartment == null
        ? (PRODUCT_FORM)GetInstance(_Entity, isNew)
        : (PRODUCT_FORM)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Возвращает существующий экземпляр объекта PRODUCT_FORM.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Рабочая среда.</param>
    /// <returns>Экземпляр объекта класса PRODUCT_FORM.</returns>
    public static PRODUCT_FORM GetInstance(
      object primaryKey, Apartment apartment = null)
    {
      // The key goes to the given apartment when there is one, otherwise to the static base
      // lookup.
      return apartment == null
        ? (PRODUCT_FORM)GetInstance(_Entity, primaryKey)
        : (PRODUCT_FORM)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion .. Методы работы с экземпляром объекта ..

    #region .. Методы работы с объектом .. 

    /// <summary>
    /// Добавляет аттрибуты, которые нужно загрузить перед обработкой таких событий как Validating, Recalculate и т.д. 
    /// </summary>
    /// <param name="context">Контекст.</param>
    /// <returns>Список необходимых аттрибутов.</returns>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection path = base.GetRequiredAttributes(context);

      // InternalValidate reads UnitPrice and WriteOff on this form and on every sibling in
      // BillOfGoods.ProductForms, so those paths are requested only for validation. Other contexts
      // get just the base set.
      if (context is ValidationContext)
      {
        path.Add(new Path(sipBillOfGoods, BILL_OF_GOODS.sicProductForms, siaUnitPrice));
        path.Add(new Path(sipBillOfGoods, BILL_OF_GOODS.sicProductForms, siaWriteOff));
        path.Add(new Path(siaUnitPrice));
        path.Add(new Path(siaWriteOff));
      }

      return path;
    }

    /// <summary>
    /// Проверяет объект или его свойство на условия целостности. Этот метод предназначен для переопределения в наследниках и является защищенным.
    /// </summary>
    /// <param name="context">Контекст проверки целостности</param>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      // Base errors are kept; this method adds at most one error for each flag.
      ValidateErrorsCollection result = base.InternalValidate(context);

      bool _unitPrice = false;
      bool _writeOff = false;

      // A form with no BillOfGoods yet has no siblings to compare with.
      if (BillOfGoods != null)
      foreach (PRODUCT_FORM item in BillOfGoods.ProductForms)
      {
        // Skips this form so its own flag is not counted as a duplicate of itself.
        if (!this.Equals(item))
        {
          if (item.UnitPrice.Value == true)
            _unitPrice = true;
          if (item.WriteOff.Value == true)
            _writeOff = true;
        }
      }

      // At most one form per goods may be the purchase unit. If forms A and B are both marked,
      // each reports this error when it is validated. Nothing stops one form from being both the
      // purchase and the write-off unit.
      if (UnitPrice.Value == true && _unitPrice == true)
        result[this, siaUnitPrice] = "Единица покупки уже существует!";

      // Same rule for the write-off unit, checked independently of the purchase unit.
      if (WriteOff.Value == true && _writeOff == true)
        result[this, siaWriteOff] = "Единица списания уже существует!";

      return result;
    }

    /// <summary>
    /// Создает новый экземпляр объекта.
    /// </summary>
    /// <remarks>
    /// Данный метод вызывается после создания объекта и до начала инициализации объекта.
    /// </remarks>
    protected override void Initialize()
    {
      // Base runs first, then all three flags start false. A new form therefore never clashes with
      // an existing purchase or write-off unit, and it is not excluded from the tender plan until
      // marked.
      base.Initialize();
      WriteOff.Value = false;
      UnitPrice.Value = false;
      NotUseInPackage.Value = false;
    }

    #endregion .. Методы работы с объектом ..
  }
}
