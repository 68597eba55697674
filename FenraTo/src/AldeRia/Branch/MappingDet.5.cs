/*
 * Checks one string against fixed lists of accepted strings, one list per predicate, and records
 * any string its predicate does not accept. Each of the six predicates tries up to two tests in
 * order. The first is a match against its list that also requires the value to contain the string
 * looked up with key 1920. The second, in five of them, is a match against one further string for
 * a non-blank value. A value that fails is appended as its own line to one file, under the
 * directory from bllBase.getDownloadPath(), which every predicate shares.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit.Layout;
using DomainModel.BaseClass;
using HighriseMobileCRM;
using HighriseMobileCRM.Class;
using HighriseMobileCRM.WService;
using BLL;
using LDAddon.bll.People.A030_new_busi;
using LDAddon.bll.People.A31c_acp;
using LDAddon.bll.People.A32c_unsed_uw_acp;
using LDAddon.dao.XNM;
using LDAddon.model;
using Model;
using LDAddon.service;
using LDAddon.service.Branch.API;
using LDAddon.util;
using SolvoRa.DataConnection;
using SolvoRa.LDCollect;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Web.UI;
namespace AldeRia.Branch
{
    public partial class MappingDet
    {
       
        /// <summary>
        /// Returns true when the value equals one of five listed strings and contains the key-1920
        /// string, or when it equals the key-57706 string; any other value is logged and false is
        /// returned.
        /// </summary>
        private bool IsKnownMappingValue1(string value)
        {
            // Contains runs before any other check, so a null value throws NullReferenceException
            // here and never reaches the whitespace test below; callers must pass non-null text.
            // Since the value must also equal a listed string, this branch succeeds only for
            // listed strings that themselves contain the key-1920 string.
            if (value.Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(1920)) && (value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(55516) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(56178) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(56660) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(56942) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(57414)))
            {
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(value) && value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(57706))
            {
                return true;
            }
            else
            {
                // AppendAllText creates the file when it is absent and adds one line per rejected
                // call, so rejecting the same value three times writes three identical lines.
                File.AppendAllText(bllBase.getDownloadPath() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(10248), value + Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// Same pattern with a two-string list (keys 57715 and 57746) and no fallback test, so a
        /// non-matching value is always logged and rejected.
        /// </summary>
        private bool IsKnownMappingValue2(string value)
        {
            if (value.Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(1920)) && (value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(57715) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(57746)))
            {
                return true;
            }
            else
            {
                File.AppendAllText(bllBase.getDownloadPath() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(10248), value + Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// The longest list, nineteen strings, each accepted only when it contains the key-1920
        /// string, with the key-61187 string as the standalone fallback.
        /// </summary>
        private bool IsKnownMappingValue3(string value)
        {
            if (value.Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(1920)) && (value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(57777) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(57808) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(57929) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(58030) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(58172) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(58510) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(58541) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(58733) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(58985) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(59147) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(59238) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(59600) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(59842) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(59984) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(60546) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(60696) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(60958) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(61098) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(63898)))
            {
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(value) && value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(61187))
            {
                return true;
            }
            else
            {
                // Rejections from this list land in the same file as those from the other
                // predicates, and only the value is written, so the log does not show which list
                // refused it.
                File.AppendAllText(bllBase.getDownloadPath() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(10248), value + Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// Accepts at most two strings: the key-64009 string, provided it contains the key-1920
        /// string, and the key-64250 string.
        /// </summary>
        private bool IsKnownMappingValue4(string value)
        {
            if (value.Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(1920)) && value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(64009))
            {
                return true;

            }
            else if (!string.IsNullOrWhiteSpace(value) && value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(64250))
            {
                return true;
            }
            else
            {
                File.AppendAllText(bllBase.getDownloadPath() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(10248), value + Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// A three-string list (keys 64030, 64274 and 64339) plus the key-64362 string as fallback;
        /// everything else is logged.
        /// </summary>
        private bool IsKnownMappingValue5(string value)
        {
            if (value.Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(1920)) && (value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(64030) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(64274) || value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(64339)))
            {
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(value) && value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(64362))
            {
                return true;
            }
            else
            {
                File.AppendAllText(bllBase.getDownloadPath() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(10248), value + Environment.NewLine);
                return false;
            }
        }

        /// <summary>
        /// The first test reduces to plain equality with the key-1920 string, because any string
        /// contains itself; the only other accepted value is the key-64371 string.
        /// </summary>
        private bool IsKnownMappingValue6(string value)
        {
            if (value.Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(1920)) && value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(1920))
            {
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(value) && value == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(64371))
            {
                return true;
            }
            else
            {
                // An empty or whitespace-only value fails the fallback test, so it is still
                // written, leaving a line with no visible text in the log.
                File.AppendAllText(bllBase.getDownloadPath() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(10248), value + Environment.NewLine);
                return false;
            }
        }
    }
}
