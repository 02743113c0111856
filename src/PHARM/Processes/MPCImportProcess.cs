/*
 * Starts a VCLib Process named by the caller and returns the value its result holds under that
 * process object, cast with as, so a non-string value gives null.
 */
namespace PHARM.Processes
{
    public class MPCImportProcess
    {
        public const string Name = "MedicalProductsCatalogImport";
        public const string MPCMessage = "MPCMessage";
        public const string InsertInBase = "MPCDatabaseInsert";
        public const string MPCGetXmlFiles = "MPCGetXmlFiles";

        public static string Run(string pName)
        {
            VCLib.Common.Process p = Create(pName);
            return p.Run()[p] as string;
        }

        public static VCLib.Common.Process Create(string pName) { return new VCLib.Common.Process(pName); }
    }
}
