/*
 * Starts the process named by Name with a key supplied by the caller and returns whatever the
 * run's result holds under that process object; the other constants are plain strings declared
 * alongside it.
 */
using VCLib.Common;

namespace PHARM.Processes
{
    public static class ServerConfigurationProcess
    {
        public const string Name = "ServerConfigurationProcess";
        public const string LPU = "LPU";
        public const string GetDateTime = "GetDateTime";
        public const string Territorial = "Territorial";
        public const string CustomTerr = "CustomTerr";
        public const string ContragentID = "ContragentID";
        
        public static object Run(string key)
        {
            VCLib.Common.Process proc = new VCLib.Common.Process(Name, key);
            return proc.Run()[proc];
        }
    }
}
