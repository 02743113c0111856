// Stand-in for the platform's entity descriptions (GEst.Description), written from what PHARM calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace GEst.Description
{
  /// <summary>The description of one entity, as read from a *.BaseData.xml resource.</summary>
  public interface IObjectDescription
  {
    string Name { get; }

    int Index { get; }
  }

  internal class EntityDescription : IObjectDescription
  {
    private readonly Dictionary<string, FieldDescription> fields;

    internal EntityDescription(XElement entity)
    {
      Name = (string)entity.Attribute("Name");
      Index = (int)entity.Attribute("Index");
      Key = (string)entity.Attribute("Key");
      Display = (string)entity.Attribute("Display");
      fields = entity.Elements("Field").Select(f => new FieldDescription(f)).ToDictionary(f => f.Name);
    }

    public string Name { get; }

    public int Index { get; }

    internal string Key { get; }

    internal string Display { get; }

    internal IEnumerable<FieldDescription> Fields => fields.Values;

    internal FieldDescription GetField(string name)
    {
      return fields.TryGetValue(name, out var field) ? field : throw new ArgumentException($"{Name} has no attribute {name}");
    }
  }

  /// <summary>The description of one field: its name, type and, for links, the entity they lead to.</summary>
  public class FieldDescription
  {
    internal FieldDescription(XElement field)
    {
      Name = (string)field.Attribute("Name");
      Type = (string)field.Attribute("Type");
      Entity = (string)field.Attribute("Entity");
      Pointer = (string)field.Attribute("Pointer");
      Calculated = (bool?)field.Attribute("Calculated") ?? false;
    }

    public string Name { get; }

    internal string Type { get; }

    internal string Entity { get; }

    internal string Pointer { get; }

    internal bool Calculated { get; }
  }
}
