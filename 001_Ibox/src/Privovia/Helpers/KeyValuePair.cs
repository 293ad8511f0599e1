namespace Privovia.Helpers
{
    /// <summary>
    /// A value with the label it is shown under.
    /// </summary>
    public class KeyValuePair<T>
    {
        public string Label { get; set; }
        public T Value { get; set; }

        public KeyValuePair(string label, T value)
        {
            Label = label;
            Value = value;
        }
    }
}
