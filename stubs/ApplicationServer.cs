// Stand-in for the platform's application server: it answers VCLib.Common.Process by name, in
// process, from the settings in ServerSettings.xml. It stores nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GEst.SysSrv;

namespace VCLib.Common
{
  internal static class ApplicationServer
  {
    private static readonly XElement settings = XElement.Load(Path.Combine(AppContext.BaseDirectory, "ServerSettings.xml"));

    private static string lastMessage = string.Empty;

    internal static Hashtable Run(Process process)
    {
      var results = new Hashtable();
      results["State"] = Answer(process, results) ? ExecutionState.Success : ExecutionState.Failed;
      return results;
    }

    private static bool Answer(Process process, Hashtable results)
    {
      switch (process.Name)
      {
        case "ServerConfigurationProcess":
          var key = process.Argument as string;
          results[process] = key == "GetDateTime"
            ? DateTime.Now
            : settings.Element("Configuration").Attributes().FirstOrDefault(a => a.Name.LocalName == key)?.Value;
          break;
        case "GetServerHolderInfo":
          var name = process.Parameters.GetValueOrDefault("HolderName") as ComponentKey;
          var holder = settings.Elements("Holder").FirstOrDefault(h => (string)h.Attribute("Module") == name?.Module && (string)h.Attribute("Name") == name?.Name);
          if (holder == null)
            return false;
          results["Parameters"] = new SortedList<string, string>(holder.Elements("Parameter").ToDictionary(p => (string)p.Attribute("Name"), p => (string)p.Attribute("Value")));
          return true;
        case "MPCGetXmlFiles":
          results[process] = string.Join(";", CatalogFiles().Select(Path.GetFileName));
          break;
        case "MedicalProductsCatalogImport":
        case "MPCDatabaseInsert":
          results[process] = lastMessage = $"{process.Name}: {CatalogFiles().Length} catalogue file(s) found; the server stand-in stores nothing.";
          break;
        case "MPCMessage":
          results[process] = lastMessage;
          break;
        default:
          return false;
      }
      return results[process] != null;
    }

    private static string[] CatalogFiles()
    {
      var folder = Path.Combine(AppContext.BaseDirectory, (string)settings.Element("Catalog").Attribute("Folder"));
      return Directory.Exists(folder) ? Directory.GetFiles(folder, "*.xml").OrderBy(f => f).ToArray() : new string[0];
    }
  }
}
