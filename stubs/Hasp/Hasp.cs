// Stand-in for the HASP licence dongle (a USB device and its driver) that 004's ApexClass checks
// before every report. There is no dongle on this machine: Login always answers HaspNotFound, as
// the driver does when no key is plugged in. It never grants a licence.
namespace Aladdin.HASP
{
    public enum HaspStatus
    {
        StatusOk = 0,
        HaspNotFound = 7
    }

    public sealed class HaspFeature
    {
        public static readonly HaspFeature Default = new HaspFeature();
    }

    public sealed class Hasp
    {
        public Hasp(HaspFeature feature)
        {
        }

        // No device is present, so no session is opened.
        public HaspStatus Login(string vendorCode)
        {
            return HaspStatus.HaspNotFound;
        }

        public HaspStatus Logout()
        {
            return HaspStatus.HaspNotFound;
        }
    }
}
