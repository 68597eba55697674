/*
 * Declares an empty model that adds nothing to modBase<modBulkJVImportDelete>.
 */
#region Using
using Model.Settings;
#endregion

namespace Model.Utility.Addon
{
    public class modBulkJVImportDelete: modBase<modBulkJVImportDelete>
    {        
    }
}
