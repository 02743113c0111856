// Stand-in for the platform's typed fields (GEst.Common.Fields), written from what PHARM calls.
using System;
using GEst.Common.Collections;
using GEst.Description;

namespace GEst.Common.Fields
{
  public interface IObjectField
  {
    object Value { get; set; }

    bool IsNull { get; }

    FieldDescription Description { get; }
  }

  /// <summary>One field of an object; its value is null until it is set.</summary>
  public abstract class ObjectField : IObjectField
  {
    protected object value;

    internal ObjectField(FieldDescription description, BaseObject owner)
    {
      Description = description;
      Owner = owner;
    }

    public FieldDescription Description { get; }

    public bool IsNull => value == null;

    internal BaseObject Owner { get; }

    object IObjectField.Value
    {
      get { return value; }
      set { Assign(value); }
    }

    internal virtual void Assign(object newValue)
    {
      value = newValue;
    }

    internal static ObjectField Create(FieldDescription description, BaseObject owner)
    {
      switch (description.Type)
      {
        case "Guid": return new GuidField(description, owner);
        case "String": return new StringField(description, owner);
        case "Int": return new IntField(description, owner);
        case "Long": return new LongField(description, owner);
        case "Decimal": return new DecimalField(description, owner);
        case "Bool": return new BoolField(description, owner);
        case "DateTime": return new DateTimeField(description, owner);
        case "Choice": return new ChoiceField(description, owner);
        case "Pointer": return new PointerField(description, owner);
        case "Children": return new ChildList(description, owner);
        default: throw new ArgumentException($"{description.Name} has the unknown type {description.Type}");
      }
    }
  }

  /// <summary>A field of a value type; Value is the type's default while the field is null.</summary>
  public abstract class TypedField<T> : ObjectField where T : struct
  {
    internal TypedField(FieldDescription description, BaseObject owner) : base(description, owner) { }

    public T Value
    {
      get { return value == null ? default(T) : (T)value; }
      set { this.value = value; }
    }
  }

  public class GuidField : TypedField<Guid>
  {
    internal GuidField(FieldDescription description, BaseObject owner) : base(description, owner) { }
  }

  public class IntField : TypedField<int>
  {
    internal IntField(FieldDescription description, BaseObject owner) : base(description, owner) { }
  }

  public class LongField : TypedField<long>
  {
    internal LongField(FieldDescription description, BaseObject owner) : base(description, owner) { }
  }

  public class DecimalField : TypedField<decimal>
  {
    internal DecimalField(FieldDescription description, BaseObject owner) : base(description, owner) { }
  }

  public class BoolField : TypedField<bool>
  {
    internal BoolField(FieldDescription description, BaseObject owner) : base(description, owner) { }
  }

  public class DateTimeField : TypedField<DateTime>
  {
    internal DateTimeField(FieldDescription description, BaseObject owner) : base(description, owner) { }
  }

  /// <summary>A choice from a list, stored as its int code.</summary>
  public class ChoiceField : TypedField<int>
  {
    internal ChoiceField(FieldDescription description, BaseObject owner) : base(description, owner) { }
  }

  public class StringField : ObjectField
  {
    internal StringField(FieldDescription description, BaseObject owner) : base(description, owner) { }

    public string Value
    {
      get { return (string)value; }
      set { this.value = value; }
    }

    public bool IsEmpty => string.IsNullOrEmpty(Value);
  }

  /// <summary>
  /// A link to another object. Where it is the back pointer of a child list of its target, setting
  /// it moves its owner out of the old target's list into the new one's.
  /// </summary>
  public class PointerField : ObjectField
  {
    internal PointerField(FieldDescription description, BaseObject owner) : base(description, owner) { }

    internal override void Assign(object newValue)
    {
      ChildListOf(value)?.Remove(Owner);
      value = newValue;
      ChildListOf(value)?.Add(Owner);
    }

    private ChildList ChildListOf(object target)
    {
      if (Owner == null || !(target is BaseObject parent) || !ObjectTypes.TryDescribe(parent.DataName, out var description))
        return null;
      foreach (var field in description.Fields)
      {
        if (field.Type == "Children" && field.Entity == Owner.DataName && field.Pointer == Description.Name)
          return (ChildList)parent.Fields[field.Name];
      }
      return null;
    }
  }
}
