using GEst.Common;
using PHARM.Entities;
using Xunit;

// The registry, the default apartment and BILL_OF_GOODS's style phase are shared by the whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PHARM.Tests
{
  /// <summary>Starts PHARM as the platform's host does.</summary>
  internal static class Host
  {
    internal static void Start()
    {
      SchemaEntities.RegisterObjectTypes(new Starter());
    }
  }
}
