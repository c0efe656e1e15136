/*
 * Declares a public class with no members, fields or behavior.
 */
namespace NrGwCommon
{
    public class MaintenanceSettingFile
    {
    }
}
