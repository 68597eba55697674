using System;

namespace Model.Serialization
{
    /// <summary>
    /// Marks a field or property that Serialization.Server leaves out when it zips a model object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DoNotSerialize : System.Attribute
    {
        public DoNotSerialize() { }
    }
}
