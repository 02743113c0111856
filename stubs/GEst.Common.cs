// Stand-in for the platform's object model (GEst.Common), written from what PHARM calls: entity
// registration, apartments that keep the objects of a run, and the base of every entity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Linq;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;

namespace GEst.Common
{
  /// <summary>The host's start: entity types are registered through it.</summary>
  public class Starter
  {
    public Starter()
    {
      Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
    }

    /// <summary>Maps the name to the type and reads its description from the type's assembly.</summary>
    public void RegisterObjectType(string name, Type type)
    {
      ObjectTypes.Register(name, type);
    }
  }

  internal static class ObjectTypes
  {
    private static readonly Dictionary<string, (Type Type, EntityDescription Description)> types = new Dictionary<string, (Type, EntityDescription)>();

    private static readonly Dictionary<Assembly, XElement[]> descriptions = new Dictionary<Assembly, XElement[]>();

    internal static void Register(string name, Type type)
    {
      var assembly = type.Assembly;
      if (!descriptions.TryGetValue(assembly, out var entities))
        descriptions[assembly] = entities = assembly.GetManifestResourceNames()
          .Where(resource => resource.EndsWith(".BaseData.xml"))
          .SelectMany(resource => XDocument.Load(assembly.GetManifestResourceStream(resource)).Root.Elements("Entity"))
          .ToArray();
      var entity = entities.FirstOrDefault(e => (string)e.Attribute("Name") == name)
        ?? throw new ArgumentException($"{name} has no description in the *.BaseData.xml resources of {assembly.GetName().Name}");
      types[name] = (type, new EntityDescription(entity));
    }

    internal static bool TryDescribe(string name, out EntityDescription description)
    {
      description = name != null && types.TryGetValue(name, out var entry) ? entry.Description : null;
      return description != null;
    }

    internal static (Type Type, EntityDescription Description) Find(string name)
    {
      return name != null && types.TryGetValue(name, out var entry) ? entry : throw new ArgumentException($"{name} is not a registered entity");
    }

    internal static EntityDescription Describe(string name)
    {
      return Find(name).Description;
    }
  }

  /// <summary>Keeps the objects made in it for the run; there is no database.</summary>
  public class Apartment
  {
    internal static readonly Apartment Default = new Apartment();

    private readonly List<BaseObject> objects = new List<BaseObject>();

    /// <summary>A new object of the entity; with isNew it gets a new Guid key and its Initialize runs.</summary>
    public BaseObject GetInstance(string name, bool isNew)
    {
      var (type, description) = ObjectTypes.Find(name);
      var prototype = (BaseObject)Activator.CreateInstance(type);
      object key = isNew && description.GetField(description.Key).Type == "Guid" ? Guid.NewGuid() : null;
      var result = prototype.KernelGetObject(description, this, key);
      if (isNew)
        result.Initialize();
      objects.Add(result);
      return result;
    }

    /// <summary>The object of the entity in this apartment whose key equals primaryKey.</summary>
    public BaseObject GetInstance(string name, object primaryKey)
    {
      var description = ObjectTypes.Describe(name);
      return objects.FirstOrDefault(o => o.DataName == name && Equals(o.Fields[description.Key].Value, primaryKey))
        ?? throw new KeyNotFoundException($"{name} has no object with the key {primaryKey} in this apartment");
    }
  }

  /// <summary>The fields of an object, built from its entity's description.</summary>
  public class FieldCollection
  {
    private readonly string entity;
    private readonly Dictionary<string, ObjectField> fields;

    internal FieldCollection(BaseObject owner, EntityDescription description)
    {
      entity = description.Name;
      fields = description.Fields.Where(f => !f.Calculated).ToDictionary(f => f.Name, f => ObjectField.Create(f, owner));
    }

    public IObjectField this[string name]
    {
      get { return fields.TryGetValue(name, out var field) ? field : throw new ArgumentException($"{entity} has no field {name}"); }
    }

    internal IEnumerable<ObjectField> All => fields.Values;
  }

  /// <summary>The base of every entity.</summary>
  [Serializable]
  public abstract class BaseObject : ISerializable
  {
    public static readonly StepString SSDisplayName = new StepString("DisplayName");

    private EntityDescription description;
    private FieldCollection fields;

    protected BaseObject(string dataName)
    {
      DataName = dataName;
    }

    protected BaseObject(IObjectDescription od, Apartment apartment, object pkValue)
      : this(od.Name)
    {
      description = (EntityDescription)od;
      if (pkValue != null)
        Fields[description.Key].Value = pkValue;
    }

    protected BaseObject(SerializationInfo info, StreamingContext context)
      : this(info.GetString(nameof(DataName)))
    {
      foreach (SerializationEntry entry in info)
      {
        if (entry.Name != nameof(DataName))
          Fields[entry.Name].Value = entry.Value;
      }
    }

    public string DataName { get; }

    public FieldCollection Fields => fields ??= new FieldCollection(this, Description);

    internal EntityDescription Description => description ??= ObjectTypes.Describe(DataName);

    public static BaseObject GetInstance(string name, bool isNew = true)
    {
      return Apartment.Default.GetInstance(name, isNew);
    }

    public static BaseObject GetInstance(string name, object primaryKey)
    {
      return Apartment.Default.GetInstance(name, primaryKey);
    }

    public static IObjectDescription GetObjectDescription(string name)
    {
      return ObjectTypes.Describe(name);
    }

    protected internal virtual BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      throw new NotSupportedException($"{GetType().Name} makes no objects");
    }

    protected internal virtual BaseObject KernelGetObject()
    {
      throw new NotSupportedException($"{GetType().Name} makes no objects");
    }

    protected internal virtual void Initialize()
    {
    }

    /// <summary>A stored attribute's field, a pointer's target, a child list or a calculated value.</summary>
    internal object Evaluate(StepString step)
    {
      if (step.Name == SSDisplayName.Name)
        return Description.Display != null ? Fields[Description.Display].Value : Fields[Description.Key].Value?.ToString();
      var field = Description.GetField(step.Name);
      if (field.Calculated)
      {
        IObjectField calculated = ObjectField.Create(field, null);
        CalculateAttribute(calculated, step);
        return calculated.Value;
      }
      return field.Type == "Pointer" ? Fields[step.Name].Value : Fields[step.Name];
    }

    public object GetAttribute(StepString step)
    {
      var result = Evaluate(step);
      return result is IObjectField field ? field.Value : result;
    }

    protected internal virtual void CalculateAttribute(IObjectField of, StepString step)
    {
    }

    public virtual PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      return new PathsCollection();
    }

    /// <summary>Resolves the required attributes against the descriptions, then runs the entity's rules.</summary>
    public ValidateErrorsCollection Validate(ValidationContext context)
    {
      GetRequiredAttributes(context).Resolve(Description);
      return InternalValidate(context);
    }

    public void Validate(ValidationContext context, StepString childListStep, ValidateErrorsCollection errors)
    {
      foreach (BaseObject child in (ChildList)Fields[childListStep.Name])
        errors.Add(child.Validate(context));
    }

    protected internal virtual ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      return new ValidateErrorsCollection();
    }

    public virtual string GetStyle(string styleType, string context)
    {
      return null;
    }

    public virtual void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
    }

    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue(nameof(DataName), DataName);
      foreach (IObjectField field in Fields.All)
      {
        if (field.Description.Type != "Pointer" && field.Description.Type != "Children" && !field.IsNull)
          info.AddValue(field.Description.Name, field.Value);
      }
    }
  }
}
