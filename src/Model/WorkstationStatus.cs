/*
 * Connection state of a workstation; Offline is the first member.
 */
namespace Selvaren.Model
{
    public enum WorkstationStatus
    {
        Offline,
        Online
    }
}
