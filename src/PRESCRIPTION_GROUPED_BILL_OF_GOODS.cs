using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using GEst;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;
using GEst.SysSrv;
using VCLib.Common;

namespace PHARM.Entities
{
  /// <summary>
  /// Группированный препарат
  /// </summary>
  [Serializable]
  public class PRESCRIPTION_GROUPED_BILL_OF_GOODS : PHARMDataObject
  {

    #region .. Поля ..

    /// <summary>
    /// Наименование атрибута "Идентификатор".
    /// </summary>
    public const string aPrescriptionGroupedBillOfGoodsID = "PrescriptionGroupedBillOfGoodsID";

    /// <summary>
    /// Наименование атрибута "Отображение доз".
    /// </summary>
    public const string aDoseView = "DoseView";

    /// <summary>
    /// Наименование атрибута "Наименование для отображения".
    /// </summary>
    public const string aDispName = "DispName";

    /// <summary>
    /// Наименование атрибута "Дозировка".
    /// </summary>
    public const string aDose = "Dose";

    /// <summary>
    /// Наименование атрибута "Тип продукта".
    /// </summary>
    public const string chProductType = "ProductType";
    /// <summary>
    /// Тип продукта
    /// </summary>
    public static class _ProductType
    {
      /// <summary>
      /// Не задано
      /// </summary>
      public const int _0 = 0;
      /// <summary>
      /// ЛП
      /// </summary>
      public const int _1 = 1;
      /// <summary>
      /// ИМН
      /// </summary>
      public const int _2 = 2;
      /// <summary>
      /// Технический препарат
      /// </summary>
      public const int _3 = 3;
      /// <summary>
      /// Специализированные продукты лечебного питания
      /// </summary>
      public const int _4 = 4;
      /// <summary>
      /// БАД
      /// </summary>
      public const int _5 = 5;
    }

    /// <summary>
    /// Наименование атрибута "МНН".
    /// </summary>
    public const string pCMnn = "CMnn";

    /// <summary>
    /// Наименование атрибута "ТРН".
    /// </summary>
    public const string pCTrn = "CTrn";

    /// <summary>
    /// Наименование атрибута "Международное непатентованное наименование".
    /// </summary>
    public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";

    /// <summary>
    /// Наименование атрибута "Лекарственная форма".
    /// </summary>
    public const string pMedicationForms = "MedicationForms";

    #endregion .. Поля ..

    #region .. Описание представления объекта ..

    /// <summary>
    /// Описание объекта.
    /// </summary>
    public const string ObjectDescription = "Группированный препарат для назначений";

    /// <summary>
    /// Наименование сущности.
    /// </summary>
    public const string _Entity = "PHARM.PRESCRIPTION_GROUPED_BILL_OF_GOODS";

    /// <summary>
    /// Новый экземпляр класса <see cref="PRESCRIPTION_GROUPED_BILL_OF_GOODS"/>.
    /// </summary>
    public PRESCRIPTION_GROUPED_BILL_OF_GOODS() :
      base(PRESCRIPTION_GROUPED_BILL_OF_GOODS._Entity)
    {
    }

    /// <summary>
    /// Конструктор наследуемых классов.
    /// </summary>
    /// <param name="DataName">Уникальное имя объекта.</param>
    protected PRESCRIPTION_GROUPED_BILL_OF_GOODS(string DataName) : base(DataName) { }

    /// <summary>
    /// Создает экземпляр класса <see cref="PRESCRIPTION_GROUPED_BILL_OF_GOODS"/>, инициализируя его с использованием дескриптора объекта, среды выполнения и значения первичного ключа. 
    /// </summary>
    /// <param name="od">Дескриптор объекта.</param>
    /// <param name="apartment">Среда выполнения.</param>
    /// <param name="pkValue">Значение первичного ключа.</param>
    protected PRESCRIPTION_GROUPED_BILL_OF_GOODS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    /// <summary>
    /// Создает экземпляр класса Entity из SerializationInfo.
    /// </summary>
    /// <param name="info">An object that holds all the data needed to serialize or deserialize the current 
    /// object.</param>
    /// <param name="context">Description of the source and destination of a given serialized stream, and provides an 
    /// additional caller-defined context.</param>
    protected PRESCRIPTION_GROUPED_BILL_OF_GOODS(SerializationInfo info, StreamingContext context) : base(info, context)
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
      // Builds this class, not the base, when an object is made from a descriptor, an apartment
      // and a key, so a cast of the result to PRESCRIPTION_GROUPED_BILL_OF_GOODS holds.
      return new PRESCRIPTION_GROUPED_BILL_OF_GOODS(od, apartment, pkValue);
    }

