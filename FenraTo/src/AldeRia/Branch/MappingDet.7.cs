/*
 * Decides whether a name matches one of the strings fetched from StringTable by fixed ids, and
 * appends every name that matches none to a file under the download path. The two id arrays feed
 * the two checks in IsKnownName, tried in order.
 */
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using BLL;
using AldeRia.model;
using System;
using System.Linq;

namespace AldeRia.Branch
{
    #region 明細
    public partial class MappingDet
    {
        /// <summary>
        /// Ids tried only for names that contain the text of id 1920; a match here returns true
        /// before the second list is consulted.
        /// </summary>
        private static readonly int[] KnownDetailNameIds =
        {
            117042, 117404, 117536, 117678, 117789, 117921, 118073, 118465, 118767,
            118878, 118889, 118910, 118931, 118952, 118973, 118994, 119015
        };

        /// <summary>
        /// Ids tried for any name that is not blank; comparison uses ==, so matching is exact and
        /// case-sensitive.
        /// </summary>
        private static readonly int[] KnownNameIds =
        {
            119187, 119196, 119205, 119214, 119223, 119232, 119241, 119250, 119259, 119268,
            119277, 119286, 119295, 119304, 119313, 119322, 119331, 119340, 119349, 119358,
            119367, 119376, 119385, 119394, 119403, 119412, 119421, 119430, 119439, 119448,
            119457, 119466, 119475, 119484, 119493, 119502, 119511, 119520, 119529, 119538,
            119547, 119556, 119565, 119574, 119583, 119592, 119601, 119610, 119619, 119628,
            119637, 119646, 119655, 119664, 119673, 119682, 119691, 119700, 119709, 119718,
            119727, 119736, 119745, 119754, 119763, 119772, 119781, 119790, 119799, 119808,
            119817, 119826, 119835, 119844, 119853, 119862, 119871, 119880, 119889, 119898,
            119907, 119916, 119925, 119934, 119943, 119952, 119961, 119970, 119979, 119988,
            119997, 120006, 120015, 120024, 120033, 120042, 120051, 120060, 120069, 120078,
            120087, 120096, 120105, 120114, 120123, 120132, 120141, 120150, 120159, 120168,
            120177, 120186, 120195, 120204, 120213, 120222, 120231, 120240, 120249, 120258,
            120267, 120276, 120285, 120294, 120303, 120312, 120321, 120330, 120339, 120348,
            120357, 120366, 120375, 120384, 120393, 120402, 120411, 120420, 120429, 120438,
            120447, 120456, 120465, 120474, 120483, 120492, 120501, 120510, 120519, 120528,
            120537, 120546, 120555, 120564, 120573, 120582, 120591, 120600, 120609, 120618,
            120627, 120636, 120645, 120654, 120663, 120672, 120681, 120690, 120699
        };

        /// <summary>
        /// name must not be null, because Contains is called on it first. Each Any call stops at
        /// the first matching id, so the lookups run in list order.
        /// </summary>
        private bool IsKnownName(string name)
        {
            bool knownDetailName;
            if (name.Contains(StringTable.Get(1920)))
            {
                knownDetailName = name == "" || KnownDetailNameIds.Any(id => name == StringTable.Get(id));
            }
            else
            {
                knownDetailName = false;
            }
            if (knownDetailName)
            {
                return true;
            }

            bool knownName;
            if (!string.IsNullOrWhiteSpace(name))
            {
                knownName = KnownNameIds.Any(id => name == StringTable.Get(id));
            }
            else
            {
                knownName = false;
            }
            if (knownName)
            {
                return true;
            }

            // Reached only when neither list matched, so every miss has the side effect of writing
            // to disk.
            string path = bllBase.getDownloadPath() + StringTable.Get(10248);
            // Appends one line per miss and creates the file if absent, so a name that fails
            // repeatedly is written again each time.
            System.IO.File.AppendAllText(path, name + Environment.NewLine);
            return false;
        }
    }
    #endregion
}
