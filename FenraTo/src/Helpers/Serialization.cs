// Serializer of the objects 002 passes between the report services and their callers (progress
// lists, user sessions, criteria files): an object graph to byte[] and back, in binary form.
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Serialization
{
    public static class Server
    {
        public static byte[] Serialize(object obj)
        {
            if (obj == null)
                return null;
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object Deserialize(byte[] data)
        {
            if (data == null || data.Length == 0)
                return null;
            using (MemoryStream ms = new MemoryStream(data))
                return new BinaryFormatter().Deserialize(ms);
        }

        // The same for bytes that come from a caller: only the given types (and the values they hold) are read.
        public static object Deserialize(byte[] data, params Type[] types)
        {
            if (data == null || data.Length == 0)
                return null;
            using (MemoryStream ms = new MemoryStream(data))
                return new BinaryFormatter { Binder = new TypesBinder(types) }.Deserialize(ms);
        }

        private sealed class TypesBinder : System.Runtime.Serialization.SerializationBinder
        {
            private readonly Type[] types;
            public TypesBinder(Type[] types) { this.types = types; }

            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Array.Find(types, t => t.FullName == typeName);
                if (type == null)
                    throw new System.Runtime.Serialization.SerializationException("Type not read: " + typeName);
                return type;
            }
        }
    }
}

namespace ClientSerialization
{
    /// <summary>The client side of the same format: reads what the client wrote to a stream.</summary>
    public static class Client
    {
        public static object Deserialize(Stream stream)
        {
            return new BinaryFormatter().Deserialize(stream);
        }
    }
}
