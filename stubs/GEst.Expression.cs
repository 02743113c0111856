// Stand-in for the platform's expressions and paths (GEst.Expression), written from what PHARM calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using GEst.Common;
using GEst.Common.Collections;
using GEst.Description;

namespace GEst.Expression
{
  public interface ILexem
  {
    object Evaluate(object obj);
  }

  /// <summary>One step: an attribute, pointer, child list or calculated attribute by name.</summary>
  public class StepString : ILexem
  {
    private readonly ILexem[] parameters;

    public StepString(string name, params ILexem[] parameters)
    {
      Name = name;
      this.parameters = parameters;
    }

    public string Name { get; }

    public int ParametersCount => parameters.Length;

    public ILexem GetParameter(int index)
    {
      return parameters[index];
    }

    public object Evaluate(object obj)
    {
      return obj == null ? null : ((BaseObject)obj).Evaluate(this);
    }
  }

  /// <summary>The stand-in's constant lexem: it gives its value on any object.</summary>
  public class ValueLexem : ILexem
  {
    private readonly object value;

    public ValueLexem(object value)
    {
      this.value = value;
    }

    public object Evaluate(object obj)
    {
      return value;
    }
  }

  /// <summary>Steps evaluated one after another; through a child list it gives the list of the rest's results.</summary>
  public class Path : ILexem
  {
    private readonly ILexem[] steps;

    public Path(params ILexem[] steps)
    {
      this.steps = steps;
    }

    internal string Key => string.Join("/", steps.Select(s => s is StepString step ? step.Name : ((Path)s).Key));

    public object Evaluate(object obj)
    {
      return Walk(obj, 0);
    }

    private object Walk(object current, int from)
    {
      for (int i = from; i < steps.Length; i++)
      {
        if (current == null)
          return null;
        if (current is ChildList children)
        {
          var results = new List<object>();
          foreach (BaseObject child in children)
            results.Add(Walk(child, i));
          return results;
        }
        current = steps[i].Evaluate(current);
      }
      return current;
    }

    /// <summary>Checks each step against the descriptions; gives the entity the path ends on, if any.</summary>
    internal EntityDescription Resolve(EntityDescription entity)
    {
      foreach (var lexem in steps)
      {
        if (lexem is Path path)
        {
          entity = path.Resolve(entity);
          continue;
        }
        var step = (StepString)lexem;
        if (entity == null)
          throw new ArgumentException($"The step {step.Name} follows a step that leads to no entity");
        if (step.Name == BaseObject.SSDisplayName.Name)
        {
          entity = null;
          continue;
        }
        var field = entity.GetField(step.Name);
        ObjectTypes.TryDescribe(field.Entity, out entity);
      }
      return entity;
    }
  }

  public class PathsList
  {
    private readonly Path[] paths;

    public PathsList(params ILexem[] paths)
    {
      this.paths = paths.Select(p => p as Path ?? new Path(p)).ToArray();
    }

    internal int Count => paths.Length;

    internal Path this[int index] => paths[index];
  }

  /// <summary>Paths of one entity, with nested collections whose paths start where theirs end.</summary>
  public class PathsCollection : IEnumerable<Path>
  {
    private readonly List<Path> paths = new List<Path>();
    private readonly Dictionary<string, (Path Path, PathsCollection Collection)> nested = new Dictionary<string, (Path, PathsCollection)>();

    public void Add(Path path)
    {
      paths.Add(path);
    }

    public void Add(StepString step)
    {
      paths.Add(new Path(step));
    }

    public void Add(PathsCollection collection)
    {
      paths.AddRange(collection.paths);
      foreach (var entry in collection.nested.Values)
        GetCollection(entry.Path).Add(entry.Collection);
    }

    public PathsCollection GetCollection(Path path)
    {
      if (!nested.TryGetValue(path.Key, out var entry))
        nested[path.Key] = entry = (path, new PathsCollection());
      return entry.Collection;
    }

    public IEnumerator<Path> GetEnumerator()
    {
      return paths.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    internal void Resolve(EntityDescription entity)
    {
      foreach (var path in paths)
        path.Resolve(entity);
      foreach (var entry in nested.Values)
        entry.Collection.Resolve(entry.Path.Resolve(entity));
    }
  }

  /// <summary>
  /// Reads a lexem from the stand-in's XML: &lt;Step Name=".."&gt; with its parameters as child
  /// elements, &lt;Path&gt; with its steps, &lt;Value Type=".."&gt;text&lt;/Value&gt;.
  /// </summary>
  public static class XmlHRSerializer
  {
    public static ILexem ReadString(string text)
    {
      return Read(XElement.Parse(text));
    }

    private static ILexem Read(XElement element)
    {
      switch (element.Name.LocalName)
      {
        case "Step": return new StepString((string)element.Attribute("Name"), element.Elements().Select(Read).ToArray());
        case "Path": return new Path(element.Elements().Select(Read).ToArray());
        case "Value": return new ValueLexem(ReadValue((string)element.Attribute("Type"), element.Value));
        default: throw new FormatException($"{element.Name} is not a lexem");
      }
    }

    private static object ReadValue(string type, string text)
    {
      var culture = CultureInfo.InvariantCulture;
      switch (type)
      {
        case "Guid": return Guid.Parse(text);
        case "Int": return int.Parse(text, culture);
        case "Long": return long.Parse(text, culture);
        case "Decimal": return decimal.Parse(text, culture);
        case "Bool": return bool.Parse(text);
        case "String": return text;
        case "DateTime": return DateTime.Parse(text, culture);
        default: throw new FormatException($"{type} is not a value type");
      }
    }
  }
}
