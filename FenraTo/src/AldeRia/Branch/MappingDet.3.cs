/*
 * Decides whether a source field key is one that can be matched to data, as one piece of the
 * partial class MappingDet. The single private method first compares the key with a fixed set of
 * literal column names, then with a list of strings fetched from StringTable by number, and
 * returns true on the first hit. A key that matches neither set is appended as one line to a text
 * file under the folder given by bllBase.getDownloadPath(), and the method returns false. Lines
 * build up in that file across calls. The class keeps no state in this part, so the file is the
 * only lasting effect.
 */
using System;
using System.Linq;
using BLL;
using AldeRia.DataAccessLayer;
using AldeRia.DataAccessLayer.bll;
using BLL;
using Model;
using LD.InterfaceImp;
using System.Web.Security;
using System.Web;
using System.IO;
using LD.Tools;

namespace AldeRia.Branch
{
    public partial class MappingDet
    {
        /// <summary>
        /// 判断源字段是否可以匹配到数据
        /// </summary>
        private bool getConditionTag(string key)
        {
            // The Contains call runs before any null check, so a null key throws
            // NullReferenceException here instead of reaching the whitespace test below, and
            // callers must pass a non-null key. None of the 21 literal names contains
            // "CONDITION_", so for them the result rests on the equality tests, which are ordinal
            // and case-sensitive. For example, "TEST_SPEC" returns true at once with no file
            // write, while "test_spec" fails every test here and falls through to the StringTable
            // list.
            if (!key.Contains("CONDITION_")
                && (key == "DC_SAMPLING_INSPECTION_0001"
                || key == "QA_JUDGEMENT_RESULT"
                || key == "TEST_PARAM"
                || key == "TEST_RESULT"
                || key == "TEST_SPEC"
                || key == "QA_DATA"
                || key == "TEST_ITEM_NAME"
                || key == "DC_PRODUCTION_DATE"
                || key == "PO_CODE"
                || key == "MAKE_LENGTH"
                || key == "PRODUCT_NUMBER"
                || key == "APPLY_DATE"
                || key == "RESULT_JUDGE"
                || key == "MEASURE_DESC"
                || key == "ACC_NOT_JUDGE_DESC"
                || key == "DC_QTY"
                || key == "BATCH_QTY"
                || key == "STANDARD_QTY"
                || key == "STANDARD_ACC_VALUE"
                || key == "LOT_QTY_JUDGEMENT_TYPE"
                || key == "QTY_NOT_JUDGE"))
                return true;
            else if (!string.IsNullOrWhiteSpace(key)
                && (key == StringTable.Get(36450)
                || key == StringTable.Get(36459)
                || key == StringTable.Get(36466)
                || key == StringTable.Get(36473)
                || key == StringTable.Get(36480)
                || key == StringTable.Get(36487)
                || key == StringTable.Get(36494)
                || key == StringTable.Get(36501)
                || key == StringTable.Get(36508)
                || key == StringTable.Get(36515)
                || key == StringTable.Get(36524)
                || key == StringTable.Get(36531)
                || key == StringTable.Get(36538)
                || key == StringTable.Get(36545)
                || key == StringTable.Get(36552)
                || key == StringTable.Get(36559)
                || key == StringTable.Get(36566)
                || key == StringTable.Get(36573)
                || key == StringTable.Get(36580)
                || key == StringTable.Get(36587)
                || key == StringTable.Get(36594)
                || key == StringTable.Get(36459)
                || key == StringTable.Get(36601)
                || key == StringTable.Get(36608)
                || key == StringTable.Get(36615)
                || key == StringTable.Get(36622)
                || key == StringTable.Get(36629)
                || key == StringTable.Get(36636)
                || key == StringTable.Get(36643)
                || key == StringTable.Get(36650)
                || key == StringTable.Get(36657)
                || key == StringTable.Get(36664)
                || key == StringTable.Get(36671)
                || key == StringTable.Get(36678)
                || key == StringTable.Get(36685)
                || key == StringTable.Get(36692)
                || key == StringTable.Get(36699)
                || key == StringTable.Get(36706)
                || key == StringTable.Get(36713)
                || key == StringTable.Get(36720)
                || key == StringTable.Get(36727)
                || key == StringTable.Get(36734)
                || key == StringTable.Get(36741)
                || key == StringTable.Get(36748)
                || key == StringTable.Get(36755)
                || key == StringTable.Get(36762)
                || key == StringTable.Get(36769)
                || key == StringTable.Get(36776)
                || key == StringTable.Get(36783)
                || key == StringTable.Get(36790)
                || key == StringTable.Get(36797)
                || key == StringTable.Get(36804)
                || key == StringTable.Get(36685)
                || key == StringTable.Get(36811)
                || key == StringTable.Get(36816)
                || key == StringTable.Get(36823)
                || key == StringTable.Get(36830)
                || key == StringTable.Get(36837)
                || key == StringTable.Get(36844)
                || key == StringTable.Get(36851)
                || key == StringTable.Get(36858)
                || key == StringTable.Get(36865)
                || key == StringTable.Get(36874)
                || key == StringTable.Get(36881)
                || key == StringTable.Get(36622)
                || key == StringTable.Get(36643)
                || key == StringTable.Get(36748)
                || key == StringTable.Get(36890)
                || key == StringTable.Get(36837)
                || key == StringTable.Get(36897)
                || key == StringTable.Get(36904)
                || key == StringTable.Get(36911)
                || key == StringTable.Get(36918)
                || key == StringTable.Get(36925)
                || key == StringTable.Get(36844)
                || key == StringTable.Get(36932)
                || key == StringTable.Get(36939)
                || key == StringTable.Get(36946)
                || key == StringTable.Get(36953)
                || key == StringTable.Get(36962)
                || key == StringTable.Get(36967)
                || key == StringTable.Get(36974)
                || key == StringTable.Get(36981)
                || key == StringTable.Get(36932)
                || key == StringTable.Get(36988)
                || key == StringTable.Get(36995)
                || key == StringTable.Get(37002)
                || key == StringTable.Get(37009)
                || key == StringTable.Get(37018)
                || key == StringTable.Get(37027)
                || key == StringTable.Get(37034)
                || key == StringTable.Get(37041)
                || key == StringTable.Get(37048)
                || key == StringTable.Get(37018)
                || key == StringTable.Get(37057)
                || key == StringTable.Get(37064)
                || key == StringTable.Get(37071)
                || key == StringTable.Get(37078)
                || key == StringTable.Get(37087)
                || key == StringTable.Get(37094)
                || key == StringTable.Get(37101)
                || key == StringTable.Get(37108)
                || key == StringTable.Get(37115)
                || key == StringTable.Get(37122)
                || key == StringTable.Get(37129)
                || key == StringTable.Get(37136)
                || key == StringTable.Get(37143)
                || key == StringTable.Get(37150)
                || key == StringTable.Get(37159)
                || key == StringTable.Get(37166)
                || key == StringTable.Get(37175)
                || key == StringTable.Get(37182)
                || key == StringTable.Get(37189)
                || key == StringTable.Get(37198)
                || key == StringTable.Get(37205)
                || key == StringTable.Get(37212)
                || key == StringTable.Get(37219)
                || key == StringTable.Get(37226)
                || key == StringTable.Get(37233)
                || key == StringTable.Get(37240)
                || key == StringTable.Get(37247)
                || key == StringTable.Get(37254)
                || key == StringTable.Get(37261)
                || key == StringTable.Get(37268)
                || key == StringTable.Get(37275)
                || key == StringTable.Get(37282)
                || key == StringTable.Get(37289)
                || key == StringTable.Get(37296)))
                return true;
            else
            {
                // This line is reached only when neither set matched. Take an empty key: it
                // contains no "CONDITION_" but equals no literal name, and IsNullOrWhiteSpace("")
                // stops the second branch before any StringTable.Get call, so "" plus a newline is
                // appended. In the second branch, the || chain calls StringTable.Get in order and
                // stops at the first match. The path is joined by plain concatenation, so the file
                // lands inside the download folder only when that path ends with a separator.
                // AppendAllText creates the file if absent and appends otherwise, so a key missed
                // twice is written twice.
                File.AppendAllText(bllBase.getDownloadPath() + "查看导出数据源缺失字段.txt", key + Environment.NewLine);

                // False is returned only after the key has been logged, so each false result
                // leaves one line in the file. A write failure in the line above throws instead of
                // reaching this return. An empty or whitespace key always ends here, since it
                // matches no literal name and the second branch rejects it before any lookup.
                return false;
            }
        }
    }
}