    /// <summary>
    /// Получает реальный объект.
    /// </summary>
    /// <returns>Реальный объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName rather than _Entity, so a subclass created under its own name is recreated
      // under that same name.
      return new PRESCRIPTION_GROUPED_BILL_OF_GOODS(DataName);
    }
    #endregion  .. Описание представления объекта .. 

    #region .. Свойства ..

    /// <summary>
    /// Идентификатор атрибута "Идентификатор".
    /// </summary>
    public static readonly StepString siaPrescriptionGroupedBillOfGoodsID = new StepString("PrescriptionGroupedBillOfGoodsID");

    /// <summary>
    /// Идентификатор атрибута "Отображение доз".
    /// </summary>
    public static readonly StepString siaDoseView = new StepString("DoseView");

    /// <summary>
    /// Идентификатор атрибута "Наименование для отображения".
    /// </summary>
    public static readonly StepString siaDispName = new StepString("DispName");

    /// <summary>
    /// Идентификатор атрибута "Дозировка".
    /// </summary>
    public static readonly StepString siaDose = new StepString("Dose");

    /// <summary>
    /// Идентификатор атрибута "Тип продукта".
    /// </summary>
    public static readonly StepString sichProductType = new StepString("ProductType");

    /// <summary>
    /// Идентификатор атрибута "МНН".
    /// </summary>
    public static readonly StepString sipCMnn = new StepString("CMnn");

    /// <summary>
    /// Идентификатор атрибута "ТРН".
    /// </summary>
    public static readonly StepString sipCTrn = new StepString("CTrn");

    /// <summary>
    /// Идентификатор атрибута "Международное непатентованное наименование".
    /// </summary>
    public static readonly StepString sipEhrRus9a9g09e8kl = new StepString("EhrRus9a9g09e8kl");

    /// <summary>
    /// Идентификатор атрибута "Лекарственная форма".
    /// </summary>
    public static readonly StepString sipMedicationForms = new StepString("MedicationForms");

    /// <summary>
    /// Определяет поле "Идентификатор".
    /// </summary>
    public GuidField PrescriptionGroupedBillOfGoodsID { get { return (GuidField)Fields[aPrescriptionGroupedBillOfGoodsID]; } }

    /// <summary>
    /// Определяет поле "Отображение доз".
    /// </summary>
    public StringField DoseView { get { return (StringField)Fields[aDoseView]; } }

    /// <summary>
    /// Определяет поле "Наименование для отображения".
    /// </summary>
    public StringField DispName { get { return (StringField)Fields[aDispName]; } }

    /// <summary>
    /// Определяет поле "Дозировка".
    /// </summary>
    public StringField Dose { get { return (StringField)Fields[aDose]; } }

    /// <summary>
    /// Определяет поле "Тип продукта".
    /// </summary>
    public ChoiceField ProductType { get { return (ChoiceField)Fields[chProductType]; } }

    /// <summary>
    /// "МНН".
    /// </summary>
    public C_MNN CMnn
    {
      // The stored value is cast on read, so a value of any other type in this field throws
      // InvalidCastException.
      get { return (C_MNN)Fields[pCMnn].Value; }
      set { Fields[pCMnn].Value = value; }
    }

    /// <summary>
    /// "ТРН".
    /// </summary>
    public C_TRN CTrn
    {
      get { return (C_TRN)Fields[pCTrn].Value; }
      set { Fields[pCTrn].Value = value; }
    }

    /// <summary>
    /// "Международное непатентованное наименование".
    /// </summary>
    public EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
    {
      // Same cast rule: the field must hold an EHR.Entities.EHR_RUS_9A9G09E8KL, or reading throws
      // InvalidCastException.
      get { return (EHR.Entities.EHR_RUS_9A9G09E8KL)Fields[pEhrRus9a9g09e8kl].Value; }
      set { Fields[pEhrRus9a9g09e8kl].Value = value; }
    }

    /// <summary>
    /// "Лекарственная форма".
    /// </summary>
    public MEDICATION_FORMS MedicationForms
    {
      get { return (MEDICATION_FORMS)Fields[pMedicationForms].Value; }
      set { Fields[pMedicationForms].Value = value; }
    }

    #endregion .. Свойства ..

    #region .. Методы работы с экземпляром объекта ..
    /// <summary>
    /// Возвращает новый экземпляр объекта PRESCRIPTION_GROUPED_BILL_OF_GOODS.
    /// </summary>
    /// <param name="isNew">Признак нового объекта.</param>
    /// <param name="apartment">Рабочая среда.</param>
    /// <returns>Экземпляр объекта класса PRESCRIPTION_GROUPED_BILL_OF_GOODS.</returns>
    public static PRESCRIPTION_GROUPED_BILL_OF_GOODS GetInstance(
      bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the static base lookup is used; otherwise the given apartment creates
      // the object. A bool argument always binds to this overload, so GetInstance(true) makes a
      // new object and never looks up the key true.
      return apartment == null
        ? (PRESCRIPTION_GROUPED_BILL_OF_GOODS)GetInstance(_Entity, isNew)
        : (PRESCRIPTION_GROUPED_BILL_OF_GOODS)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Возвращает существующий экземпляр объекта PRESCRIPTION_GROUPED_BILL_OF_GOODS.
    /// </summary>
    /// <param name="primaryKey">Первичный ключ.</param>
    /// <param name="apartment">Рабочая среда.</param>
    /// <returns>Экземпляр объекта класса PRESCRIPTION_GROUPED_BILL_OF_GOODS.</returns>
    public static PRESCRIPTION_GROUPED_BILL_OF_GOODS GetInstance(
      object primaryKey, Apartment apartment = null)
    {
      return apartment == null
        ? (PRESCRIPTION_GROUPED_BILL_OF_GOODS)GetInstance(_Entity, primaryKey)
        : (PRESCRIPTION_GROUPED_BILL_OF_GOODS)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion .. Методы работы с экземпляром объекта ..

    #region .. Методы работы с объектом .. 
    /// <summary>
    /// Группированный препарат для назначений
    /// </summary>
    public class Medicament
    {
      /// <summary>
      /// Идентификатор ЛФ
      /// </summary>
      public int Id { get; set; }
      /// <summary>
      /// Наименование ЛФ
      /// </summary>
      public string Name { get; set; }
      /// <summary>
      /// Код ЛФ в Росздравнадзоре (для определения анестезиологических ЛФ 65;75)
      /// </summary>
      public int MfCode { get; set; }

      /// <summary>
      /// Выводит в строку наименование
      /// </summary>
      /// <returns></returns>
      public override string ToString()
      {
        // Returns Name so a bound list shows the form names; a null Name shows as null.
        return Name;
      }
    }

    /// <summary>
    /// Получает словарь лекарственных форм из сжатых данных
    /// </summary>
    public static List<Medicament> GetDictionary(byte[] data, out List<Medicament> filteredMedicaments)
    {
      // Stays empty when the payload unpacks to nothing, which skips parsing and the server call
      // and returns an empty list.
      string packString = string.Empty;
      // Null means no filter was built: the server call failed, gave no AnesthesiaCodes, or no
      // code parsed. An empty list instead means codes were found but no form matched them.
      filteredMedicaments = null;
      List<Medicament> medicaments = new List<Medicament>();
      // Data must be GZip-compressed UTF-8 text. A null array throws ArgumentNullException here,
      // and a payload that is not GZip throws InvalidDataException while reading.
      using (var compressedStream = new MemoryStream(data))
      {
        using (var originStream = new MemoryStream())
        {
          using (var decompressionStream = new GZipStream(compressedStream, CompressionMode.Decompress))
          {
            // Байтовый буфер размером 4096 = 4Kb
            byte[] byteBuffer = new byte[4096];
            // Число считанных байт. Зануляется при достижении конца потока.
            int byteCount;
            // Read can return fewer bytes than the buffer holds, so only byteCount bytes are
            // written; a return of zero ends the loop.
            while ((byteCount = decompressionStream.Read(byteBuffer, 0, byteBuffer.Length)) != 0)
            {
              // Запись из буфера в выходной поток
              originStream.Write(byteBuffer, 0, byteCount);
            }
          }
          //Готовый результат, полученный из потока originStream
          packString = Encoding.UTF8.GetString(originStream.ToArray());
        }
      }
      if (packString.Length > 0)
      {
        // Records are separated by '¿' and fields within a record by '‽'. An empty record, such as
        // one left by a trailing separator, has no number to parse and throws FormatException.
        var records = packString.Split('¿');
        Apartment apartment = new Apartment();
        try
        {
          foreach (var record in records)
          {
            var recordFields = record.Split('‽');
            Medicament itemModel = new Medicament();
            // Each record needs at least three fields in the order Id, Name, MfCode. For example,
            // "7‽Tablets‽3" gives Id 7, Name "Tablets" and MfCode 3. Fewer fields throw
            // IndexOutOfRangeException and extra fields are ignored. A non-numeric Id or MfCode
            // throws FormatException, so one bad record fails the whole call and no partial list
            // is returned.
            itemModel.Id = int.Parse(recordFields[0]);
            itemModel.Name = recordFields[1];
            itemModel.MfCode = int.Parse(recordFields[2]);
            medicaments.Add(itemModel);
          }
        }
        catch (Exception ex)
        {
          throw ex;
        }
        string anesthesiaCodes = string.Empty;
        // Reads the server parameters of the PHARM holder PharmMedicamentsHolder; only its
        // AnesthesiaCodes entry is used below.
        Process process = new Process("GetServerHolderInfo");
        process.SetParameterValue("HolderName", new ComponentKey("PHARM", "PharmMedicamentsHolder"));
        var getParametersProcessOutput = process.Run();
        object state = getParametersProcessOutput["State"];
        object parameters = getParametersProcessOutput["Parameters"];
        // A missing State or any outcome other than Success leaves anesthesiaCodes empty. The full
        // list is then returned and filteredMedicaments stays null.
        if (state != null && (ExecutionState)state == ExecutionState.Success)
        {
          // If Parameters is any other type, the as cast gives null, which is handled like a
          // missing AnesthesiaCodes entry.
          SortedList<string, string> sortedList = parameters as SortedList<string, string>;
          string fieldValue;
          if (sortedList != null
            && sortedList.Count > 0
            && sortedList.TryGetValue("AnesthesiaCodes", out fieldValue))
          {
            anesthesiaCodes = fieldValue;
          }
        }

        // The value is a ';'-separated list of integers. Entries that do not parse are dropped, so
        // "3;x;5" yields 3 and 5.
        if (anesthesiaCodes != string.Empty)
        {
          var codes = new List<int>();
          foreach (string splited in anesthesiaCodes.Split(';'))
          {
            int value;
            if (int.TryParse(splited, out value))
            {
              codes.Add(value);
            }
          }

          // Сортируем для ускорения производительности, ти самым мы сможем использовать алгоритм бинарного поиска в List<>.BinarySearch
          codes.Sort();
          // If no entry parsed, the filter is not built and filteredMedicaments stays null rather
          // than empty.
          if (codes.Count > 0)
          {
            filteredMedicaments = new List<Medicament>();
            foreach (Medicament medicament in medicaments)
            {
              // BinarySearch returns a non-negative index only on a match, so it relies on the
              // sort above. Forms with MfCode 0 are never included, even if 0 is listed. Duplicate
              // codes do not change the result.
              if (medicament.MfCode != 0 && codes.BinarySearch(medicament.MfCode) > -1)
              {
                filteredMedicaments.Add(medicament);
              }
            }
          }
        }
      }

      // The full list is returned in payload order whether or not a filter was built. Filtered
      // items keep that order and are the same instances.
      return medicaments;
    }

    #endregion .. Методы работы с объектом ..
  }
}
