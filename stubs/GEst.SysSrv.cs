// Stand-in for the platform's server types (GEst.SysSrv), written from what PHARM calls.
namespace GEst.SysSrv
{
  public enum ExecutionState
  {
    Success,
    Failed
  }

  /// <summary>Names a server component: its module and its name.</summary>
  public class ComponentKey
  {
    public ComponentKey(string module, string name)
    {
      Module = module;
      Name = name;
    }

    public string Module { get; }

    public string Name { get; }
  }
}
