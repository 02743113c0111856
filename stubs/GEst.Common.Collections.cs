// Stand-in for the platform's child lists (GEst.Common.Collections), written from what PHARM calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Expression;

namespace GEst.Common.Collections
{
  /// <summary>The children whose back pointer leads to the owner, in the order they came.</summary>
  public class ChildList : ObjectField, IEnumerable
  {
    private readonly List<BaseObject> items = new List<BaseObject>();

    internal ChildList(FieldDescription description, BaseObject owner) : base(description, owner)
    {
      value = this;
    }

    public int Count => items.Count;

    public BaseObject this[int index] => items[index];

    public IEnumerator GetEnumerator()
    {
      return items.GetEnumerator();
    }

    internal void Add(BaseObject item)
    {
      items.Add(item);
    }

    internal void Remove(BaseObject item)
    {
      items.Remove(item);
    }

    internal override void Assign(object newValue)
    {
      throw new NotSupportedException($"The child list {Description.Name} cannot be replaced");
    }

    /// <summary>Stable, in place, on the paths' values; a field compares by its Value, null first.</summary>
    public void Sort(PathsList paths, bool[] descending)
    {
      var sorted = items.OrderBy(item => item, Comparer<BaseObject>.Create((x, y) =>
      {
        for (int i = 0; i < paths.Count; i++)
        {
          int order = Comparer.Default.Compare(ValueOf(paths[i].Evaluate(x)), ValueOf(paths[i].Evaluate(y)));
          if (order != 0)
            return descending[i] ? -order : order;
        }
        return 0;
      })).ToList();
      items.Clear();
      items.AddRange(sorted);
    }

    private static object ValueOf(object evaluated)
    {
      return evaluated is IObjectField field ? field.Value : evaluated;
    }
  }
}
