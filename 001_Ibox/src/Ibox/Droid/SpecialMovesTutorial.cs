/*
 * Sets up a tablet tutorial screen with two positioned texts and then calls the base Configure.
 */
using System;

using Android.App;

using Ibox.Droid.Source.Android.Tutorials;

namespace Ibox.Droid
{
	public sealed class SpecialMovesTutorial : TabletTutorial
	{
		public SpecialMovesTutorial(Activity activity) :
			base(activity) { }

		public override void Configure()
		{
			// This Configure sets no ImageResourceId and no MaxWidth, so both keep whatever value
			// they already have.
			TutorialTexts.Add(new TutorialText()
					   {
							  TextId = Resource.String.specialmoves_tutorial1_1,
							  XPercent = 0.3f,
							  YPercent = 0.17f,
					   });
			TutorialTexts.Add(new TutorialText()
					   {
							  TextId = Resource.String.specialmoves_tutorial1_2,
							  XPercent = 0.39f,
							  YPercent = 0.55f,
					   });

			base.Configure();
		}
	}
}
