// Stand-in for the platform's contexts, validation results and commands (GEst), written from what PHARM calls.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GEst.Common;
using GEst.Expression;

namespace GEst
{
  /// <summary>Why the required attributes of an object are asked for.</summary>
  public class RequiredAttributeContext
  {
  }

  public class ValidationContext : RequiredAttributeContext
  {
  }

  public class StyleContext : RequiredAttributeContext
  {
  }

  /// <summary>Validation messages, one per object and step name; a later set replaces the message.</summary>
  public class ValidateErrorsCollection : IEnumerable<(BaseObject Object, string Step, string Message)>
  {
    private readonly List<(BaseObject Object, string Step, string Message)> entries = new List<(BaseObject, string, string)>();

    public string this[BaseObject obj, StepString step]
    {
      get { return Find(obj, step.Name) is int i ? entries[i].Message : null; }
      set { Set(obj, step.Name, value); }
    }

    public int Count => entries.Count;

    internal void Add(ValidateErrorsCollection errors)
    {
      foreach (var entry in errors.entries)
        Set(entry.Object, entry.Step, entry.Message);
    }

    private void Set(BaseObject obj, string step, string message)
    {
      if (Find(obj, step) is int i)
        entries[i] = (obj, step, message);
      else
        entries.Add((obj, step, message));
    }

    private int? Find(BaseObject obj, string step)
    {
      int i = entries.FindIndex(e => ReferenceEquals(e.Object, obj) && e.Step == step);
      return i < 0 ? (int?)null : i;
    }

    public IEnumerator<(BaseObject Object, string Step, string Message)> GetEnumerator()
    {
      return entries.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }

  /// <summary>The commands an object offers to the host.</summary>
  public class CommandCollection : Collection<object>
  {
  }

  public enum CommandsRequestType
  {
  }
}
