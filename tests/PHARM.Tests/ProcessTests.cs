/*
 * Checks ServerConfigurationProcess and MPCImportProcess, each of which is run with a key string
 * that picks the output. The settings come from ServerSettings.xml in the output folder. The
 * catalogue import works on an MPCCatalog folder that the test creates and then deletes.
 */
using System;
using System.IO;
using System.Xml.Linq;
using PHARM.Processes;
using Xunit;

namespace PHARM.Tests
{
  public class ProcessTests
  {
    public ProcessTests()
    {
      Host.Start();
    }

    [Fact]
    public void ServerConfigurationGivesTheServersTimeAndSettings()
    {
      var now = Assert.IsType<DateTime>(ServerConfigurationProcess.Run(ServerConfigurationProcess.GetDateTime));
      // The time returned must be local server time within the last minute.
      Assert.InRange(now, DateTime.Now.AddMinutes(-1), DateTime.Now);

      var configuration = XElement.Load(Path.Combine(AppContext.BaseDirectory, "ServerSettings.xml")).Element("Configuration");
      // Each setting key returns the attribute of the same name on the Configuration element; an
      // unknown key gives null.
      foreach (var key in new[] { ServerConfigurationProcess.LPU, ServerConfigurationProcess.Territorial, ServerConfigurationProcess.CustomTerr, ServerConfigurationProcess.ContragentID })
        Assert.Equal((string)configuration.Attribute(key), ServerConfigurationProcess.Run(key));

      Assert.Null(ServerConfigurationProcess.Run("NoSuchKey"));
    }

    [Fact]
    public void CatalogueImportListsCountsAndReportsTheXmlFiles()
    {
      var folder = Path.Combine(AppContext.BaseDirectory, "MPCCatalog");
      Directory.CreateDirectory(folder);
      try
      {
        // Only the .xml files count, so two of the three files.
        foreach (var file in new[] { "drugs.xml", "forms.xml", "readme.txt" })
          File.WriteAllText(Path.Combine(folder, file), "<Catalog />");

        Assert.Equal("drugs.xml;forms.xml", MPCImportProcess.Run(MPCImportProcess.MPCGetXmlFiles));
        // Both runs report a message holding the count 2, and MPCMessage then returns that same
        // message.
        foreach (var name in new[] { MPCImportProcess.Name, MPCImportProcess.InsertInBase })
        {
          var message = MPCImportProcess.Run(name);
          Assert.Contains("2", message);
          Assert.Equal(message, MPCImportProcess.Run(MPCImportProcess.MPCMessage));
        }
        Assert.Null(MPCImportProcess.Run("NoSuchProcess"));
      }
      finally
      {
        Directory.Delete(folder, true);
      }
    }
  }
}
