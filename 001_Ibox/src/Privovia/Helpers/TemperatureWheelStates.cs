/*
 * The temperature wheel's states; Default is first, so it is the zero value.
 */
namespace Privovia.Helpers
{
    public enum TemperatureWheelStates
    {
        Default,
        Heating,
        Cooling,
        Neutral,
        Debug
    }
}
