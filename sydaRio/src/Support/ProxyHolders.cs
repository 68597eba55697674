/*
 * Holds one-line static wrappers, each of which passes its arguments unchanged to a
 * DALDARA_Connection property or to one framework member and returns that member's result. The
 * only exception is SharedInstanceHolder033, which chains Trim and ToUpper. No wrapper adds a
 * check of its own, so every null, range, format or I/O failure comes from the wrapped call.
 * Nothing here keeps state except BytesHolder118.Bytes, a shared static field that starts null.
 * The XmlWriter wrappers depend on the caller's order of calls: create, start, write elements,
 * end, then flush before the StringBuilder is read.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using sydaRio.Class.Utility;

namespace Support
{
    // Call proxies of the part's obfuscated files: each member makes the one framework call or base-class
    // access its name and callers stand for. Only the members DALDARA_Connection.UploadDataReport (Login) calls are here.
    internal static class LoomHolder { internal static void ValidateUserName(DALDARA_Connection o, string v) { o.OraUserName = v; } }
    /// <summary>
    /// Despite its name, this only stores the value in OraPassword and checks nothing. The same
    /// holds for ValidateUserName and ValidateDataString.
    /// </summary>
    internal static class DahliaHolder { internal static void ValidatePassword(DALDARA_Connection o, string v) { o.OraPassword = v; } }
    internal static class SingletonHolder087 { internal static void ValidateDataString(DALDARA_Connection o, string v) { o.OraDataString = v; } }
    internal static class InstanceHolder1383 { internal static string GetCode(DALDARA_Connection o) { return o.DPID; } }
    /// <summary>
    /// Stores the number unchanged in AMCRemainingDay, including zero or negative counts.
    /// </summary>
    internal static class InstanceHolder0292 { internal static void SetRemaining(DALDARA_Connection o, int v) { o.AMCRemainingDay = v; } }
    internal static class SingletonHolder033 { internal static void SetFound(DALDARA_Connection o, bool v) { o.IsBranchUser = v; } }
    internal static class NadirHolder { internal static bool ReadFlag(DALDARA_Connection o) { return o.IsBranchUser; } }
    internal static class PageLayouts { internal static void SetActive(DALDARA_Connection o, bool v) { o.IsViewOnly = v; } }
    internal static class SingletonHolder070 { internal static bool ReadOption(DALDARA_Connection o) { return o.IsViewOnly; } }
    internal static class PondHolder { internal static void SetChecked(DALDARA_Connection o, bool v) { o.IsShowSignature = v; } }
    internal static class RampartHolder { internal static bool ReadState(DALDARA_Connection o) { return o.IsShowSignature; } }
    /// <summary>
    /// Stores the array reference itself, not a copy, so later changes to the caller's array also
    /// show through UserBranch.
    /// </summary>
    internal static class PalisadeHolder { internal static void SetItems(DALDARA_Connection o, string[] v) { o.UserBranch = v; } }
    internal static class InstanceHolder110 { internal static string[] GetItems(DALDARA_Connection o) { return o.UserBranch; } }
    internal static class ImportBatches { internal static string GetFilter(DALDARA_Connection o) { return o.FinancialYear; } }

    /// <summary>
    /// Returns string.Compare's int, not a bool: 0 means equal, negative means a sorts first and
    /// positive means b does. For example, ("abc", "ABC", true) gives 0, and ("abc", "abd", false)
    /// gives a negative number.
    /// </summary>
    internal static class BoolComparer { internal static int AreEqual(string a, string b, bool ignoreCase) { return string.Compare(a, b, ignoreCase); } }
    /// <summary>
    /// Ordinal, case-sensitive equality, so "a" and "A" differ and two nulls count as equal.
    /// SingletonHolder143 does the same.
    /// </summary>
    internal static class SingletonHolder100 { internal static bool Same(string a, string b) { return string.Equals(a, b); } }
    internal static class SingletonHolder143 { internal static bool Matches(string a, string b) { return string.Equals(a, b); } }
    /// <summary>
    /// Decimal equality ignores trailing zeros, so 1.0m and 1.00m are equal.
    /// </summary>
    internal static class FileArchive { internal static bool AreEqual(decimal a, decimal b) { return a == b; } }
    internal static class InstanceHolder039 { internal static bool IsNullOrEmpty(string v) { return string.IsNullOrEmpty(v); } }
    /// <summary>
    /// string.Concat treats a null argument as empty, so (null, "x") gives "x".
    /// </summary>
    internal static class InstanceHolder073 { internal static string Append(string a, string b) { return string.Concat(a, b); } }
    /// <summary>
    /// Throws FormatException when f refers to a placeholder above {0}, such as "{1}", since only
    /// one argument is passed.
    /// </summary>
    internal static class InstanceHolder142 { internal static string FormatParameter(string f, object a) { return string.Format(f, a); } }
    internal static class ShipmentTracker { internal static string FormatReconciliationMessage(string f, object a, object b) { return string.Format(f, a, b); } }
    internal static class VoucherBook { internal static string FormatExceptionMessage(string f, object a, object b, object c) { return string.Format(f, a, b, c); } }
    /// <summary>
    /// Throws ArgumentOutOfRangeException unless start + length is within v. For example,
    /// ("ABCDEF", 2, 3) gives "CDE", while ("ABC", 2, 3) throws.
    /// </summary>
    internal static class JunctionHolder { internal static string ExtractSegment(string v, int start, int length) { return v.Substring(start, length); } }
    /// <summary>
    /// Throws ArgumentNullException for a null a and ArgumentException for an empty a. A null b
    /// removes every match of a.
    /// </summary>
    internal static class TextReplacer { internal static string Replace(string v, string a, string b) { return v.Replace(a, b); } }
    /// <summary>
    /// Uses Convert.ToString(object), which gives an empty string for null and calls ToString for
    /// anything else. SharedHolder095 does the same.
    /// </summary>
    internal static class LedgeHolder { internal static string ToText(object v) { return Convert.ToString(v); } }
    /// <summary>
    /// Trim runs before ToUpper, so " ab " becomes "AB". ToUpper uses the current culture, and a
    /// null v throws NullReferenceException.
    /// </summary>
    internal static class SharedInstanceHolder033 { internal static string Clean(string v) { return v.Trim().ToUpper(); } }
    internal static class SharedHolder095 { internal static string Convert(object v) { return System.Convert.ToString(v); } }
    /// <summary>
    /// Gives "True" or "False". The ref only avoids a copy; v is not changed.
    /// </summary>
    internal static class InstanceHolder091 { internal static string ToText(ref bool v) { return v.ToString(); } }
    /// <summary>
    /// Parses with the current culture, so "1,5" reads as 1.5 under a culture that uses a decimal
    /// comma. Null gives 0, and text that is not a number throws FormatException.
    /// </summary>
    internal static class ShiftPlanner { internal static double ParseNumber(string v) { return Convert.ToDouble(v); } }
    internal static class UserProfile { internal static int ToNumber(int v) { return Convert.ToInt32(v); } }
    /// <summary>
    /// Every element of the new array starts as null; n = 0 gives an empty array, and a negative n
    /// throws.
    /// </summary>
    internal static class StringArrayFactory { internal static string[] Create(int n) { return new string[n]; } }
    internal static class SingletonHolder146 { internal static StringBuilder CreateBuilder() { return new StringBuilder(); } }
    internal static class CacheWarmer { internal static string GetText(StringBuilder v) { return v.ToString(); } }

    /// <summary>
    /// Local time, not UTC. SingletonHolder128 returns the same kind of value.
    /// </summary>
    internal static class SedgeHolder { internal static DateTime GetNow() { return DateTime.Now; } }
    internal static class SingletonHolder128 { internal static DateTime GetCurrentTime() { return DateTime.Now; } }
    /// <summary>
    /// Formats with the current culture, so "dd/MM/yyyy" writes the culture's date separator in
    /// place of '/'.
    /// </summary>
    internal static class SingletonHolder002 { internal static string Format(ref DateTime v, string f) { return v.ToString(f); } }
    /// <summary>
    /// Parses with the current culture. Null gives DateTime.MinValue, and unreadable text throws
    /// FormatException.
    /// </summary>
    internal static class SocketPool { internal static DateTime ParseDate(string v) { return Convert.ToDateTime(v); } }
    /// <summary>
    /// Returns a new value and leaves v unchanged. Fractional days count, so 1.5 adds 36 hours.
    /// </summary>
    internal static class ZinniaHolder { internal static DateTime Add(ref DateTime v, double days) { return v.AddDays(days); } }
    /// <summary>
    /// Returns a negative number when a is earlier than b, 0 when they are equal, and a positive
    /// number when a is later.
    /// </summary>
    internal static class InstanceHolder122 { internal static int Compare(DateTime a, DateTime b) { return DateTime.Compare(a, b); } }
    internal static class InstanceHolder0163 { internal static TimeSpan Subtract(DateTime a, DateTime b) { return a.Subtract(b); } }
    /// <summary>
    /// Days counts only whole days and drops the rest. A difference of 2 days 23 hours, taken from
    /// InstanceHolder0163, gives 2; the same span reversed gives -2.
    /// </summary>
    internal static class InstanceHolder107 { internal static int GetDays(ref TimeSpan v) { return v.Days; } }

    internal static class InstanceHolder145 { internal static DataTable CreateTable() { return new DataTable(); } }
    internal static class ProductCatalog { internal static DataRowCollection GetRows(DataTable v) { return v.Rows; } }
    /// <summary>
    /// Count of rows currently in the collection. QuayHolder's index must stay between 0 and Count
    /// - 1, or it throws IndexOutOfRangeException.
    /// </summary>
    internal static class DefaultHolder129 { internal static int Count(DataRowCollection v) { return v.Count; } }
    internal static class QuayHolder { internal static DataRow GetRow(DataRowCollection v, int i) { return v[i]; } }
    /// <summary>
    /// The table must not be used after this call.
    /// </summary>
    internal static class TarnHolder { internal static void Release(DataTable v) { v.Dispose(); } }

    internal static class DispatchBoard { internal static bool Exists(string v) { return Directory.Exists(v); } }
    internal static class InstanceHolder147 { internal static DirectoryInfo Create(string v) { return Directory.CreateDirectory(v); } }
    /// <summary>
    /// Returns only the direct subfolders of v whose names match pattern, not deeper ones.
    /// </summary>
    internal static class SingletonHolder125 { internal static string[] GetEntries(string v, string pattern) { return Directory.GetDirectories(v, pattern); } }
    /// <summary>
    /// With recursive false, a folder that still holds files or subfolders makes this throw
    /// IOException.
    /// </summary>
    internal static class InstanceHolder104 { internal static void Remove(string v, bool recursive) { Directory.Delete(v, recursive); } }
    internal static class InstanceHolder134 { internal static bool FileExists(string v) { return File.Exists(v); } }
    internal static class InstanceHolder115 { internal static void Delete(string v) { File.Delete(v); } }
    internal static class InstanceHolder0152 { internal static string Combine(string a, string b) { return Path.Combine(a, b); } }
    internal static class ImageThumbnails { internal static string ReadText(string v) { return File.ReadAllText(v); } }
    /// <summary>
    /// Creates the file or truncates an existing one. Text written through SharedHolder014 reaches
    /// the file only once SharedInstanceHolder142 closes the writer.
    /// </summary>
    internal static class InstanceHolder0962 { internal static StreamWriter CreateText(string v) { return File.CreateText(v); } }
    internal static class SharedHolder014 { internal static void Write(StreamWriter w, string v) { w.Write(v); } }
    internal static class SharedInstanceHolder142 { internal static void Close(StreamWriter w) { w.Close(); } }
    /// <summary>
    /// A single field shared by every caller, null until something assigns it.
    /// </summary>
    internal static class BytesHolder118 { internal static byte[] Bytes = null; }

    internal static class InstanceHolder118 { internal static XmlDocument CreateDocument() { return new XmlDocument(); } }
    internal static class MoorHolder { internal static TextReader Prepare(string v) { return new StringReader(v); } }
    internal static class KnotHolder { internal static void Load(XmlDocument d, TextReader r) { d.Load(r); } }
    /// <summary>
    /// Returns null when the XPath matches no node, and TalusHolder.GetText then throws
    /// NullReferenceException on that null.
    /// </summary>
    internal static class SharedInstanceHolder137 { internal static XmlNode SelectNode(XmlDocument d, string xpath) { return d.SelectSingleNode(xpath); } }
    internal static class TalusHolder { internal static string GetText(XmlNode n) { return n.InnerText; } }
    internal static class InstanceHolder0613 { internal static XmlWriterSettings CreateSettings() { return new XmlWriterSettings(); } }
    /// <summary>
    /// The writer appends into b. Its output is complete only after ReportTemplates.Flush, or after
    /// the writer is closed, and only then should CacheWarmer.GetText read b.
    /// </summary>
    internal static class InletHolder { internal static XmlWriter CreateWriter(StringBuilder b, XmlWriterSettings s) { return XmlWriter.Create(b, s); } }
    /// <summary>
    /// When writing to a StringBuilder, the declaration states encoding utf-16.
    /// </summary>
    internal static class DefaultHolder066 { internal static void StartDocument(XmlWriter w) { w.WriteStartDocument(); } }
    internal static class SharedInstanceHolder038 { internal static void EndDocument(XmlWriter w) { w.WriteEndDocument(); } }
    internal static class InstanceHolder077 { internal static void StartElement(XmlWriter w, string v) { w.WriteStartElement(v); } }
    internal static class SharedInstanceHolder087 { internal static void EndElement(XmlWriter w) { w.WriteEndElement(); } }
    /// <summary>
    /// Writes &lt;n&gt;v&lt;/n&gt; with v escaped, so "a&lt;b" is stored as "a&amp;lt;b".
    /// </summary>
    internal static class ReportBuilder { internal static void WriteElement(XmlWriter w, string n, string v) { w.WriteElementString(n, v); } }
    internal static class ReportTemplates { internal static void Flush(XmlWriter w) { w.Flush(); } }

    internal static class InstanceHolder049 { internal static string GetExceptionDetail(Exception e) { return e.Message; } }
    /// <summary>
    /// StackTrace is null for an exception that was never thrown.
    /// </summary>
    internal static class InstanceHolder075 { internal static string GetSource(Exception e) { return e.StackTrace; } }
}
