#region Using statements

using System;
using System.ServiceModel;


using Model;
#endregion

namespace Serialization
{
    #region Field Attributes
    /// <summary>
    /// Identifies whether any field or property is to be ignored while
    /// creating the checksum of that Model object
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DoNotChecksum : System.Attribute
    {
        /// <summary>
        /// A marker with no state; fields or properties carrying it are left out when the checksum
        /// of a model object is built.
        /// </summary>
        public DoNotChecksum() { }
    }
    #endregion
}
