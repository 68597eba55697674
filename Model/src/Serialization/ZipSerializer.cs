/*
 * Packs a model object into a zip with two entries, "Types" and "Data", and unpacks it again. Both
 * sides build their XmlSerializer through ZipSerializer.Create from the same list of types, so the
 * "Types" entry must be read before "Data". Server.Serialize first walks the live object with
 * ScanValue to collect its runtime types. Create then walks those types with ScanType to find the
 * members that must be ignored. The runtime types are passed as extra types so that object-typed
 * members and list items can be written and read back.
 */
#region Using statements

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

using Model.Settings;
#endregion

namespace Serialization
{
    /// <summary>
    /// Zips a model object for the other side: the archive holds "Types" (the runtime types found in
    /// the object, one assembly-qualified name a line, so that object-typed members and ListContainer
    /// items come back as what they were) and "Data" (the object as XML). Members marked
    /// Model.Serialization.DoNotSerialize are left out.
    /// </summary>
    public static class Server
    {
        public static modZipClass Serialize(object vObject)
        {
            // The type set is filled before the zip is written, because both the "Types" entry and
            // the serializer depend on it; the fresh object set keeps the walk from looping on
            // circular references.
            HashSet<Type> loTypes = new HashSet<Type>();
            ZipSerializer.ScanValue(vObject, loTypes, new HashSet<object>());
            Type loRoot = vObject.GetType();

            MemoryStream loZipStream = new MemoryStream();
            // The archive leaves the MemoryStream open (last argument true), so the bytes can be
            // read after the archive is disposed, which is when it finishes writing the zip.
            using (ZipArchive loZip = new ZipArchive(loZipStream, ZipArchiveMode.Create, true))
            {
                using (StreamWriter loWriter = new StreamWriter(loZip.CreateEntry("Types").Open()))
                    foreach (Type loType in loTypes)
                        loWriter.WriteLine(loType.AssemblyQualifiedName);

                using (Stream loData = loZip.CreateEntry("Data").Open())
                    ZipSerializer.Create(loRoot, loTypes).Serialize(loData, vObject);
            }

            // ToArray runs after the using block, so the archive is complete by then; the file
            // name is the root type's short name, for example "ListContainer.zip".
            return new modZipClass
            {
                ZipFileName = loRoot.Name + ".zip",
                ZipFileBytes = loZipStream.ToArray(),
                IsCompressed = true
            };
        }
    }

    /// <summary>
    /// Reads back what Server.Serialize zipped.
    /// </summary>
    public static class Client
    {
        public static T UnZipFile<T>(modZipClass vZipFile)
        {
            using (ZipArchive loZip = new ZipArchive(new MemoryStream(vZipFile.ZipFileBytes), ZipArchiveMode.Read))
            {
                HashSet<Type> loTypes = new HashSet<Type>();
                using (StreamReader loReader = new StreamReader(loZip.GetEntry("Types").Open()))
                {
                    string lcLine;
                    // Reading stops at the end of the entry or at the first blank line;
                    // Type.GetType with true throws if a listed type cannot be loaded on this
                    // side.
                    while (!string.IsNullOrEmpty(lcLine = loReader.ReadLine()))
                        loTypes.Add(Type.GetType(lcLine, true));
                }

                using (Stream loData = loZip.GetEntry("Data").Open())
                    return (T)ZipSerializer.Create(typeof(T), loTypes).Deserialize(loData);
            }
        }
    }

    internal static class ZipSerializer
    {
        internal static XmlSerializer Create(Type vRoot, HashSet<Type> voTypes)
        {
            // One set of overrides is shared by every type scanned, and loSeen keeps each type
            // from being visited twice.
            XmlAttributeOverrides loIgnore = new XmlAttributeOverrides();
            HashSet<Type> loSeen = new HashSet<Type>();
            ScanType(vRoot, loIgnore, loSeen);
            foreach (Type loType in voTypes)
                ScanType(loType, loIgnore, loSeen);

            // The root is left out of the extra types because the serializer already has it as its
            // root type.
            return new XmlSerializer(vRoot, loIgnore, voTypes.Where(t => t != vRoot).ToArray(), null, null);
        }

        /// <summary>
        /// Walks the declared member types and tells the XmlSerializer to skip every member marked
        /// DoNotSerialize.
        /// </summary>
        static void ScanType(Type vType, XmlAttributeOverrides voIgnore, HashSet<Type> voSeen)
        {
            // Strings and primitives have no members to scan, and a type already in voSeen is
            // skipped, which also ends recursive type graphs.
            if (vType.IsPrimitive || vType == typeof(string) || !voSeen.Add(vType))
                return;

            // Array element types and generic arguments, such as T in List<T>, are scanned too, so
            // ignored members inside items are also found.
            foreach (Type loArg in vType.IsArray ? new[] { vType.GetElementType() } : vType.GetGenericArguments())
                ScanType(loArg, voIgnore, voSeen);

            foreach (MemberInfo loMember in Members(vType))
            {
                if (loMember.IsDefined(typeof(Model.Serialization.DoNotSerialize), true))
                {
                    // The ignore is registered under the scanned type and under the declaring
                    // type. The null check keeps only one entry per type and name, since the two
                    // types are often the same.
                    foreach (Type loOwner in new[] { vType, loMember.DeclaringType })
                        if (voIgnore[loOwner, loMember.Name] == null)
                            voIgnore.Add(loOwner, loMember.Name, new XmlAttributes { XmlIgnore = true });
                }
                else
                    ScanType(loMember is PropertyInfo ? ((PropertyInfo)loMember).PropertyType : ((FieldInfo)loMember).FieldType, voIgnore, voSeen);
            }
        }

        /// <summary>
        /// Collects the runtime types of the object and of everything it holds.
        /// </summary>
        internal static void ScanValue(object vValue, HashSet<Type> voTypes, HashSet<object> voSeen)
        {
            // Null, strings and primitives add no type; all other values go on to the checks
            // below.
            if (vValue == null || vValue is string || vValue.GetType().IsPrimitive)
                return;

            Type loType = vValue.GetType();
            // Reference types and enums are recorded; other structs are neither recorded nor
            // walked into.
            if (!loType.IsValueType || loType.IsEnum)
                voTypes.Add(loType);
            // voSeen.Add returns false for an object already visited, so shared or circular
            // references are walked once.
            if (loType.IsValueType || !voSeen.Add(vValue))
                return;

            // For a collection only its items are scanned, not its own members; for example, a
            // ListContainer holding a string and a List records the List type and the types of its
            // rows.
            if (vValue is IEnumerable)
            {
                foreach (object loItem in (IEnumerable)vValue)
                    ScanValue(loItem, voTypes, voSeen);
                return;
            }

            foreach (MemberInfo loMember in Members(loType))
                if (!loMember.IsDefined(typeof(Model.Serialization.DoNotSerialize), true))
                    ScanValue(loMember is PropertyInfo ? ((PropertyInfo)loMember).GetValue(vValue, null) : ((FieldInfo)loMember).GetValue(vValue), voTypes, voSeen);
        }

        static IEnumerable<MemberInfo> Members(Type vType)
        {
            // These are the members both scans look at: public instance properties that can be
            // read and written and take no index, plus public instance fields.
            return vType.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                .Cast<MemberInfo>()
                .Concat(vType.GetFields(BindingFlags.Instance | BindingFlags.Public));
        }
    }
}
