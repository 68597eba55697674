/*
 * Instruction channel filter: Both is 0 and the default, then Online, Offline.
 */
namespace Model.Settings
{
    public enum SELVOTECInstruction
    {
        Both,
        Online,
        Offline
    }
}
