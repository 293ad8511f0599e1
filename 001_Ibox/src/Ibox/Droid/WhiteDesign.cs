namespace Ibox.Droid
{
    /// <summary>
    /// Flat White Design Builder for Xamarin applications
    /// </summary>
    public class WhiteDesign : Privovia.Design
    {
        public WhiteDesign() : base()
        {
            // Selects the flat white skin.
            this.SkinKey = "flat_white";
        }

        protected override void SetLayout(object obj)
        {
        }
    }
}
