/*
 * Signature output kinds: HTML is 0 and the default, PDF is 1.
 */
namespace Model.Settings
{
    public enum DigitalSignatureType
    {
        HTML,
        PDF
    }
}
