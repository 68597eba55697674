/*
 * Marker attribute, carrying no data, applicable only to properties and fields.
 */
namespace ClientSerialization
{
	[System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field)]
	public class DoNotSerialize : System.Attribute
	{
		public DoNotSerialize()
		{
		}
	}
}
