namespace Privovia.Tools
{
    /// <summary>
    /// Writes log lines to the console.
    /// </summary>
    public class Logging
    {
        public void Log(string str)
        {
            System.Console.WriteLine(str);
        }
    }
}
