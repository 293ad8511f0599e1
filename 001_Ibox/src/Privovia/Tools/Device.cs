namespace Privovia.Tools
{
    /// <summary>
    /// Facts about the device the app runs on.
    /// </summary>
    public abstract class Device
    {
        public abstract string GetDeviceID();

        public abstract string GetDeviceDescription(bool shorter = false);

        public abstract bool IsTablet();
    }
}
