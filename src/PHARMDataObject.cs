namespace PHARM.Entities
{
  using System;
  using VCLib.Entities;
  using GEst.Common;
  using System.Runtime.Serialization;
  using GEst.Description;

  /// <summary>
  /// Класс представляет базовый бизнес-объект.
  /// </summary>
  [Serializable]
  public class PHARMDataObject : VCLibDataObject
  {
    /// <summary>Создает экземпляр объекта по DataName</summary>
    protected PHARMDataObject(string DataName)
      : base (DataName)
    {
    }

    /// <summary>Создает экземпляр объекта по описанию и значению первичного ключа.</summary>
    protected PHARMDataObject(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary>Создает экземпляр объекта из SerializationInfo и StreamingContext.</summary>
    protected PHARMDataObject(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

  }
}
