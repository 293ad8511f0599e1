/*
 * Holiday scene with a fixed range of 0 to 30 in steps of 1, whose setters discard writes, so
 * Merge changes only Active. Unit stays Custom, so a Value of 0.5 reads as 15 with no unit word.
 */
namespace Ibox.Model
{
    public class IboxHolidayScene : IboxScene
    {
        public IboxHolidayScene() : base(GenericIbox.Scenes.Holiday)
        {
        }

        public override float Maximum
        {
            get { return 30; }
            set { }
        }

        public override float Minimum
        {
            get { return 0; }
            set { }
        }

        public override float StepSize
        {
            get { return 1; }
            set { }
        }


        public override void ResetValueToDefault()
        {
            base.ResetValueToDefault();
        }

        public override void PrepareForShortpressActivation()
        {
            base.PrepareForShortpressActivation();
        }
    }
}
