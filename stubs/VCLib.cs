// Stand-in for the platform's VCLib assemblies (VCLib.Entities, VCLib.Common, VCLib.Processes),
// written from what PHARM calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GEst.Common;
using GEst.Description;

namespace VCLib.Entities
{
  [Serializable]
  public abstract class VCLibDataObject : BaseObject
  {
    protected VCLibDataObject(string DataName) : base(DataName) { }

    protected VCLibDataObject(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    protected VCLibDataObject(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }

  /// <summary>The platform's entity catalogue; outside PHARM.</summary>
  public class ENTITIES : VCLibDataObject
  {
    public ENTITIES() : base("VCLib.ENTITIES") { }
  }

  /// <summary>The platform's enumerations; outside PHARM.</summary>
  public class ENUMS : VCLibDataObject
  {
    public ENUMS() : base("VCLib.ENUMS") { }
  }
}

namespace VCLib.Common
{
  /// <summary>A process of the application server, answered by name by the in-process stand-in.</summary>
  public class Process
  {
    public Process(string name) : this(name, null) { }

    public Process(string name, object argument)
    {
      Name = name;
      Argument = argument;
    }

    internal string Name { get; }

    internal object Argument { get; }

    internal Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

    public void SetParameterValue(string name, object value)
    {
      Parameters[name] = value;
    }

    /// <summary>Results by key: "State", the process itself for its result, other named outputs; a missing key gives null.</summary>
    public Hashtable Run()
    {
      return ApplicationServer.Run(this);
    }
  }
}

namespace VCLib.Processes
{
  /// <summary>Numbers 1, 2, 3, ... for each entity and sequence name, for the run.</summary>
  public static class GenerateNumberProcess
  {
    private static readonly Dictionary<(int, string), int> numbers = new Dictionary<(int, string), int>();

    public static int Run(int entityID, string numberName)
    {
      numbers.TryGetValue((entityID, numberName), out int last);
      return numbers[(entityID, numberName)] = last + 1;
    }
  }
}
