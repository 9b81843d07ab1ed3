/*
 * Declares event identifiers visible only inside the assembly, and a parse result enum whose only
 * value is Ok.
 */
namespace TorroZo
{
    enum EVENTS
    {
        SEC1,
        AircraftLoaded,
        FlightLoaded,
        Pause,
        Paused,         // Pause ON
        Pause_EX1,
        Unpaused        // Pause OFF
    };

    public enum ParseResult
    {
        Ok
    }
}
