/*
 * Marker attribute, carrying no data, applicable only to properties and fields.
 */
namespace ClientSerialization
{
	[System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field)]
	public class DoNotChecksum : System.Attribute
	{
		public DoNotChecksum()
		{
		}
	}
}
