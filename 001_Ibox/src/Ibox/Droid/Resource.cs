#pragma warning disable 1591

namespace Ibox.Droid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
			global::AndroidHUD.Resource.Attribute.ahBarColor = global::Ibox.Droid.Resource.Attribute.ahBarColor;
			global::AndroidHUD.Resource.Attribute.ahBarLength = global::Ibox.Droid.Resource.Attribute.ahBarLength;
			global::AndroidHUD.Resource.Attribute.ahBarWidth = global::Ibox.Droid.Resource.Attribute.ahBarWidth;
			global::AndroidHUD.Resource.Attribute.ahCircleColor = global::Ibox.Droid.Resource.Attribute.ahCircleColor;
			global::AndroidHUD.Resource.Attribute.ahDelayMillis = global::Ibox.Droid.Resource.Attribute.ahDelayMillis;
			global::AndroidHUD.Resource.Attribute.ahRadius = global::Ibox.Droid.Resource.Attribute.ahRadius;
			global::AndroidHUD.Resource.Attribute.ahRimColor = global::Ibox.Droid.Resource.Attribute.ahRimColor;
			global::AndroidHUD.Resource.Attribute.ahRimWidth = global::Ibox.Droid.Resource.Attribute.ahRimWidth;
			global::AndroidHUD.Resource.Attribute.ahSpinSpeed = global::Ibox.Droid.Resource.Attribute.ahSpinSpeed;
			global::AndroidHUD.Resource.Attribute.ahText = global::Ibox.Droid.Resource.Attribute.ahText;
			global::AndroidHUD.Resource.Attribute.ahTextColor = global::Ibox.Droid.Resource.Attribute.ahTextColor;
			global::AndroidHUD.Resource.Attribute.ahTextSize = global::Ibox.Droid.Resource.Attribute.ahTextSize;
			global::AndroidHUD.Resource.Drawable.ic_errorstatus = global::Ibox.Droid.Resource.Drawable.ic_errorstatus;
			global::AndroidHUD.Resource.Drawable.ic_successstatus = global::Ibox.Droid.Resource.Drawable.ic_successstatus;
			global::AndroidHUD.Resource.Drawable.roundedbg = global::Ibox.Droid.Resource.Drawable.roundedbg;
			global::AndroidHUD.Resource.Drawable.roundedbgdark = global::Ibox.Droid.Resource.Drawable.roundedbgdark;
			global::AndroidHUD.Resource.Id.loadingImage = global::Ibox.Droid.Resource.Id.loadingImage;
			global::AndroidHUD.Resource.Id.loadingProgressBar = global::Ibox.Droid.Resource.Id.loadingProgressBar;
			global::AndroidHUD.Resource.Id.loadingProgressWheel = global::Ibox.Droid.Resource.Id.loadingProgressWheel;
			global::AndroidHUD.Resource.Id.textViewStatus = global::Ibox.Droid.Resource.Id.textViewStatus;
			global::AndroidHUD.Resource.Layout.loading = global::Ibox.Droid.Resource.Layout.loading;
			global::AndroidHUD.Resource.Layout.loadingimage = global::Ibox.Droid.Resource.Layout.loadingimage;
			global::AndroidHUD.Resource.Layout.loadingprogress = global::Ibox.Droid.Resource.Layout.loadingprogress;
			global::AndroidHUD.Resource.String.library_name = global::Ibox.Droid.Resource.String.library_name;
			global::AndroidHUD.Resource.Styleable.ProgressWheel = global::Ibox.Droid.Resource.Styleable.ProgressWheel;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarColor = global::Ibox.Droid.Resource.Styleable.ProgressWheel_ahBarColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarLength = global::Ibox.Droid.Resource.Styleable.ProgressWheel_ahBarLength;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarWidth = global::Ibox.Droid.Resource.Styleable.ProgressWheel_ahBarWidth;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahCircleColor = global::Ibox.Droid.Resource.Styleable.ProgressWheel_ahCircleColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahDelayMillis = global::Ibox.Droid.Resource.Styleable.ProgressWheel_ahDelayMillis;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRadius = global::Ibox.Droid.Resource.Styleable.ProgressWheel_ahRadius;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimColor = global::Ibox.Droid.Resource.Styleable.ProgressWheel_ahRimColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimWidth = global::Ibox.Droid.Resource.Styleable.ProgressWheel_ahRimWidth;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahSpinSpeed = global::Ibox.Droid.Resource.Styleable.ProgressWheel_ahSpinSpeed;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahText = global::Ibox.Droid.Resource.Styleable.ProgressWheel_ahText;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextColor = global::Ibox.Droid.Resource.Styleable.ProgressWheel_ahTextColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextSize = global::Ibox.Droid.Resource.Styleable.ProgressWheel_ahTextSize;
			global::Gcm.Client.Resource.String.library_name = global::Ibox.Droid.Resource.String.library_name;
			
			global::ModernHttpClient.Resource.String.library_name = global::Ibox.Droid.Resource.String.library_name;
		}
		
		public class Anim
		{
			
			// aapt resource value: 0x7f0f0000
			public const int fade_in = 2131689472;
			
			// aapt resource value: 0x7f0f0001
			public const int fade_out = 2131689473;
			
			static Anim()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Anim()
			{
			}
		}
		
		public class Animation
		{
			
			// aapt resource value: 0x7f040000
			public const int fadeout = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int fadeReset = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int fadeResetSlow = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int fadein = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int slide_down_in = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int slide_down_out = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int slide_in = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int slide_out = 2130968583;
			
			static Animation()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation()
			{
			}
		}
		
		public class Attribute
		{
			
			// aapt resource value: 0x7f010012
			public const int ahBarColor = 2130771986;
			
			// aapt resource value: 0x7f01001a
			public const int ahBarLength = 2130771994;
			
			// aapt resource value: 0x7f010019
			public const int ahBarWidth = 2130771993;
			
			// aapt resource value: 0x7f010017
			public const int ahCircleColor = 2130771991;
			
			// aapt resource value: 0x7f010016
			public const int ahDelayMillis = 2130771990;
			
			// aapt resource value: 0x7f010018
			public const int ahRadius = 2130771992;
			
			// aapt resource value: 0x7f010013
			public const int ahRimColor = 2130771987;
			
			// aapt resource value: 0x7f010014
			public const int ahRimWidth = 2130771988;
			
			// aapt resource value: 0x7f010015
			public const int ahSpinSpeed = 2130771989;
			
			// aapt resource value: 0x7f01000f
			public const int ahText = 2130771983;
			
			// aapt resource value: 0x7f010010
			public const int ahTextColor = 2130771984;
			
			// aapt resource value: 0x7f010011
			public const int ahTextSize = 2130771985;
			
			// aapt resource value: 0x7f01001b
			public const int aspectRatio = 2130771995;
			
			// aapt resource value: 0x7f010003
			public const int buttonSize = 2130771971;
			
			// aapt resource value: 0x7f01001c
			public const int calculateWidth = 2130771996;
			
			// aapt resource value: 0x7f01003b
			public const int centered = 2130772027;
			
			// aapt resource value: 0x7f010002
			public const int circleCrop = 2130771970;
			
			// aapt resource value: 0x7f01002e
			public const int click_remove_id = 2130772014;
			
			// aapt resource value: 0x7f010043
			public const int clipPadding = 2130772035;
			
			// aapt resource value: 0x7f01001e
			public const int collapsed_height = 2130771998;
			
			// aapt resource value: 0x7f010004
			public const int colorScheme = 2130771972;
			
			// aapt resource value: 0x7f010028
			public const int drag_enabled = 2130772008;
			
			// aapt resource value: 0x7f01002c
			public const int drag_handle_id = 2130772012;
			
			// aapt resource value: 0x7f01001f
			public const int drag_scroll_start = 2130771999;
			
			// aapt resource value: 0x7f01002b
			public const int drag_start_mode = 2130772011;
			
			// aapt resource value: 0x7f010027
			public const int drop_animation_duration = 2130772007;
			
			// aapt resource value: 0x7f01003c
			public const int fillColor = 2130772028;
			
			// aapt resource value: 0x7f01002d
			public const int fling_handle_id = 2130772013;
			
			// aapt resource value: 0x7f010024
			public const int float_alpha = 2130772004;
			
			// aapt resource value: 0x7f010021
			public const int float_background_color = 2130772001;
			
			// aapt resource value: 0x7f01000d
			public const int font = 2130771981;
			
			// aapt resource value: 0x7f010006
			public const int fontProviderAuthority = 2130771974;
			
			// aapt resource value: 0x7f010009
			public const int fontProviderCerts = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int fontProviderFetchStrategy = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public const int fontProviderFetchTimeout = 2130771979;
			
			// aapt resource value: 0x7f010007
			public const int fontProviderPackage = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int fontProviderQuery = 2130771976;
			
			// aapt resource value: 0x7f01000c
			public const int fontStyle = 2130771980;
			
			// aapt resource value: 0x7f01000e
			public const int fontWeight = 2130771982;
			
			// aapt resource value: 0x7f010044
			public const int footerColor = 2130772036;
			
			// aapt resource value: 0x7f010047
			public const int footerIndicatorHeight = 2130772039;
			
			// aapt resource value: 0x7f010046
			public const int footerIndicatorStyle = 2130772038;
			
			// aapt resource value: 0x7f010048
			public const int footerIndicatorUnderlinePadding = 2130772040;
			
			// aapt resource value: 0x7f010045
			public const int footerLineHeight = 2130772037;
			
			// aapt resource value: 0x7f010049
			public const int footerPadding = 2130772041;
			
			// aapt resource value: 0x7f010001
			public const int imageAspectRatio = 2130771969;
			
			// aapt resource value: 0x7f010000
			public const int imageAspectRatioAdjust = 2130771968;
			
			// aapt resource value: 0x7f010036
			public const int leuchtpunkt = 2130772022;
			
			// aapt resource value: 0x7f010020
			public const int max_drag_scroll_speed = 2130772000;
			
			// aapt resource value: 0x7f01003e
			public const int orientation = 2130772030;
			
			// aapt resource value: 0x7f01003d
			public const int pageColor = 2130772029;
			
			// aapt resource value: 0x7f01003f
			public const int radius = 2130772031;
			
			// aapt resource value: 0x7f010026
			public const int remove_animation_duration = 2130772006;
			
			// aapt resource value: 0x7f01002a
			public const int remove_enabled = 2130772010;
			
			// aapt resource value: 0x7f010022
			public const int remove_mode = 2130772002;
			
			// aapt resource value: 0x7f010005
			public const int scopeUris = 2130771973;
			
			// aapt resource value: 0x7f01004b
			public const int selectedBold = 2130772043;
			
			// aapt resource value: 0x7f01004a
			public const int selectedColor = 2130772042;
			
			// aapt resource value: 0x7f010025
			public const int slide_shuffle_speed = 2130772005;
			
			// aapt resource value: 0x7f010040
			public const int snap = 2130772032;
			
			// aapt resource value: 0x7f010029
			public const int sort_enabled = 2130772009;
			
			// aapt resource value: 0x7f01001d
			public const int state_checked = 2130771997;
			
			// aapt resource value: 0x7f010041
			public const int strokeColor = 2130772033;
			
			// aapt resource value: 0x7f010042
			public const int strokeWidth = 2130772034;
			
			// aapt resource value: 0x7f01004c
			public const int textColor = 2130772044;
			
			// aapt resource value: 0x7f01004d
			public const int textSize = 2130772045;
			
			// aapt resource value: 0x7f010032
			public const int thermoskala_blur = 2130772018;
			
			// aapt resource value: 0x7f010031
			public const int thermoskala_off = 2130772017;
			
			// aapt resource value: 0x7f010030
			public const int thermoskala_on = 2130772016;
			
			// aapt resource value: 0x7f01004e
			public const int titlePadding = 2130772046;
			
			// aapt resource value: 0x7f01004f
			public const int topPadding = 2130772047;
			
			// aapt resource value: 0x7f010023
			public const int track_drag_sort = 2130772003;
			
			// aapt resource value: 0x7f01002f
			public const int use_default_controller = 2130772015;
			
			// aapt resource value: 0x7f010037
			public const int vpiCirclePageIndicatorStyle = 2130772023;
			
			// aapt resource value: 0x7f010039
			public const int vpiTabPageIndicatorStyle = 2130772025;
			
			// aapt resource value: 0x7f01003a
			public const int vpiTabTextStyle = 2130772026;
			
			// aapt resource value: 0x7f010038
			public const int vpiTitlePageIndicatorStyle = 2130772024;
			
			// aapt resource value: 0x7f010034
			public const int wheel_off = 2130772020;
			
			// aapt resource value: 0x7f010033
			public const int wheel_on = 2130772019;
			
			// aapt resource value: 0x7f010035
			public const int wheel_reflektion = 2130772021;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Boolean
		{
			
			// aapt resource value: 0x7f0b0000
			public const int abc_action_bar_embed_tabs = 2131427328;
			
			// aapt resource value: 0x7f0b0002
			public const int default_circle_indicator_centered = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int default_circle_indicator_snap = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int default_title_indicator_selected_bold = 2131427332;
			
			// aapt resource value: 0x7f0b0001
			public const int isPhone = 2131427329;
			
			// aapt resource value: 0x7f0b0005
			public const int isphone = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int IsPhone = 2131427334;
			
			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f090016
			public const int ci_background_dark = 2131296278;
			
			// aapt resource value: 0x7f090013
			public const int ci_background_highlight = 2131296275;
			
			// aapt resource value: 0x7f090018
			public const int ci_background_light = 2131296280;
			
			// aapt resource value: 0x7f090017
			public const int ci_background_medium = 2131296279;
			
			// aapt resource value: 0x7f090014
			public const int ci_background_transparent = 2131296276;
			
			// aapt resource value: 0x7f090015
			public const int ci_background_transparent_warning = 2131296277;
			
			// aapt resource value: 0x7f090023
			public const int ci_button_danger_bg1 = 2131296291;
			
			// aapt resource value: 0x7f090024
			public const int ci_button_danger_bg2 = 2131296292;
			
			// aapt resource value: 0x7f090025
			public const int ci_button_danger_fg = 2131296293;
			
			// aapt resource value: 0x7f09001d
			public const int ci_button_default_bg1 = 2131296285;
			
			// aapt resource value: 0x7f09001e
			public const int ci_button_default_bg2 = 2131296286;
			
			// aapt resource value: 0x7f09001f
			public const int ci_button_default_fg = 2131296287;
			
			// aapt resource value: 0x7f090020
			public const int ci_button_pressed_bg1 = 2131296288;
			
			// aapt resource value: 0x7f090021
			public const int ci_button_pressed_bg2 = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int ci_button_pressed_fg = 2131296290;
			
			// aapt resource value: 0x7f090028
			public const int ci_cooling_color = 2131296296;
			
			// aapt resource value: 0x7f090027
			public const int ci_heating_color = 2131296295;
			
			// aapt resource value: 0x7f090011
			public const int ci_highlight_one = 2131296273;
			
			// aapt resource value: 0x7f090012
			public const int ci_highlight_two = 2131296274;
			
			// aapt resource value: 0x7f09000f
			public const int ci_identity_color = 2131296271;
			
			// aapt resource value: 0x7f090010
			public const int ci_identity_color_secondary = 2131296272;
			
			// aapt resource value: 0x7f090029
			public const int ci_schedule_hi = 2131296297;
			
			// aapt resource value: 0x7f09002a
			public const int ci_schedule_lo = 2131296298;
			
			// aapt resource value: 0x7f09002b
			public const int ci_schedule_night = 2131296299;
			
			// aapt resource value: 0x7f090019
			public const int ci_text_dark = 2131296281;
			
			// aapt resource value: 0x7f09001c
			public const int ci_text_identity = 2131296284;
			
			// aapt resource value: 0x7f09001b
			public const int ci_text_light = 2131296283;
			
			// aapt resource value: 0x7f09001a
			public const int ci_text_medium = 2131296282;
			
			// aapt resource value: 0x7f09003e
			public const int common_google_signin_btn_text_dark = 2131296318;
			
			// aapt resource value: 0x7f090000
			public const int common_google_signin_btn_text_dark_default = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int common_google_signin_btn_text_dark_disabled = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int common_google_signin_btn_text_dark_focused = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int common_google_signin_btn_text_dark_pressed = 2131296259;
			
			// aapt resource value: 0x7f09003f
			public const int common_google_signin_btn_text_light = 2131296319;
			
			// aapt resource value: 0x7f090004
			public const int common_google_signin_btn_text_light_default = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int common_google_signin_btn_text_light_disabled = 2131296261;
			
			// aapt resource value: 0x7f090006
			public const int common_google_signin_btn_text_light_focused = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int common_google_signin_btn_text_light_pressed = 2131296263;
			
			// aapt resource value: 0x7f090040
			public const int common_google_signin_btn_tint = 2131296320;
			
			// aapt resource value: 0x7f090038
			public const int default_circle_indicator_fill_color = 2131296312;
			
			// aapt resource value: 0x7f090039
			public const int default_circle_indicator_page_color = 2131296313;
			
			// aapt resource value: 0x7f09003a
			public const int default_circle_indicator_stroke_color = 2131296314;
			
			// aapt resource value: 0x7f09003b
			public const int default_title_indicator_footer_color = 2131296315;
			
			// aapt resource value: 0x7f09003c
			public const int default_title_indicator_selected_color = 2131296316;
			
			// aapt resource value: 0x7f09003d
			public const int default_title_indicator_text_color = 2131296317;
			
			// aapt resource value: 0x7f090041
			public const int daldavo_dialog_button_text = 2131296321;
			
			// aapt resource value: 0x7f09000b
			public const int notification_action_color_filter = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int notification_icon_bg_color = 2131296268;
			
			// aapt resource value: 0x7f090008
			public const int notification_material_background_media_default_color = 2131296264;
			
			// aapt resource value: 0x7f09002f
			public const int renvolor_blue = 2131296303;
			
			// aapt resource value: 0x7f09002c
			public const int renvolor_green = 2131296300;
			
			// aapt resource value: 0x7f09002e
			public const int renvolor_red = 2131296302;
			
			// aapt resource value: 0x7f09002d
			public const int renvolor_yellow = 2131296301;
			
			// aapt resource value: 0x7f090009
			public const int primary_text_default_material_dark = 2131296265;
			
			// aapt resource value: 0x7f09000d
			public const int ripple_material_light = 2131296269;
			
			// aapt resource value: 0x7f09000a
			public const int secondary_text_default_material_dark = 2131296266;
			
			// aapt resource value: 0x7f09000e
			public const int secondary_text_default_material_light = 2131296270;
			
			// aapt resource value: 0x7f090042
			public const int temperature_day_colorstate = 2131296322;
			
			// aapt resource value: 0x7f090043
			public const int temperature_night_colorstate = 2131296323;
			
			// aapt resource value: 0x7f090026
			public const int transparent = 2131296294;
			
			// aapt resource value: 0x7f090030
			public const int vpi__background_holo_dark = 2131296304;
			
			// aapt resource value: 0x7f090031
			public const int vpi__background_holo_light = 2131296305;
			
			// aapt resource value: 0x7f090034
			public const int vpi__bright_foreground_disabled_holo_dark = 2131296308;
			
			// aapt resource value: 0x7f090035
			public const int vpi__bright_foreground_disabled_holo_light = 2131296309;
			
			// aapt resource value: 0x7f090032
			public const int vpi__bright_foreground_holo_dark = 2131296306;
			
			// aapt resource value: 0x7f090033
			public const int vpi__bright_foreground_holo_light = 2131296307;
			
			// aapt resource value: 0x7f090036
			public const int vpi__bright_foreground_inverse_holo_dark = 2131296310;
			
			// aapt resource value: 0x7f090037
			public const int vpi__bright_foreground_inverse_holo_light = 2131296311;
			
			// aapt resource value: 0x7f090044
			public const int vpi__dark_theme = 2131296324;
			
			// aapt resource value: 0x7f090045
			public const int vpi__light_theme = 2131296325;
			
			// aapt resource value: 0x7f090046
			public const int Transparent = 2131296326;
			
			// aapt resource value: 0x7f090047
			public const int gray = 2131296327;
			
			// aapt resource value: 0x7f090048
			public const int header_bg_color = 2131296328;
			
			// aapt resource value: 0x7f090049
			public const int temp_day = 2131296329;
			
			// aapt resource value: 0x7f09004a
			public const int temp_lo = 2131296330;
			
			// aapt resource value: 0x7f09004b
			public const int temp_night = 2131296331;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			
			// aapt resource value: 0x7f0c0015
			public const int PhoneSmMyProfile_bigMargin = 2131492885;
			
			// aapt resource value: 0x7f0c0016
			public const int PhoneSmMyProfile_smallMargin = 2131492886;
			
			// aapt resource value: 0x7f0c0004
			public const int compat_button_inset_horizontal_material = 2131492868;
			
			// aapt resource value: 0x7f0c0005
			public const int compat_button_inset_vertical_material = 2131492869;
			
			// aapt resource value: 0x7f0c0006
			public const int compat_button_padding_horizontal_material = 2131492870;
			
			// aapt resource value: 0x7f0c0007
			public const int compat_button_padding_vertical_material = 2131492871;
			
			// aapt resource value: 0x7f0c0008
			public const int compat_control_corner_material = 2131492872;
			
			// aapt resource value: 0x7f0c001c
			public const int default_circle_indicator_radius = 2131492892;
			
			// aapt resource value: 0x7f0c001d
			public const int default_circle_indicator_stroke_width = 2131492893;
			
			// aapt resource value: 0x7f0c001e
			public const int default_title_indicator_clip_padding = 2131492894;
			
			// aapt resource value: 0x7f0c0020
			public const int default_title_indicator_footer_indicator_height = 2131492896;
			
			// aapt resource value: 0x7f0c0021
			public const int default_title_indicator_footer_indicator_underline_padding = 2131492897;
			
			// aapt resource value: 0x7f0c001f
			public const int default_title_indicator_footer_line_height = 2131492895;
			
			// aapt resource value: 0x7f0c0022
			public const int default_title_indicator_footer_padding = 2131492898;
			
			// aapt resource value: 0x7f0c0023
			public const int default_title_indicator_text_size = 2131492899;
			
			// aapt resource value: 0x7f0c0024
			public const int default_title_indicator_title_padding = 2131492900;
			
			// aapt resource value: 0x7f0c0025
			public const int default_title_indicator_top_padding = 2131492901;
			
			// aapt resource value: 0x7f0c001a
			public const int grid_image_item_height = 2131492890;
			
			// aapt resource value: 0x7f0c001b
			public const int grid_image_item_padding = 2131492891;
			
			// aapt resource value: 0x7f0c0019
			public const int grid_image_item_width = 2131492889;
			
			// aapt resource value: 0x7f0c0009
			public const int notification_action_icon_size = 2131492873;
			
			// aapt resource value: 0x7f0c000a
			public const int notification_action_text_size = 2131492874;
			
			// aapt resource value: 0x7f0c000b
			public const int notification_big_circle_margin = 2131492875;
			
			// aapt resource value: 0x7f0c0001
			public const int notification_content_margin_start = 2131492865;
			
			// aapt resource value: 0x7f0c000c
			public const int notification_large_icon_height = 2131492876;
			
			// aapt resource value: 0x7f0c000d
			public const int notification_large_icon_width = 2131492877;
			
			// aapt resource value: 0x7f0c0002
			public const int notification_main_column_padding_top = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public const int notification_media_narrow_margin = 2131492867;
			
			// aapt resource value: 0x7f0c000e
			public const int notification_right_icon_size = 2131492878;
			
			// aapt resource value: 0x7f0c0000
			public const int notification_right_side_padding_top = 2131492864;
			
			// aapt resource value: 0x7f0c000f
			public const int notification_small_icon_background_padding = 2131492879;
			
			// aapt resource value: 0x7f0c0010
			public const int notification_small_icon_size_as_large = 2131492880;
			
			// aapt resource value: 0x7f0c0011
			public const int notification_subtext_size = 2131492881;
			
			// aapt resource value: 0x7f0c0012
			public const int notification_top_pad = 2131492882;
			
			// aapt resource value: 0x7f0c0013
			public const int notification_top_pad_large_text = 2131492883;
			
			// aapt resource value: 0x7f0c0017
			public const int profile_image_rounded_corner_radius = 2131492887;
			
			// aapt resource value: 0x7f0c0018
			public const int room_image_rounded_corner_radius = 2131492888;
			
			// aapt resource value: 0x7f0c0014
			public const int tab_host_default_height = 2131492884;
			
			// aapt resource value: 0x7f0c0026
			public const int grid_element_padding = 2131492902;
			
			// aapt resource value: 0x7f0c0027
			public const int grid_element_predefined_image_height = 2131492903;
			
			// aapt resource value: 0x7f0c0028
			public const int grid_element_predefined_image_width = 2131492904;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int ab_stacked_solid_daldavo = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int ab_transparent_daldavo = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int actionbar_arrow_white_small = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int ad_btn_close = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int ad_btn_image_box = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int ad_btn_rounded_bg = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int ad_packshot = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int ad_packshot_large = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int add = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int autoconnect_white = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int background_toast = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int bg_content_pane = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int bg_dialog_header = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int bg_overlay_bottom = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int bg_overlay_bottomright = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int bg_selection_pane = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int blank = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int boost_dailytouch = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int box = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int box_active_np = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int box_active_np_flat_white = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int box_left_active_np = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int box_left_active_np_flat_white = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int box_np_flat_white = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int box_np_hi = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int box_np_lo = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int box_right_active_np = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int box_right_active_np_flat_white = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int btn_cab_done_default_daldavo = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int btn_cab_done_focused_daldavo = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int btn_cab_done_daldavo = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int btn_cab_done_pressed_daldavo = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int btn_dropdown_white = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int button_back = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int button_background = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int button_logout = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int button_settings_off = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int button_settings_on = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int button_settings_selector_off = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int button_settings_selector_on = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int button_tutorial_ok = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int cab_background_bottom_daldavo = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int cab_background_top_daldavo = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int changePasswordShape = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int checkbox_selector = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int common_full_open_on_phone = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int common_google_signin_btn_icon_dark = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int common_google_signin_btn_icon_dark_focused = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int common_google_signin_btn_icon_dark_normal = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int common_google_signin_btn_icon_dark_normal_background = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int common_google_signin_btn_icon_disabled = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int common_google_signin_btn_icon_light = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int common_google_signin_btn_icon_light_focused = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int common_google_signin_btn_icon_light_normal = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int common_google_signin_btn_icon_light_normal_background = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int common_google_signin_btn_text_dark = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int common_google_signin_btn_text_dark_focused = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int common_google_signin_btn_text_dark_normal = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int common_google_signin_btn_text_dark_normal_background = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int common_google_signin_btn_text_disabled = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int common_google_signin_btn_text_light = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int common_google_signin_btn_text_light_focused = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int common_google_signin_btn_text_light_normal = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int common_google_signin_btn_text_light_normal_background = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int cooling = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int crop_bottom_left = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int crop_bottom_right = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int crop_top_left = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int crop_top_right = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int custom_scrubber_track_holo_light = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int custom_seekbar_control = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int custom_seekbar_progress = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int custom_seekbar_progress_shower = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int custom_tab_indicator = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int custombutton = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int custombutton_cooling = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int custombutton_danger = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int custombutton_danger_flatwhite = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int custombutton_delete = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int custombutton_edged = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int custombutton_grey = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int custombutton_select = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int custombutton_white = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int Custombutton_yellow = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int customdeletebutton = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int dataLogger_Phone_de = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int dataLogger_Tablet_de = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int demo_gateway_phone = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int demo_gateway_tablet = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int demo_system_phone = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int demo_system_tablet = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int design_audio = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int design_audio_icon = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int design_headerimage = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int design_headerimage_icon = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int disconnect = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int disconnect_focused = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int dots = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int drag = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int duplicate = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int duplicate_flat_white = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int duplicate_white_flat_white = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int forget = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int googleg_disabled_color_18 = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int googleg_standard_color_18 = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int griffcrop = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int GroupItemSelector = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int HandleGradient = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int daldavo_activated_background_holo_light = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int daldavo_btn_check_holo_light = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int daldavo_btn_check_off_disabled_focused_holo_light = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int daldavo_btn_check_off_disabled_holo_light = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int daldavo_btn_check_off_focused_holo_light = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int daldavo_btn_check_off_holo_light = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int daldavo_btn_check_off_pressed_holo_light = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int daldavo_btn_check_on_disabled_focused_holo_light = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int daldavo_btn_check_on_disabled_holo_light = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int daldavo_btn_check_on_focused_holo_light = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int daldavo_btn_check_on_holo_light = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int daldavo_btn_check_on_pressed_holo_light = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int daldavo_btn_default_disabled_focused_holo_light = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int daldavo_btn_default_disabled_holo_light = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int daldavo_btn_default_focused_holo_light = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int daldavo_btn_default_holo_light = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int daldavo_btn_default_normal_holo_light = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int daldavo_btn_default_pressed_holo_light = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int daldavo_btn_dropdown_white = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int daldavo_btn_radio_holo_light = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int daldavo_btn_radio_off_disabled_focused_holo_light = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int daldavo_btn_radio_off_disabled_holo_light = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int daldavo_btn_radio_off_focused_holo_light = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int daldavo_btn_radio_off_holo_light = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int daldavo_btn_radio_off_pressed_holo_light = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int daldavo_btn_radio_on_disabled_focused_holo_light = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int daldavo_btn_radio_on_disabled_holo_light = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int daldavo_btn_radio_on_focused_holo_light = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int daldavo_btn_radio_on_holo_light = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int daldavo_btn_radio_on_pressed_holo_light = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int daldavo_btn_rating_star_off_focused_holo_light = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int daldavo_btn_rating_star_off_normal_holo_light = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int daldavo_btn_rating_star_off_pressed_holo_light = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int daldavo_btn_rating_star_on_focused_holo_light = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int daldavo_btn_rating_star_on_normal_holo_light = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int daldavo_btn_rating_star_on_pressed_holo_light = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int daldavo_btn_toggle_holo_light = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int daldavo_btn_toggle_off_disabled_focused_holo_light = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int daldavo_btn_toggle_off_disabled_holo_light = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int daldavo_btn_toggle_off_focused_holo_light = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int daldavo_btn_toggle_off_normal_holo_light = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int daldavo_btn_toggle_off_pressed_holo_light = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int daldavo_btn_toggle_on_disabled_focused_holo_light = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int daldavo_btn_toggle_on_disabled_holo_light = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int daldavo_btn_toggle_on_focused_holo_light = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int daldavo_btn_toggle_on_normal_holo_light = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int daldavo_btn_toggle_on_pressed_holo_light = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int daldavo_dialog_border = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int daldavo_dialog_button = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int daldavo_dialog_button_default_state = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int daldavo_dialog_button_pressed_state = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int daldavo_edit_text_holo_light = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int daldavo_fastscroll_thumb_default_holo = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int daldavo_fastscroll_thumb_holo = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int daldavo_fastscroll_thumb_pressed_holo = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int daldavo_ic_navigation_drawer = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int daldavo_item_background_holo_light = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int daldavo_list_activated_holo = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int daldavo_list_focused_holo = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int daldavo_list_longpressed_holo = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int daldavo_list_pressed_holo_light = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int daldavo_list_selector_background_transition_holo_light = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int daldavo_list_selector_disabled_holo_light = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int daldavo_list_selector_holo_light = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int daldavo_progress_bg_holo_light = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int daldavo_progress_horizontal_holo_light = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int daldavo_progress_indeterminate_horizontal_holo_light = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int daldavo_progress_primary_holo_light = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int daldavo_progress_secondary_holo_light = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int daldavo_progressbar_indeterminate_holo1 = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int daldavo_progressbar_indeterminate_holo2 = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int daldavo_progressbar_indeterminate_holo3 = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int daldavo_progressbar_indeterminate_holo4 = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public const int daldavo_progressbar_indeterminate_holo5 = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int daldavo_progressbar_indeterminate_holo6 = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int daldavo_progressbar_indeterminate_holo7 = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int daldavo_progressbar_indeterminate_holo8 = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int daldavo_rate_star_big_half_holo_light = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int daldavo_rate_star_big_off_holo_light = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public const int daldavo_rate_star_big_on_holo_light = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int daldavo_rate_star_small_half_holo_light = 2130837692;
			
			// aapt resource value: 0x7f0200bd
			public const int daldavo_rate_star_small_off_holo_light = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public const int daldavo_rate_star_small_on_holo_light = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public const int daldavo_ratingbar_full_empty_holo_light = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public const int daldavo_ratingbar_full_filled_holo_light = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public const int daldavo_ratingbar_full_holo_light = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public const int daldavo_ratingbar_holo_light = 2130837698;
			
			// aapt resource value: 0x7f0200c3
			public const int daldavo_ratingbar_small_holo_light = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public const int daldavo_scrubber_control_disabled_holo = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public const int daldavo_scrubber_control_focused_holo = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public const int daldavo_scrubber_control_normal_holo = 2130837702;
			
			// aapt resource value: 0x7f0200c7
			public const int daldavo_scrubber_control_pressed_holo = 2130837703;
			
			// aapt resource value: 0x7f0200c8
			public const int daldavo_scrubber_control_selector_holo_light = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public const int daldavo_scrubber_primary_holo = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public const int daldavo_scrubber_progress_horizontal_holo_light = 2130837706;
			
			// aapt resource value: 0x7f0200cb
			public const int daldavo_scrubber_secondary_holo = 2130837707;
			
			// aapt resource value: 0x7f0200cc
			public const int daldavo_scrubber_track_holo_light = 2130837708;
			
			// aapt resource value: 0x7f0200cd
			public const int daldavo_spinner_background_holo_light = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public const int daldavo_spinner_default_holo_light = 2130837710;
			
			// aapt resource value: 0x7f0200cf
			public const int daldavo_spinner_disabled_holo_light = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public const int daldavo_spinner_focused_holo_light = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public const int daldavo_spinner_pressed_holo_light = 2130837713;
			
			// aapt resource value: 0x7f0200d2
			public const int daldavo_switch_bg_disabled_holo_light = 2130837714;
			
			// aapt resource value: 0x7f0200d3
			public const int daldavo_switch_bg_focused_holo_light = 2130837715;
			
			// aapt resource value: 0x7f0200d4
			public const int daldavo_switch_bg_holo_light = 2130837716;
			
			// aapt resource value: 0x7f0200d5
			public const int daldavo_switch_inner_holo_light = 2130837717;
			
			// aapt resource value: 0x7f0200d6
			public const int daldavo_switch_thumb_activated_holo_light = 2130837718;
			
			// aapt resource value: 0x7f0200d7
			public const int daldavo_switch_thumb_disabled_holo_light = 2130837719;
			
			// aapt resource value: 0x7f0200d8
			public const int daldavo_switch_thumb_holo_light = 2130837720;
			
			// aapt resource value: 0x7f0200d9
			public const int daldavo_switch_thumb_pressed_holo_light = 2130837721;
			
			// aapt resource value: 0x7f0200da
			public const int daldavo_switch_track_holo_light = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public const int daldavo_tab_indicator_holo = 2130837723;
			
			// aapt resource value: 0x7f0200dc
			public const int daldavo_tab_selected_focused_holo = 2130837724;
			
			// aapt resource value: 0x7f0200dd
			public const int daldavo_tab_selected_holo = 2130837725;
			
			// aapt resource value: 0x7f0200de
			public const int daldavo_tab_selected_pressed_holo = 2130837726;
			
			// aapt resource value: 0x7f0200df
			public const int daldavo_tab_unselected_focused_holo = 2130837727;
			
			// aapt resource value: 0x7f0200e0
			public const int daldavo_tab_unselected_holo = 2130837728;
			
			// aapt resource value: 0x7f0200e1
			public const int daldavo_tab_unselected_pressed_holo = 2130837729;
			
			// aapt resource value: 0x7f0200e2
			public const int daldavo_text_select_handle_left = 2130837730;
			
			// aapt resource value: 0x7f0200e3
			public const int daldavo_text_select_handle_middle = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public const int daldavo_text_select_handle_right = 2130837732;
			
			// aapt resource value: 0x7f0200e5
			public const int daldavo_textfield_activated_holo_light = 2130837733;
			
			// aapt resource value: 0x7f0200e6
			public const int daldavo_textfield_default_holo_light = 2130837734;
			
			// aapt resource value: 0x7f0200e7
			public const int daldavo_textfield_disabled_focused_holo_light = 2130837735;
			
			// aapt resource value: 0x7f0200e8
			public const int daldavo_textfield_disabled_holo_light = 2130837736;
			
			// aapt resource value: 0x7f0200e9
			public const int daldavo_textfield_focused_holo_light = 2130837737;
			
			// aapt resource value: 0x7f0200ea
			public const int help_icon = 2130837738;
			
			// aapt resource value: 0x7f0200eb
			public const int holiday_dailytouch = 2130837739;
			
			// aapt resource value: 0x7f0200ec
			public const int ibox_selector = 2130837740;
			
			// aapt resource value: 0x7f0200ed
			public const int iboxitem = 2130837741;
			
			// aapt resource value: 0x7f0200ee
			public const int iboxitem_badge_alert = 2130837742;
			
			// aapt resource value: 0x7f0200ef
			public const int iboxitem_badge_new = 2130837743;
			
			// aapt resource value: 0x7f0200f0
			public const int iboxitem_badge_ok = 2130837744;
			
			// aapt resource value: 0x7f0200f1
			public const int iboxitem_overlay = 2130837745;
			
			// aapt resource value: 0x7f0200f2
			public const int iboxitem_overlay_off = 2130837746;
			
			// aapt resource value: 0x7f0200f3
			public const int iboxitem_overlay_on = 2130837747;
			
			// aapt resource value: 0x7f0200f4
			public const int iboxitem_selected = 2130837748;
			
			// aapt resource value: 0x7f0200f5
			public const int iboxitem_status_auto_day = 2130837749;
			
			// aapt resource value: 0x7f0200f6
			public const int iboxitem_status_auto_day2 = 2130837750;
			
			// aapt resource value: 0x7f0200f7
			public const int iboxitem_status_auto_night = 2130837751;
			
			// aapt resource value: 0x7f0200f8
			public const int iboxitem_status_backgroundwhite = 2130837752;
			
			// aapt resource value: 0x7f0200f9
			public const int iboxitem_status_blockage = 2130837753;
			
			// aapt resource value: 0x7f0200fa
			public const int iboxitem_status_boost = 2130837754;
			
			// aapt resource value: 0x7f0200fb
			public const int iboxitem_status_cooling = 2130837755;
			
			// aapt resource value: 0x7f0200fc
			public const int iboxitem_status_cooling_auto_day = 2130837756;
			
			// aapt resource value: 0x7f0200fd
			public const int iboxitem_status_cooling_auto_day2 = 2130837757;
			
			// aapt resource value: 0x7f0200fe
			public const int iboxitem_status_cooling_auto_night = 2130837758;
			
			// aapt resource value: 0x7f0200ff
			public const int iboxitem_status_cooling_blockage = 2130837759;
			
			// aapt resource value: 0x7f020100
			public const int iboxitem_status_cooling_boost = 2130837760;
			
			// aapt resource value: 0x7f020101
			public const int iboxitem_status_cooling_cooling = 2130837761;
			
			// aapt resource value: 0x7f020102
			public const int iboxitem_status_cooling_day = 2130837762;
			
			// aapt resource value: 0x7f020103
			public const int iboxitem_status_cooling_day2 = 2130837763;
			
			// aapt resource value: 0x7f020104
			public const int iboxitem_status_cooling_economic_load = 2130837764;
			
			// aapt resource value: 0x7f020105
			public const int iboxitem_status_cooling_holiday = 2130837765;
			
			// aapt resource value: 0x7f020106
			public const int iboxitem_status_cooling_leave = 2130837766;
			
			// aapt resource value: 0x7f020107
			public const int iboxitem_status_cooling_magic_wand = 2130837767;
			
			// aapt resource value: 0x7f020108
			public const int iboxitem_status_cooling_night = 2130837768;
			
			// aapt resource value: 0x7f020109
			public const int iboxitem_status_cooling_party = 2130837769;
			
			// aapt resource value: 0x7f02010a
			public const int iboxitem_status_cooling_shower = 2130837770;
			
			// aapt resource value: 0x7f02010b
			public const int iboxitem_status_cooling_standby = 2130837771;
			
			// aapt resource value: 0x7f02010c
			public const int iboxitem_status_cooling_summer = 2130837772;
			
			// aapt resource value: 0x7f02010d
			public const int iboxitem_status_cooling_towel = 2130837773;
			
			// aapt resource value: 0x7f02010e
			public const int iboxitem_status_day = 2130837774;
			
			// aapt resource value: 0x7f02010f
			public const int iboxitem_status_day2 = 2130837775;
			
			// aapt resource value: 0x7f020110
			public const int iboxitem_status_default = 2130837776;
			
			// aapt resource value: 0x7f020111
			public const int iboxitem_status_economic_load = 2130837777;
			
			// aapt resource value: 0x7f020112
			public const int iboxitem_status_heating_auto_day = 2130837778;
			
			// aapt resource value: 0x7f020113
			public const int iboxitem_status_heating_auto_day2 = 2130837779;
			
			// aapt resource value: 0x7f020114
			public const int iboxitem_status_heating_auto_night = 2130837780;
			
			// aapt resource value: 0x7f020115
			public const int iboxitem_status_heating_blockage = 2130837781;
			
			// aapt resource value: 0x7f020116
			public const int iboxitem_status_heating_boost = 2130837782;
			
			// aapt resource value: 0x7f020117
			public const int iboxitem_status_heating_cooling = 2130837783;
			
			// aapt resource value: 0x7f020118
			public const int iboxitem_status_heating_day = 2130837784;
			
			// aapt resource value: 0x7f020119
			public const int iboxitem_status_heating_day2 = 2130837785;
			
			// aapt resource value: 0x7f02011a
			public const int iboxitem_status_heating_economic_load = 2130837786;
			
			// aapt resource value: 0x7f02011b
			public const int iboxitem_status_heating_holiday = 2130837787;
			
			// aapt resource value: 0x7f02011c
			public const int iboxitem_status_heating_leave = 2130837788;
			
			// aapt resource value: 0x7f02011d
			public const int iboxitem_status_heating_magic_wand = 2130837789;
			
			// aapt resource value: 0x7f02011e
			public const int iboxitem_status_heating_night = 2130837790;
			
			// aapt resource value: 0x7f02011f
			public const int iboxitem_status_heating_party = 2130837791;
			
			// aapt resource value: 0x7f020120
			public const int iboxitem_status_heating_shower = 2130837792;
			
			// aapt resource value: 0x7f020121
			public const int iboxitem_status_heating_standby = 2130837793;
			
			// aapt resource value: 0x7f020122
			public const int iboxitem_status_heating_summer = 2130837794;
			
			// aapt resource value: 0x7f020123
			public const int iboxitem_status_heating_towel = 2130837795;
			
			// aapt resource value: 0x7f020124
			public const int iboxitem_status_holiday = 2130837796;
			
			// aapt resource value: 0x7f020125
			public const int iboxitem_status_leave = 2130837797;
			
			// aapt resource value: 0x7f020126
			public const int iboxitem_status_magic_wand = 2130837798;
			
			// aapt resource value: 0x7f020127
			public const int iboxitem_status_night = 2130837799;
			
			// aapt resource value: 0x7f020128
			public const int iboxitem_status_party = 2130837800;
			
			// aapt resource value: 0x7f020129
			public const int iboxitem_status_room_info_default = 2130837801;
			
			// aapt resource value: 0x7f02012a
			public const int iboxitem_status_shower = 2130837802;
			
			// aapt resource value: 0x7f02012b
			public const int iboxitem_status_standby = 2130837803;
			
			// aapt resource value: 0x7f02012c
			public const int iboxitem_status_static_auto_day = 2130837804;
			
			// aapt resource value: 0x7f02012d
			public const int iboxitem_status_static_auto_day2 = 2130837805;
			
			// aapt resource value: 0x7f02012e
			public const int iboxitem_status_static_auto_night = 2130837806;
			
			// aapt resource value: 0x7f02012f
			public const int iboxitem_status_static_blockage = 2130837807;
			
			// aapt resource value: 0x7f020130
			public const int iboxitem_status_static_boost = 2130837808;
			
			// aapt resource value: 0x7f020131
			public const int iboxitem_status_static_cooling = 2130837809;
			
			// aapt resource value: 0x7f020132
			public const int iboxitem_status_static_day = 2130837810;
			
			// aapt resource value: 0x7f020133
			public const int iboxitem_status_static_day2 = 2130837811;
			
			// aapt resource value: 0x7f020134
			public const int iboxitem_status_static_economic_load = 2130837812;
			
			// aapt resource value: 0x7f020135
			public const int iboxitem_status_static_holiday = 2130837813;
			
			// aapt resource value: 0x7f020136
			public const int iboxitem_status_static_leave = 2130837814;
			
			// aapt resource value: 0x7f020137
			public const int iboxitem_status_static_magic_wand = 2130837815;
			
			// aapt resource value: 0x7f020138
			public const int iboxitem_status_static_night = 2130837816;
			
			// aapt resource value: 0x7f020139
			public const int iboxitem_status_static_party = 2130837817;
			
			// aapt resource value: 0x7f02013a
			public const int iboxitem_status_static_shower = 2130837818;
			
			// aapt resource value: 0x7f02013b
			public const int iboxitem_status_static_standby = 2130837819;
			
			// aapt resource value: 0x7f02013c
			public const int iboxitem_status_static_summer = 2130837820;
			
			// aapt resource value: 0x7f02013d
			public const int iboxitem_status_static_towel = 2130837821;
			
			// aapt resource value: 0x7f02013e
			public const int iboxitem_status_summer = 2130837822;
			
			// aapt resource value: 0x7f02013f
			public const int iboxitem_status_towel = 2130837823;
			
			// aapt resource value: 0x7f020140
			public const int iboxitem_status_window_closed = 2130837824;
			
			// aapt resource value: 0x7f020141
			public const int iboxitem_status_window_open = 2130837825;
			
			// aapt resource value: 0x7f020142
			public const int ic_action_cooling = 2130837826;
			
			// aapt resource value: 0x7f020143
			public const int ic_action_edit = 2130837827;
			
			// aapt resource value: 0x7f020144
			public const int ic_action_edit_dark = 2130837828;
			
			// aapt resource value: 0x7f020145
			public const int ic_action_remove = 2130837829;
			
			// aapt resource value: 0x7f020146
			public const int ic_action_remove_dark = 2130837830;
			
			// aapt resource value: 0x7f020147
			public const int ic_action_save = 2130837831;
			
			// aapt resource value: 0x7f020148
			public const int ic_action_share = 2130837832;
			
			// aapt resource value: 0x7f020149
			public const int ic_errorstatus = 2130837833;
			
			// aapt resource value: 0x7f02014a
			public const int ic_menu_sort_by_size_2 = 2130837834;
			
			// aapt resource value: 0x7f02014b
			public const int ic_successstatus = 2130837835;
			
			// aapt resource value: 0x7f02014c
			public const int icmpmove = 2130837836;
			
			// aapt resource value: 0x7f02014d
			public const int Icon = 2130837837;
			
			// aapt resource value: 0x7f02014e
			public const int icon_add_user = 2130837838;
			
			// aapt resource value: 0x7f02014f
			public const int icon_add_user_purple = 2130837839;
			
			// aapt resource value: 0x7f020150
			public const int icon_back_off = 2130837840;
			
			// aapt resource value: 0x7f020151
			public const int icon_back_on = 2130837841;
			
			// aapt resource value: 0x7f020152
			public const int icon_edit = 2130837842;
			
			// aapt resource value: 0x7f020153
			public const int icon_home_off = 2130837843;
			
			// aapt resource value: 0x7f020154
			public const int icon_home_on = 2130837844;
			
			// aapt resource value: 0x7f020155
			public const int icon_list_delete = 2130837845;
			
			// aapt resource value: 0x7f020156
			public const int icon_list_delete_flat_white = 2130837846;
			
			// aapt resource value: 0x7f020157
			public const int icon_list_edit = 2130837847;
			
			// aapt resource value: 0x7f020158
			public const int icon_list_edit_flat_white = 2130837848;
			
			// aapt resource value: 0x7f020159
			public const int icon_login = 2130837849;
			
			// aapt resource value: 0x7f02015a
			public const int icon_login_on = 2130837850;
			
			// aapt resource value: 0x7f02015b
			public const int icon_logout_off = 2130837851;
			
			// aapt resource value: 0x7f02015c
			public const int icon_logout_on = 2130837852;
			
			// aapt resource value: 0x7f02015d
			public const int icon_lupe = 2130837853;
			
			// aapt resource value: 0x7f02015e
			public const int icon_lupe_on = 2130837854;
			
			// aapt resource value: 0x7f02015f
			public const int icon_menu = 2130837855;
			
			// aapt resource value: 0x7f020160
			public const int icon_own_disclosure = 2130837856;
			
			// aapt resource value: 0x7f020161
			public const int icon_placeholder = 2130837857;
			
			// aapt resource value: 0x7f020162
			public const int icon_remove = 2130837858;
			
			// aapt resource value: 0x7f020163
			public const int icon_search = 2130837859;
			
			// aapt resource value: 0x7f020164
			public const int icon_share = 2130837860;
			
			// aapt resource value: 0x7f020165
			public const int icon_square = 2130837861;
			
			// aapt resource value: 0x7f020166
			public const int icon_up_down = 2130837862;
			
			// aapt resource value: 0x7f020167
			public const int imagecache_default = 2130837863;
			
			// aapt resource value: 0x7f020168
			public const int imageViewBorder = 2130837864;
			
			// aapt resource value: 0x7f020169
			public const int info_icon = 2130837865;
			
			// aapt resource value: 0x7f02016a
			public const int itemAdapterSelector = 2130837866;
			
			// aapt resource value: 0x7f02016b
			public const int leave_dailytouch = 2130837867;
			
			// aapt resource value: 0x7f02016c
			public const int leuchtpunkt = 2130837868;
			
			// aapt resource value: 0x7f02016d
			public const int list_focused_daldavo = 2130837869;
			
			// aapt resource value: 0x7f02016e
			public const int list_pressed_daldavo = 2130837870;
			
			// aapt resource value: 0x7f02016f
			public const int liveviewborder = 2130837871;
			
			// aapt resource value: 0x7f020170
			public const int logo = 2130837872;
			
			// aapt resource value: 0x7f020171
			public const int menu_dropdown_panel_daldavo = 2130837873;
			
			// aapt resource value: 0x7f020172
			public const int moon_small_noborder = 2130837874;
			
			// aapt resource value: 0x7f020173
			public const int no_background = 2130837875;
			
			// aapt resource value: 0x7f020174
			public const int notification_action_background = 2130837876;
			
			// aapt resource value: 0x7f020175
			public const int notification_alert = 2130837877;
			
			// aapt resource value: 0x7f020176
			public const int notification_bg = 2130837878;
			
			// aapt resource value: 0x7f020177
			public const int notification_bg_low = 2130837879;
			
			// aapt resource value: 0x7f020178
			public const int notification_bg_low_normal = 2130837880;
			
			// aapt resource value: 0x7f020179
			public const int notification_bg_low_pressed = 2130837881;
			
			// aapt resource value: 0x7f02017a
			public const int notification_bg_normal = 2130837882;
			
			// aapt resource value: 0x7f02017b
			public const int notification_bg_normal_pressed = 2130837883;
			
			// aapt resource value: 0x7f02017c
			public const int notification_day_white = 2130837884;
			
			// aapt resource value: 0x7f02017d
			public const int notification_icon_background = 2130837885;
			
			// aapt resource value: 0x7f02017e
			public const int notification_night_white = 2130837886;
			
			// aapt resource value: 0x7f020220
			public const int notification_template_icon_bg = 2130838048;
			
			// aapt resource value: 0x7f020221
			public const int notification_template_icon_low_bg = 2130838049;
			
			// aapt resource value: 0x7f02017f
			public const int notification_tile_bg = 2130837887;
			
			// aapt resource value: 0x7f020180
			public const int notify_panel_notification_icon_bg = 2130837888;
			
			// aapt resource value: 0x7f020181
			public const int panorama = 2130837889;
			
			// aapt resource value: 0x7f020182
			public const int panorama_default = 2130837890;
			
			// aapt resource value: 0x7f020183
			public const int panorama_phone = 2130837891;
			
			// aapt resource value: 0x7f020184
			public const int party_dailytouch = 2130837892;
			
			// aapt resource value: 0x7f020185
			public const int phone_button_danger = 2130837893;
			
			// aapt resource value: 0x7f020186
			public const int phone_button_white = 2130837894;
			
			// aapt resource value: 0x7f020187
			public const int phone_scrubber_control = 2130837895;
			
			// aapt resource value: 0x7f020188
			public const int phone_scrubber_control_disabled = 2130837896;
			
			// aapt resource value: 0x7f020189
			public const int phone_scrubber_control_focused = 2130837897;
			
			// aapt resource value: 0x7f02018a
			public const int phone_scrubber_control_pressed = 2130837898;
			
			// aapt resource value: 0x7f02018b
			public const int phone_seekbar_control = 2130837899;
			
			// aapt resource value: 0x7f02018c
			public const int phone_seekbar_progress = 2130837900;
			
			// aapt resource value: 0x7f02018d
			public const int progress_bg_daldavo = 2130837901;
			
			// aapt resource value: 0x7f02018e
			public const int progress_horizontal_daldavo = 2130837902;
			
			// aapt resource value: 0x7f02018f
			public const int progress_primary_daldavo = 2130837903;
			
			// aapt resource value: 0x7f020190
			public const int progress_secondary_daldavo = 2130837904;
			
			// aapt resource value: 0x7f020191
			public const int raster = 2130837905;
			
			// aapt resource value: 0x7f020192
			public const int raster_zahlen = 2130837906;
			
			// aapt resource value: 0x7f020193
			public const int raster_zahlen_dark = 2130837907;
			
			// aapt resource value: 0x7f020194
			public const int rect = 2130837908;
			
			// aapt resource value: 0x7f020195
			public const int room_status_alert = 2130837909;
			
			// aapt resource value: 0x7f020196
			public const int room_status_new = 2130837910;
			
			// aapt resource value: 0x7f020197
			public const int room_status_ok = 2130837911;
			
			// aapt resource value: 0x7f020198
			public const int rounded_bg_left_trans_white = 2130837912;
			
			// aapt resource value: 0x7f020199
			public const int roundedbg = 2130837913;
			
			// aapt resource value: 0x7f02019a
			public const int roundedbgdark = 2130837914;
			
			// aapt resource value: 0x7f02019b
			public const int RoundedCornerRight = 2130837915;
			
			// aapt resource value: 0x7f02019c
			public const int scene_boost = 2130837916;
			
			// aapt resource value: 0x7f02019d
			public const int scene_holiday = 2130837917;
			
			// aapt resource value: 0x7f02019e
			public const int scene_leave = 2130837918;
			
			// aapt resource value: 0x7f02019f
			public const int scene_party = 2130837919;
			
			// aapt resource value: 0x7f0201a0
			public const int scene_shower = 2130837920;
			
			// aapt resource value: 0x7f0201a1
			public const int scene_standby = 2130837921;
			
			// aapt resource value: 0x7f0201a2
			public const int scene_towel = 2130837922;
			
			// aapt resource value: 0x7f0201a3
			public const int scenes_boost = 2130837923;
			
			// aapt resource value: 0x7f0201a4
			public const int scenes_boost_active = 2130837924;
			
			// aapt resource value: 0x7f0201a5
			public const int scenes_holiday = 2130837925;
			
			// aapt resource value: 0x7f0201a6
			public const int scenes_holiday_active = 2130837926;
			
			// aapt resource value: 0x7f0201a7
			public const int scenes_leave = 2130837927;
			
			// aapt resource value: 0x7f0201a8
			public const int scenes_leave_active = 2130837928;
			
			// aapt resource value: 0x7f0201a9
			public const int scenes_party = 2130837929;
			
			// aapt resource value: 0x7f0201aa
			public const int scenes_party_active = 2130837930;
			
			// aapt resource value: 0x7f0201ab
			public const int scenes_shower = 2130837931;
			
			// aapt resource value: 0x7f0201ac
			public const int scenes_shower_active = 2130837932;
			
			// aapt resource value: 0x7f0201ad
			public const int scenes_standby = 2130837933;
			
			// aapt resource value: 0x7f0201ae
			public const int scenes_standby_active = 2130837934;
			
			// aapt resource value: 0x7f0201af
			public const int schedule_hi = 2130837935;
			
			// aapt resource value: 0x7f0201b0
			public const int schedule_hi_xml = 2130837936;
			
			// aapt resource value: 0x7f0201b1
			public const int schedule_lo = 2130837937;
			
			// aapt resource value: 0x7f0201b2
			public const int schedule_lo_xml = 2130837938;
			
			// aapt resource value: 0x7f0201b3
			public const int schedule_night = 2130837939;
			
			// aapt resource value: 0x7f0201b4
			public const int schedule_night_xml = 2130837940;
			
			// aapt resource value: 0x7f0201b5
			public const int selectable_background_daldavo = 2130837941;
			
			// aapt resource value: 0x7f0201b6
			public const int settings = 2130837942;
			
			// aapt resource value: 0x7f0201b7
			public const int SettingsProfile = 2130837943;
			
			// aapt resource value: 0x7f0201b8
			public const int share = 2130837944;
			
			// aapt resource value: 0x7f0201b9
			public const int shower_dailytouch = 2130837945;
			
			// aapt resource value: 0x7f0201ba
			public const int SimpleSpinnerDropDownItemBackground = 2130837946;
			
			// aapt resource value: 0x7f0201bb
			public const int SimpleSpinnerDropDownItemRadio = 2130837947;
			
			// aapt resource value: 0x7f0201bc
			public const int spinner_ab_default_daldavo = 2130837948;
			
			// aapt resource value: 0x7f0201bd
			public const int spinner_ab_disabled_daldavo = 2130837949;
			
			// aapt resource value: 0x7f0201be
			public const int spinner_ab_focused_daldavo = 2130837950;
			
			// aapt resource value: 0x7f0201bf
			public const int spinner_ab_pressed_daldavo = 2130837951;
			
			// aapt resource value: 0x7f0201c0
			public const int spinner_background_ab_daldavo = 2130837952;
			
			// aapt resource value: 0x7f0201c1
			public const int splashimage = 2130837953;
			
			// aapt resource value: 0x7f0201c2
			public const int splashscreen = 2130837954;
			
			// aapt resource value: 0x7f0201c3
			public const int spmoves_design = 2130837955;
			
			// aapt resource value: 0x7f0201c4
			public const int spmoves_design_off = 2130837956;
			
			// aapt resource value: 0x7f0201c5
			public const int spmoves_design_on = 2130837957;
			
			// aapt resource value: 0x7f0201c6
			public const int spmoves_devices = 2130837958;
			
			// aapt resource value: 0x7f0201c7
			public const int spmoves_devices_off = 2130837959;
			
			// aapt resource value: 0x7f0201c8
			public const int spmoves_devices_on = 2130837960;
			
			// aapt resource value: 0x7f0201c9
			public const int spmoves_gateway = 2130837961;
			
			// aapt resource value: 0x7f0201ca
			public const int spmoves_gateway_off = 2130837962;
			
			// aapt resource value: 0x7f0201cb
			public const int spmoves_gateway_on = 2130837963;
			
			// aapt resource value: 0x7f0201cc
			public const int spmoves_profile = 2130837964;
			
			// aapt resource value: 0x7f0201cd
			public const int spmoves_profile_off = 2130837965;
			
			// aapt resource value: 0x7f0201ce
			public const int spmoves_profile_on = 2130837966;
			
			// aapt resource value: 0x7f0201cf
			public const int spmoves_rooms = 2130837967;
			
			// aapt resource value: 0x7f0201d0
			public const int spmoves_rooms_off = 2130837968;
			
			// aapt resource value: 0x7f0201d1
			public const int spmoves_rooms_on = 2130837969;
			
			// aapt resource value: 0x7f0201d2
			public const int spmoves_scenes = 2130837970;
			
			// aapt resource value: 0x7f0201d3
			public const int spmoves_scenes_off = 2130837971;
			
			// aapt resource value: 0x7f0201d4
			public const int spmoves_scenes_on = 2130837972;
			
			// aapt resource value: 0x7f0201d5
			public const int spmoves_schedule = 2130837973;
			
			// aapt resource value: 0x7f0201d6
			public const int spmoves_schedule_off = 2130837974;
			
			// aapt resource value: 0x7f0201d7
			public const int spmoves_schedule_on = 2130837975;
			
			// aapt resource value: 0x7f0201d8
			public const int spmoves_stats = 2130837976;
			
			// aapt resource value: 0x7f0201d9
			public const int spmoves_stats_off = 2130837977;
			
			// aapt resource value: 0x7f0201da
			public const int spmoves_stats_on = 2130837978;
			
			// aapt resource value: 0x7f0201db
			public const int spmoves_system = 2130837979;
			
			// aapt resource value: 0x7f0201dc
			public const int spmoves_system_info = 2130837980;
			
			// aapt resource value: 0x7f0201dd
			public const int spmoves_system_info_active = 2130837981;
			
			// aapt resource value: 0x7f0201de
			public const int spmoves_system_off = 2130837982;
			
			// aapt resource value: 0x7f0201df
			public const int spmoves_system_on = 2130837983;
			
			// aapt resource value: 0x7f0201e0
			public const int spmoves_systemboard = 2130837984;
			
			// aapt resource value: 0x7f0201e1
			public const int spmoves_systemboard_off = 2130837985;
			
			// aapt resource value: 0x7f0201e2
			public const int spmoves_systemboard_on = 2130837986;
			
			// aapt resource value: 0x7f0201e3
			public const int spmoves_users = 2130837987;
			
			// aapt resource value: 0x7f0201e4
			public const int spmoves_users_off = 2130837988;
			
			// aapt resource value: 0x7f0201e5
			public const int spmoves_users_on = 2130837989;
			
			// aapt resource value: 0x7f0201e6
			public const int standby_dailytouch = 2130837990;
			
			// aapt resource value: 0x7f0201e7
			public const int sun = 2130837991;
			
			// aapt resource value: 0x7f0201e8
			public const int sun_small_noborder = 2130837992;
			
			// aapt resource value: 0x7f0201e9
			public const int system_alert = 2130837993;
			
			// aapt resource value: 0x7f0201ea
			public const int tab_indicator_ab_daldavo = 2130837994;
			
			// aapt resource value: 0x7f0201eb
			public const int tab_selected_focused_daldavo = 2130837995;
			
			// aapt resource value: 0x7f0201ec
			public const int tab_selected_daldavo = 2130837996;
			
			// aapt resource value: 0x7f0201ed
			public const int tab_selected_pressed_daldavo = 2130837997;
			
			// aapt resource value: 0x7f0201ee
			public const int tab_unselected_focused_daldavo = 2130837998;
			
			// aapt resource value: 0x7f0201ef
			public const int tab_unselected_daldavo = 2130837999;
			
			// aapt resource value: 0x7f0201f0
			public const int tab_unselected_pressed_daldavo = 2130838000;
			
			// aapt resource value: 0x7f0201f1
			public const int thermoskala_blur = 2130838001;
			
			// aapt resource value: 0x7f0201f2
			public const int thermoskala_cooling_blur = 2130838002;
			
			// aapt resource value: 0x7f0201f3
			public const int thermoskala_off = 2130838003;
			
			// aapt resource value: 0x7f0201f4
			public const int thermoskala_on = 2130838004;
			
			// aapt resource value: 0x7f0201f5
			public const int thermoskala_on_cooling = 2130838005;
			
			// aapt resource value: 0x7f0201f6
			public const int threelines = 2130838006;
			
			// aapt resource value: 0x7f0201f7
			public const int tintable_scrubber_control_disabled_holo = 2130838007;
			
			// aapt resource value: 0x7f0201f8
			public const int tintable_scrubber_control_focused_holo = 2130838008;
			
			// aapt resource value: 0x7f0201f9
			public const int tintable_scrubber_control_normal_holo = 2130838009;
			
			// aapt resource value: 0x7f0201fa
			public const int tintable_scrubber_control_pressed_holo = 2130838010;
			
			// aapt resource value: 0x7f0201fb
			public const int tintable_scrubber_control_selector_holo_light = 2130838011;
			
			// aapt resource value: 0x7f0201fc
			public const int tintable_scrubber_primary_holo = 2130838012;
			
			// aapt resource value: 0x7f0201fd
			public const int tintable_scrubber_progress_horizontal_holo_light = 2130838013;
			
			// aapt resource value: 0x7f0201fe
			public const int tintable_scrubber_secondary_holo = 2130838014;
			
			// aapt resource value: 0x7f0201ff
			public const int topLeft = 2130838015;
			
			// aapt resource value: 0x7f020200
			public const int topRight = 2130838016;
			
			// aapt resource value: 0x7f020201
			public const int tutorial_benutzer_01 = 2130838017;
			
			// aapt resource value: 0x7f020202
			public const int tutorial_benutzer_02 = 2130838018;
			
			// aapt resource value: 0x7f020203
			public const int tutorial_dailytouch_01 = 2130838019;
			
			// aapt resource value: 0x7f020204
			public const int tutorial_dailytouch_02 = 2130838020;
			
			// aapt resource value: 0x7f020205
			public const int tutorial_dailytouch_03 = 2130838021;
			
			// aapt resource value: 0x7f020206
			public const int tutorial_dailytouch_04 = 2130838022;
			
			// aapt resource value: 0x7f020207
			public const int tutorial_design_01 = 2130838023;
			
			// aapt resource value: 0x7f020208
			public const int tutorial_design_02 = 2130838024;
			
			// aapt resource value: 0x7f020209
			public const int tutorial_design_03 = 2130838025;
			
			// aapt resource value: 0x7f02020a
			public const int tutorial_geraete = 2130838026;
			
			// aapt resource value: 0x7f02020b
			public const int tutorial_heizungsauswahl = 2130838027;
			
			// aapt resource value: 0x7f02020c
			public const int tutorial_live_view = 2130838028;
			
			// aapt resource value: 0x7f02020d
			public const int tutorial_mein_profil = 2130838029;
			
			// aapt resource value: 0x7f02020e
			public const int tutorial_ok_button = 2130838030;
			
			// aapt resource value: 0x7f02020f
			public const int tutorial_phone_discovery = 2130838031;
			
			// aapt resource value: 0x7f020210
			public const int tutorial_phone_dt_rooms = 2130838032;
			
			// aapt resource value: 0x7f020211
			public const int tutorial_phone_dt_scenes = 2130838033;
			
			// aapt resource value: 0x7f020212
			public const int tutorial_phone_dt_wheel = 2130838034;
			
			// aapt resource value: 0x7f020213
			public const int tutorial_phone_dt_wheel_2 = 2130838035;
			
			// aapt resource value: 0x7f020214
			public const int tutorial_raeume_01 = 2130838036;
			
			// aapt resource value: 0x7f020215
			public const int tutorial_raeume_02 = 2130838037;
			
			// aapt resource value: 0x7f020216
			public const int tutorial_raeume_03 = 2130838038;
			
			// aapt resource value: 0x7f020217
			public const int tutorial_schaltzeiten_01 = 2130838039;
			
			// aapt resource value: 0x7f020218
			public const int tutorial_schaltzeiten_02 = 2130838040;
			
			// aapt resource value: 0x7f020219
			public const int tutorial_szenen_01 = 2130838041;
			
			// aapt resource value: 0x7f02021a
			public const int tutorial_szenen_02 = 2130838042;
			
			// aapt resource value: 0x7f02021b
			public const int tutorial_text_background = 2130838043;
			
			// aapt resource value: 0x7f02021c
			public const int tutorialBackground = 2130838044;
			
			// aapt resource value: 0x7f02021d
			public const int wheel_off = 2130838045;
			
			// aapt resource value: 0x7f02021e
			public const int wheel_on = 2130838046;
			
			// aapt resource value: 0x7f02021f
			public const int wheel_reflektion = 2130838047;
			
			// aapt resource value: 0x7f020222
			public const int background = 2130838050;
			
			// aapt resource value: 0x7f020223
			public const int cross = 2130838051;
			
			// aapt resource value: 0x7f020224
			public const int icon_cross = 2130838052;
			
			// aapt resource value: 0x7f020225
			public const int logout_icon = 2130838053;
			
			// aapt resource value: 0x7f020226
			public const int trash = 2130838054;
			
			// aapt resource value: 0x7f020227
			public const int welcome_D2_10_3a = 2130838055;
			
			// aapt resource value: 0x7f020228
			public const int welcome_D2_11_3a = 2130838056;
			
			// aapt resource value: 0x7f020229
			public const int welcome_D2_1_2a = 2130838057;
			
			// aapt resource value: 0x7f02022a
			public const int welcome_D2_2_3a = 2130838058;
			
			// aapt resource value: 0x7f02022b
			public const int welcome_D2_3_3a = 2130838059;
			
			// aapt resource value: 0x7f02022c
			public const int welcome_D2_4_3a = 2130838060;
			
			// aapt resource value: 0x7f02022d
			public const int welcome_D2_5_3a = 2130838061;
			
			// aapt resource value: 0x7f02022e
			public const int welcome_D2_7_3a = 2130838062;
			
			// aapt resource value: 0x7f02022f
			public const int welcome_D2_8_3a = 2130838063;
			
			// aapt resource value: 0x7f020230
			public const int welcome_D2_9_3a = 2130838064;
			
			// aapt resource value: 0x7f020231
			public const int text_background_image = 2130838065;
			
			// aapt resource value: 0x7f020232
			public const int Kopieren = 2130838066;
			
			// aapt resource value: 0x7f020233
			public const int Tutorial_Phone_DailyTouch = 2130838067;
			
			// aapt resource value: 0x7f020234
			public const int Tutorial_Phone_DailyTouch_General = 2130838068;
			
			// aapt resource value: 0x7f020235
			public const int Tutorial_Phone_DailyTouch_Managerooms = 2130838069;
			
			// aapt resource value: 0x7f020236
			public const int Tutorial_Phone_DailyTouch_Managescenes = 2130838070;
			
			// aapt resource value: 0x7f020237
			public const int Tutorial_Phone_Discover_e = 2130838071;
			
			// aapt resource value: 0x7f020238
			public const int cam_reinstalldemo = 2130838072;
			
			// aapt resource value: 0x7f020239
			public const int checkable_item_normal_state = 2130838073;
			
			// aapt resource value: 0x7f02023a
			public const int comfort_corner_frame = 2130838074;
			
			// aapt resource value: 0x7f02023b
			public const int corner_bottom_left = 2130838075;
			
			// aapt resource value: 0x7f02023c
			public const int corner_bottom_right = 2130838076;
			
			// aapt resource value: 0x7f02023d
			public const int corner_top_left = 2130838077;
			
			// aapt resource value: 0x7f02023e
			public const int corner_top_right = 2130838078;
			
			// aapt resource value: 0x7f02023f
			public const int customtoast = 2130838079;
			
			// aapt resource value: 0x7f020240
			public const int doubleline = 2130838080;
			
			// aapt resource value: 0x7f020241
			public const int doubleline_l = 2130838081;
			
			// aapt resource value: 0x7f020242
			public const int doubleline_pressed = 2130838082;
			
			// aapt resource value: 0x7f020243
			public const int doubleline_pressed1 = 2130838083;
			
			// aapt resource value: 0x7f020244
			public const int doubleline_pressedl = 2130838084;
			
			// aapt resource value: 0x7f020245
			public const int grid = 2130838085;
			
			// aapt resource value: 0x7f020246
			public const int iboxescape = 2130838086;
			
			// aapt resource value: 0x7f020247
			public const int icon_button_updown = 2130838087;
			
			// aapt resource value: 0x7f020248
			public const int icon_ds_off_boost = 2130838088;
			
			// aapt resource value: 0x7f020249
			public const int icon_ds_off_holiday = 2130838089;
			
			// aapt resource value: 0x7f02024a
			public const int icon_ds_off_leave = 2130838090;
			
			// aapt resource value: 0x7f02024b
			public const int icon_ds_off_party = 2130838091;
			
			// aapt resource value: 0x7f02024c
			public const int icon_ds_off_shower = 2130838092;
			
			// aapt resource value: 0x7f02024d
			public const int icon_ds_off_standby = 2130838093;
			
			// aapt resource value: 0x7f02024e
			public const int icon_ds_on_boost = 2130838094;
			
			// aapt resource value: 0x7f02024f
			public const int icon_ds_on_holiday = 2130838095;
			
			// aapt resource value: 0x7f020250
			public const int icon_ds_on_leave = 2130838096;
			
			// aapt resource value: 0x7f020251
			public const int icon_ds_on_party = 2130838097;
			
			// aapt resource value: 0x7f020252
			public const int icon_ds_on_shower = 2130838098;
			
			// aapt resource value: 0x7f020253
			public const int icon_ds_on_standby = 2130838099;
			
			// aapt resource value: 0x7f020254
			public const int list_entry = 2130838100;
			
			// aapt resource value: 0x7f020255
			public const int list_selector = 2130838101;
			
			// aapt resource value: 0x7f020256
			public const int md_switching_sides = 2130838102;
			
			// aapt resource value: 0x7f020257
			public const int navi_design = 2130838103;
			
			// aapt resource value: 0x7f020258
			public const int navi_devices = 2130838104;
			
			// aapt resource value: 0x7f020259
			public const int navi_gateway = 2130838105;
			
			// aapt resource value: 0x7f02025a
			public const int navi_profile = 2130838106;
			
			// aapt resource value: 0x7f02025b
			public const int navi_rooms = 2130838107;
			
			// aapt resource value: 0x7f02025c
			public const int navi_scenes = 2130838108;
			
			// aapt resource value: 0x7f02025d
			public const int navi_schedule = 2130838109;
			
			// aapt resource value: 0x7f02025e
			public const int navi_statistics = 2130838110;
			
			// aapt resource value: 0x7f02025f
			public const int navi_system = 2130838111;
			
			// aapt resource value: 0x7f020260
			public const int navi_user = 2130838112;
			
			// aapt resource value: 0x7f020261
			public const int new_grey = 2130838113;
			
			// aapt resource value: 0x7f020262
			public const int ok_grey = 2130838114;
			
			// aapt resource value: 0x7f020263
			public const int placeholder_gateway_phone = 2130838115;
			
			// aapt resource value: 0x7f020264
			public const int placeholder_system_phone = 2130838116;
			
			// aapt resource value: 0x7f020265
			public const int problem_grey = 2130838117;
			
			// aapt resource value: 0x7f020266
			public const int radio_activestate = 2130838118;
			
			// aapt resource value: 0x7f020267
			public const int radio_icon = 2130838119;
			
			// aapt resource value: 0x7f020268
			public const int roundtitlebg = 2130838120;
			
			// aapt resource value: 0x7f020269
			public const int seekbar_shower = 2130838121;
			
			// aapt resource value: 0x7f02026a
			public const int statenok = 2130838122;
			
			// aapt resource value: 0x7f02026b
			public const int stateok = 2130838123;
			
			// aapt resource value: 0x7f02026c
			public const int stop_background = 2130838124;
			
			// aapt resource value: 0x7f02026d
			public const int tabwidget_indicator = 2130838125;
			
			// aapt resource value: 0x7f02026e
			public const int temperaturaComfortLoGrafica_android = 2130838126;
			
			// aapt resource value: 0x7f02026f
			public const int temperaturaDiurnaChronoGrafica_android = 2130838127;
			
			// aapt resource value: 0x7f020270
			public const int temperaturaNotturnaChronoGrafica_android = 2130838128;
			
			// aapt resource value: 0x7f020271
			public const int toast_shapeless_background = 2130838129;
			
			// aapt resource value: 0x7f020272
			public const int tooltip_edit_mode = 2130838130;
			
			// aapt resource value: 0x7f020273
			public const int windowclosed = 2130838131;
			
			// aapt resource value: 0x7f020274
			public const int windowopen = 2130838132;
			
			// aapt resource value: 0x7f020275
			public const int zeit_neu = 2130838133;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f0d01e3
			public const int Apply = 2131558883;
			
			// aapt resource value: 0x7f0d008d
			public const int Badge = 2131558541;
			
			// aapt resource value: 0x7f0d0027
			public const int BrowserView_DemoText = 2131558439;
			
			// aapt resource value: 0x7f0d00a8
			public const int ButtonAbort = 2131558568;
			
			// aapt resource value: 0x7f0d0044
			public const int ButtonBoost = 2131558468;
			
			// aapt resource value: 0x7f0d002b
			public const int ButtonCancel = 2131558443;
			
			// aapt resource value: 0x7f0d0063
			public const int ButtonDemo = 2131558499;
			
			// aapt resource value: 0x7f0d0067
			public const int ButtonEdit = 2131558503;
			
			// aapt resource value: 0x7f0d0049
			public const int ButtonHoliday = 2131558473;
			
			// aapt resource value: 0x7f0d004b
			public const int ButtonLeave = 2131558475;
			
			// aapt resource value: 0x7f0d00a9
			public const int ButtonLogin = 2131558569;
			
			// aapt resource value: 0x7f0d00b2
			public const int ButtonLogout = 2131558578;
			
			// aapt resource value: 0x7f0d01b0
			public const int ButtonLogoutIcon = 2131558832;
			
			// aapt resource value: 0x7f0d01b1
			public const int ButtonLogoutText = 2131558833;
			
			// aapt resource value: 0x7f0d002c
			public const int ButtonOk = 2131558444;
			
			// aapt resource value: 0x7f0d0046
			public const int ButtonParty = 2131558470;
			
			// aapt resource value: 0x7f0d00b3
			public const int ButtonSettings = 2131558579;
			
			// aapt resource value: 0x7f0d0047
			public const int ButtonShower = 2131558471;
			
			// aapt resource value: 0x7f0d0048
			public const int ButtonStandby = 2131558472;
			
			// aapt resource value: 0x7f0d00f4
			public const int Buttons = 2131558644;
			
			// aapt resource value: 0x7f0d0168
			public const int CameraButton = 2131558760;
			
			// aapt resource value: 0x7f0d0071
			public const int CancelButton = 2131558513;
			
			// aapt resource value: 0x7f0d0086
			public const int CloseImageButton = 2131558534;
			
			// aapt resource value: 0x7f0d0031
			public const int ContentLayer = 2131558449;
			
			// aapt resource value: 0x7f0d0033
			public const int ContentPane = 2131558451;
			
			// aapt resource value: 0x7f0d0197
			public const int DeleteButton = 2131558807;
			
			// aapt resource value: 0x7f0d0194
			public const int DeviceName = 2131558804;
			
			// aapt resource value: 0x7f0d01b2
			public const int DialogTopPanel = 2131558834;
			
			// aapt resource value: 0x7f0d01a2
			public const int Dummy = 2131558818;
			
			// aapt resource value: 0x7f0d01c6
			public const int EditButton = 2131558854;
			
			// aapt resource value: 0x7f0d00a7
			public const int EditIp = 2131558567;
			
			// aapt resource value: 0x7f0d00af
			public const int EditLogin = 2131558575;
			
			// aapt resource value: 0x7f0d00b1
			public const int EditPassword = 2131558577;
			
			// aapt resource value: 0x7f0d01ad
			public const int EditSensorsButton = 2131558829;
			
			// aapt resource value: 0x7f0d01df
			public const int EditShowerButton = 2131558879;
			
			// aapt resource value: 0x7f0d019f
			public const int EmailInput = 2131558815;
			
			// aapt resource value: 0x7f0d01c3
			public const int EmailLabel = 2131558851;
			
			// aapt resource value: 0x7f0d0032
			public const int Empty = 2131558450;
			
			// aapt resource value: 0x7f0d0074
			public const int Errormsg = 2131558516;
			
			// aapt resource value: 0x7f0d0198
			public const int Fields = 2131558808;
			
			// aapt resource value: 0x7f0d01a0
			public const int FirstNameLayout = 2131558816;
			
			// aapt resource value: 0x7f0d01a1
			public const int FirstnameInput = 2131558817;
			
			// aapt resource value: 0x7f0d0034
			public const int Footer_Margin = 2131558452;
			
			// aapt resource value: 0x7f0d0169
			public const int GalleryButton = 2131558761;
			
			// aapt resource value: 0x7f0d0054
			public const int GroupList = 2131558484;
			
			// aapt resource value: 0x7f0d01ac
			public const int GroupName = 2131558828;
			
			// aapt resource value: 0x7f0d0053
			public const int GroupTitle = 2131558483;
			
			// aapt resource value: 0x7f0d00e9
			public const int Header = 2131558633;
			
			// aapt resource value: 0x7f0d01af
			public const int HeaderBar = 2131558831;
			
			// aapt resource value: 0x7f0d002f
			public const int HeaderPane = 2131558447;
			
			// aapt resource value: 0x7f0d0088
			public const int HelpImageView = 2131558536;
			
			// aapt resource value: 0x7f0d0087
			public const int HelpListView = 2131558535;
			
			// aapt resource value: 0x7f0d0089
			public const int HelpTextView = 2131558537;
			
			// aapt resource value: 0x7f0d0093
			public const int IboxItem = 2131558547;
			
			// aapt resource value: 0x7f0d0094
			public const int IboxItem_BottomBar = 2131558548;
			
			// aapt resource value: 0x7f0d008a
			public const int Icon = 2131558538;
			
			// aapt resource value: 0x7f0d01b7
			public const int IconFrame = 2131558839;
			
			// aapt resource value: 0x7f0d018b
			public const int IconImage = 2131558795;
			
			// aapt resource value: 0x7f0d009c
			public const int Image = 2131558556;
			
			// aapt resource value: 0x7f0d019a
			public const int ImageFrame = 2131558810;
			
			// aapt resource value: 0x7f0d006b
			public const int ImageView01 = 2131558507;
			
			// aapt resource value: 0x7f0d005d
			public const int ImageViewHeader = 2131558493;
			
			// aapt resource value: 0x7f0d01de
			public const int ImageViewSun = 2131558878;
			
			// aapt resource value: 0x7f0d0199
			public const int Image_Role = 2131558809;
			
			// aapt resource value: 0x7f0d008c
			public const int ItemBorder = 2131558540;
			
			// aapt resource value: 0x7f0d01dc
			public const int LabelMaxMin = 2131558876;
			
			// aapt resource value: 0x7f0d01dd
			public const int LabelTemperature = 2131558877;
			
			// aapt resource value: 0x7f0d01a4
			public const int LastnameInput = 2131558820;
			
			// aapt resource value: 0x7f0d01a3
			public const int LastnameLayout = 2131558819;
			
			// aapt resource value: 0x7f0d0030
			public const int Main = 2131558448;
			
			// aapt resource value: 0x7f0d005e
			public const int MainPane = 2131558494;
			
			// aapt resource value: 0x7f0d0037
			public const int MenuLayout = 2131558455;
			
			// aapt resource value: 0x7f0d0039
			public const int MenuPane = 2131558457;
			
			// aapt resource value: 0x7f0d0096
			public const int MixedStatusImage = 2131558550;
			
			// aapt resource value: 0x7f0d0029
			public const int Msg = 2131558441;
			
			// aapt resource value: 0x7f0d0190
			public const int Name = 2131558800;
			
			// aapt resource value: 0x7f0d01a8
			public const int NameInput = 2131558824;
			
			// aapt resource value: 0x7f0d01c2
			public const int NameLabel = 2131558850;
			
			// aapt resource value: 0x7f0d009e
			public const int Named = 2131558558;
			
			// aapt resource value: 0x7f0d01e7
			public const int New = 2131558887;
			
			// aapt resource value: 0x7f0d01aa
			public const int OriginalName = 2131558826;
			
			// aapt resource value: 0x7f0d01bd
			public const int OtherFields = 2131558845;
			
			// aapt resource value: 0x7f0d0036
			public const int Overlay = 2131558454;
			
			// aapt resource value: 0x7f0d0189
			public const int Pager = 2131558793;
			
			// aapt resource value: 0x7f0d0058
			public const int PagerIndicator = 2131558488;
			
			// aapt resource value: 0x7f0d0188
			public const int PagerPane = 2131558792;
			
			// aapt resource value: 0x7f0d01b9
			public const int PasswordChangeButton = 2131558841;
			
			// aapt resource value: 0x7f0d013d
			public const int PasswordFrame = 2131558717;
			
			// aapt resource value: 0x7f0d0140
			public const int PasswordFrame2 = 2131558720;
			
			// aapt resource value: 0x7f0d00d6
			public const int PasswordInput = 2131558614;
			
			// aapt resource value: 0x7f0d00d5
			public const int PasswordOld = 2131558613;
			
			// aapt resource value: 0x7f0d00d7
			public const int PasswordRepeat = 2131558615;
			
			// aapt resource value: 0x7f0d01e0
			public const int PhoneActionBarMenu_connect = 2131558880;
			
			// aapt resource value: 0x7f0d01e1
			public const int PhoneActionBarMenu_license = 2131558881;
			
			// aapt resource value: 0x7f0d01ed
			public const int PhoneActionBarMenu_logout = 2131558893;
			
			// aapt resource value: 0x7f0d01e5
			public const int PhoneActionBarMenu_specialMoves = 2131558885;
			
			// aapt resource value: 0x7f0d01e2
			public const int PhoneActionBarMenu_tutorial = 2131558882;
			
			// aapt resource value: 0x7f0d00cf
			public const int PhoneAssignUsers_checkbox = 2131558607;
			
			// aapt resource value: 0x7f0d00ce
			public const int PhoneAssignUsers_listview = 2131558606;
			
			// aapt resource value: 0x7f0d00d3
			public const int PhoneBrowserView_DemoText = 2131558611;
			
			// aapt resource value: 0x7f0d00d2
			public const int PhoneBrowserView_Webview = 2131558610;
			
			// aapt resource value: 0x7f0d00d1
			public const int PhoneBrowserView_WebviewContainer = 2131558609;
			
			// aapt resource value: 0x7f0d00d4
			public const int PhoneChangePassword_oldPasswordLayout = 2131558612;
			
			// aapt resource value: 0x7f0d00da
			public const int PhoneChooseImage_camera = 2131558618;
			
			// aapt resource value: 0x7f0d00db
			public const int PhoneChooseImage_gallery = 2131558619;
			
			// aapt resource value: 0x7f0d00dc
			public const int PhoneChooseImage_predefined = 2131558620;
			
			// aapt resource value: 0x7f0d00dd
			public const int PhoneChoosePredefinedImage_gridview = 2131558621;
			
			// aapt resource value: 0x7f0d00e0
			public const int PhoneCropImage_btn_ok = 2131558624;
			
			// aapt resource value: 0x7f0d00de
			public const int PhoneCropImage_container = 2131558622;
			
			// aapt resource value: 0x7f0d00df
			public const int PhoneCropImage_crop_view = 2131558623;
			
			// aapt resource value: 0x7f0d00e1
			public const int PhoneDailyTouch_roomName = 2131558625;
			
			// aapt resource value: 0x7f0d00e2
			public const int PhoneDataLoggerView_HeaderLabel = 2131558626;
			
			// aapt resource value: 0x7f0d00f7
			public const int PhoneIboxItem_action = 2131558647;
			
			// aapt resource value: 0x7f0d00d9
			public const int PhoneIboxItem_checkbox = 2131558617;
			
			// aapt resource value: 0x7f0d00f6
			public const int PhoneIboxItem_description = 2131558646;
			
			// aapt resource value: 0x7f0d00f5
			public const int PhoneIboxItem_name = 2131558645;
			
			// aapt resource value: 0x7f0d00d8
			public const int PhoneIboxItem_title = 2131558616;
			
			// aapt resource value: 0x7f0d00f8
			public const int PhoneInviteDialog_mail = 2131558648;
			
			// aapt resource value: 0x7f0d01e4
			public const int PhoneInvite_mail = 2131558884;
			
			// aapt resource value: 0x7f0d00fe
			public const int PhoneItemListPage_list = 2131558654;
			
			// aapt resource value: 0x7f0d00fd
			public const int PhoneItemListPage_title = 2131558653;
			
			// aapt resource value: 0x7f0d0100
			public const int PhoneLiveViewView_HeaderLabel = 2131558656;
			
			// aapt resource value: 0x7f0d00ff
			public const int PhoneLiveViewView_Pager = 2131558655;
			
			// aapt resource value: 0x7f0d0102
			public const int PhoneLiveViewView_PagerIndicator = 2131558658;
			
			// aapt resource value: 0x7f0d0101
			public const int PhoneLiveViewView_Rooms = 2131558657;
			
			// aapt resource value: 0x7f0d0103
			public const int PhoneLoginDialog_name = 2131558659;
			
			// aapt resource value: 0x7f0d0104
			public const int PhoneLoginDialog_password = 2131558660;
			
			// aapt resource value: 0x7f0d010d
			public const int PhoneRoomListItem_roomName = 2131558669;
			
			// aapt resource value: 0x7f0d010c
			public const int PhoneRoom_assignUser = 2131558668;
			
			// aapt resource value: 0x7f0d0109
			public const int PhoneRoom_groupSpinner = 2131558665;
			
			// aapt resource value: 0x7f0d010a
			public const int PhoneRoom_name = 2131558666;
			
			// aapt resource value: 0x7f0d0107
			public const int PhoneRoom_roomImage = 2131558663;
			
			// aapt resource value: 0x7f0d0108
			public const int PhoneRoom_standardName = 2131558664;
			
			// aapt resource value: 0x7f0d01ec
			public const int PhoneSmActionBar_save = 2131558892;
			
			// aapt resource value: 0x7f0d0122
			public const int PhoneSmDesign_backgroundPicture = 2131558690;
			
			// aapt resource value: 0x7f0d0120
			public const int PhoneSmDesign_soundCheckboxToggle = 2131558688;
			
			// aapt resource value: 0x7f0d011e
			public const int PhoneSmDesign_soundContainer = 2131558686;
			
			// aapt resource value: 0x7f0d0123
			public const int PhoneSmDeviceItem_deleteIcon = 2131558691;
			
			// aapt resource value: 0x7f0d0124
			public const int PhoneSmDeviceItem_deviceName = 2131558692;
			
			// aapt resource value: 0x7f0d0125
			public const int PhoneSmDeviceItem_userName = 2131558693;
			
			// aapt resource value: 0x7f0d0126
			public const int PhoneSmDevices_listview = 2131558694;
			
			// aapt resource value: 0x7f0d012e
			public const int PhoneSmMyProfile_changePassword = 2131558702;
			
			// aapt resource value: 0x7f0d012d
			public const int PhoneSmMyProfile_email = 2131558701;
			
			// aapt resource value: 0x7f0d012b
			public const int PhoneSmMyProfile_firstname = 2131558699;
			
			// aapt resource value: 0x7f0d012c
			public const int PhoneSmMyProfile_lastname = 2131558700;
			
			// aapt resource value: 0x7f0d01e8
			public const int PhoneSmMyProfile_menu_save = 2131558888;
			
			// aapt resource value: 0x7f0d0129
			public const int PhoneSmMyProfile_spinner_salutation = 2131558697;
			
			// aapt resource value: 0x7f0d012a
			public const int PhoneSmMyProfile_spinner_userRole = 2131558698;
			
			// aapt resource value: 0x7f0d0128
			public const int PhoneSmMyProfile_userImage = 2131558696;
			
			// aapt resource value: 0x7f0d0131
			public const int PhoneSmRoomEditItem_delete = 2131558705;
			
			// aapt resource value: 0x7f0d0130
			public const int PhoneSmRoomEditItem_edit = 2131558704;
			
			// aapt resource value: 0x7f0d0132
			public const int PhoneSmRoomEditItem_handle = 2131558706;
			
			// aapt resource value: 0x7f0d012f
			public const int PhoneSmRoomEditItem_text = 2131558703;
			
			// aapt resource value: 0x7f0d01e9
			public const int PhoneSmRoomsActionBar_cooling = 2131558889;
			
			// aapt resource value: 0x7f0d01ea
			public const int PhoneSmRoomsActionBar_edit = 2131558890;
			
			// aapt resource value: 0x7f0d01eb
			public const int PhoneSmRoomsEdit_add = 2131558891;
			
			// aapt resource value: 0x7f0d0133
			public const int PhoneSmRoomsEdit_container = 2131558707;
			
			// aapt resource value: 0x7f0d011c
			public const int PhoneSmRooms_listview = 2131558684;
			
			// aapt resource value: 0x7f0d0135
			public const int PhoneSmRooms_title = 2131558709;
			
			// aapt resource value: 0x7f0d0136
			public const int PhoneSmScenes_listview = 2131558710;
			
			// aapt resource value: 0x7f0d0146
			public const int PhoneSmUserInvite_description = 2131558726;
			
			// aapt resource value: 0x7f0d0145
			public const int PhoneSmUserInvite_layout = 2131558725;
			
			// aapt resource value: 0x7f0d0147
			public const int PhoneSmUserInvite_qrcode = 2131558727;
			
			// aapt resource value: 0x7f0d0143
			public const int PhoneSmUser_changePassword = 2131558723;
			
			// aapt resource value: 0x7f0d013c
			public const int PhoneSmUser_email = 2131558716;
			
			// aapt resource value: 0x7f0d013a
			public const int PhoneSmUser_firstname = 2131558714;
			
			// aapt resource value: 0x7f0d0137
			public const int PhoneSmUser_image = 2131558711;
			
			// aapt resource value: 0x7f0d013b
			public const int PhoneSmUser_lastname = 2131558715;
			
			// aapt resource value: 0x7f0d013e
			public const int PhoneSmUser_password = 2131558718;
			
			// aapt resource value: 0x7f0d0141
			public const int PhoneSmUser_password2 = 2131558721;
			
			// aapt resource value: 0x7f0d0144
			public const int PhoneSmUser_selectRooms = 2131558724;
			
			// aapt resource value: 0x7f0d0138
			public const int PhoneSmUser_spinner_salutation = 2131558712;
			
			// aapt resource value: 0x7f0d0139
			public const int PhoneSmUser_spinner_userRole = 2131558713;
			
			// aapt resource value: 0x7f0d01e6
			public const int PhoneSmUsers_invite = 2131558886;
			
			// aapt resource value: 0x7f0d0149
			public const int PhoneSpecialMoves_listView = 2131558729;
			
			// aapt resource value: 0x7f0d0148
			public const int PhoneSpecialMoves_title = 2131558728;
			
			// aapt resource value: 0x7f0d014f
			public const int PhoneSystemInfoItem_name = 2131558735;
			
			// aapt resource value: 0x7f0d0150
			public const int PhoneSystemInfoItem_value = 2131558736;
			
			// aapt resource value: 0x7f0d0151
			public const int PhoneSystemInfo_listView = 2131558737;
			
			// aapt resource value: 0x7f0d0155
			public const int PhoneTutorial_button_ok = 2131558741;
			
			// aapt resource value: 0x7f0d0154
			public const int PhoneTutorial_pagerIndicator = 2131558740;
			
			// aapt resource value: 0x7f0d0152
			public const int PhoneTutorial_root = 2131558738;
			
			// aapt resource value: 0x7f0d0153
			public const int PhoneTutorial_viewPager = 2131558739;
			
			// aapt resource value: 0x7f0d0164
			public const int PhoneWeather_IboxItem_BottomBar = 2131558756;
			
			// aapt resource value: 0x7f0d0162
			public const int PhoneWeather_WindowImage = 2131558754;
			
			// aapt resource value: 0x7f0d015e
			public const int PhoneWeather_roomImage = 2131558750;
			
			// aapt resource value: 0x7f0d0163
			public const int PhoneWeather_roomStatusImage = 2131558755;
			
			// aapt resource value: 0x7f0d0161
			public const int PhoneWeather_roomTemperature = 2131558753;
			
			// aapt resource value: 0x7f0d0165
			public const int PhoneWeather_roomTemperatureOverlay = 2131558757;
			
			// aapt resource value: 0x7f0d015f
			public const int PhoneWeather_roundedImageBorder = 2131558751;
			
			// aapt resource value: 0x7f0d0160
			public const int PhoneWeather_selectedRoomBottomBackgroundBar = 2131558752;
			
			// aapt resource value: 0x7f0d01a5
			public const int Platzhalter = 2131558821;
			
			// aapt resource value: 0x7f0d003b
			public const int PopupOverlay = 2131558459;
			
			// aapt resource value: 0x7f0d003c
			public const int PopupOverlayText = 2131558460;
			
			// aapt resource value: 0x7f0d016a
			public const int PredefinedButton = 2131558762;
			
			// aapt resource value: 0x7f0d018c
			public const int ProfilePane = 2131558796;
			
			// aapt resource value: 0x7f0d01ee
			public const int Remove = 2131558894;
			
			// aapt resource value: 0x7f0d019b
			public const int RoleInput = 2131558811;
			
			// aapt resource value: 0x7f0d01c4
			public const int RoleLabel = 2131558852;
			
			// aapt resource value: 0x7f0d00eb
			public const int RoomCopy = 2131558635;
			
			// aapt resource value: 0x7f0d00ea
			public const int RoomCopyButton = 2131558634;
			
			// aapt resource value: 0x7f0d0175
			public const int RoomGroupList = 2131558773;
			
			// aapt resource value: 0x7f0d0174
			public const int RoomGroupTitle = 2131558772;
			
			// aapt resource value: 0x7f0d0057
			public const int RoomPager = 2131558487;
			
			// aapt resource value: 0x7f0d01ae
			public const int RoomPagerPane = 2131558830;
			
			// aapt resource value: 0x7f0d009d
			public const int RoomTemperature = 2131558557;
			
			// aapt resource value: 0x7f0d019e
			public const int SalutationInput = 2131558814;
			
			// aapt resource value: 0x7f0d019d
			public const int Salutation_email = 2131558813;
			
			// aapt resource value: 0x7f0d0072
			public const int SaveButton = 2131558514;
			
			// aapt resource value: 0x7f0d00f3
			public const int ScheduleTimes = 2131558643;
			
			// aapt resource value: 0x7f0d01d0
			public const int SettingsPane = 2131558864;
			
			// aapt resource value: 0x7f0d0060
			public const int SidePane = 2131558496;
			
			// aapt resource value: 0x7f0d0193
			public const int Status = 2131558803;
			
			// aapt resource value: 0x7f0d0095
			public const int Temperature = 2131558549;
			
			// aapt resource value: 0x7f0d00ae
			public const int TextLogin = 2131558574;
			
			// aapt resource value: 0x7f0d00b0
			public const int TextPassword = 2131558576;
			
			// aapt resource value: 0x7f0d006c
			public const int TextView01 = 2131558508;
			
			// aapt resource value: 0x7f0d0195
			public const int TextView9 = 2131558805;
			
			// aapt resource value: 0x7f0d0186
			public const int TextWheel = 2131558790;
			
			// aapt resource value: 0x7f0d008b
			public const int Title = 2131558539;
			
			// aapt resource value: 0x7f0d0196
			public const int UserEditActionsPane = 2131558806;
			
			// aapt resource value: 0x7f0d01c1
			public const int UserImage = 2131558849;
			
			// aapt resource value: 0x7f0d0191
			public const int UserName = 2131558801;
			
			// aapt resource value: 0x7f0d00a1
			public const int UsereditHeader = 2131558561;
			
			// aapt resource value: 0x7f0d0185
			public const int WaitingSpinner = 2131558789;
			
			// aapt resource value: 0x7f0d003a
			public const int WeatherPane = 2131558458;
			
			// aapt resource value: 0x7f0d0023
			public const int WebViewcontainer = 2131558435;
			
			// aapt resource value: 0x7f0d004f
			public const int WheelContainer = 2131558479;
			
			// aapt resource value: 0x7f0d0097
			public const int WindowImage = 2131558551;
			
			// aapt resource value: 0x7f0d0068
			public const int about = 2131558504;
			
			// aapt resource value: 0x7f0d0022
			public const int aboutClose = 2131558434;
			
			// aapt resource value: 0x7f0d00c8
			public const int aboutDivider = 2131558600;
			
			// aapt resource value: 0x7f0d01d6
			public const int aboutText = 2131558870;
			
			// aapt resource value: 0x7f0d001e
			public const int aboutWebview = 2131558430;
			
			// aapt resource value: 0x7f0d00b7
			public const int action0 = 2131558583;
			
			// aapt resource value: 0x7f0d00b4
			public const int action_container = 2131558580;
			
			// aapt resource value: 0x7f0d00bb
			public const int action_divider = 2131558587;
			
			// aapt resource value: 0x7f0d00b5
			public const int action_image = 2131558581;
			
			// aapt resource value: 0x7f0d00b6
			public const int action_text = 2131558582;
			
			// aapt resource value: 0x7f0d00c5
			public const int actions = 2131558597;
			
			// aapt resource value: 0x7f0d0183
			public const int activateButton = 2131558787;
			
			// aapt resource value: 0x7f0d00cd
			public const int activity_ad_button = 2131558605;
			
			// aapt resource value: 0x7f0d00c9
			public const int activity_ad_close = 2131558601;
			
			// aapt resource value: 0x7f0d00ca
			public const int activity_ad_image = 2131558602;
			
			// aapt resource value: 0x7f0d00cc
			public const int activity_ad_text = 2131558604;
			
			// aapt resource value: 0x7f0d00cb
			public const int activity_ad_title = 2131558603;
			
			// aapt resource value: 0x7f0d0134
			public const int activity_rooms_edit_pager = 2131558708;
			
			// aapt resource value: 0x7f0d01d4
			public const int addRoomGroup = 2131558868;
			
			// aapt resource value: 0x7f0d0006
			public const int adjust_height = 2131558406;
			
			// aapt resource value: 0x7f0d0007
			public const int adjust_width = 2131558407;
			
			// aapt resource value: 0x7f0d000f
			public const int async = 2131558415;
			
			// aapt resource value: 0x7f0d000c
			public const int auto = 2131558412;
			
			// aapt resource value: 0x7f0d01d5
			public const int autoconnectMessage = 2131558869;
			
			// aapt resource value: 0x7f0d0157
			public const int backgroundImage = 2131558743;
			
			// aapt resource value: 0x7f0d0010
			public const int blocking = 2131558416;
			
			// aapt resource value: 0x7f0d0112
			public const int bottomContainer = 2131558674;
			
			// aapt resource value: 0x7f0d001f
			public const int bottomSettingsLayout = 2131558431;
			
			// aapt resource value: 0x7f0d01d8
			public const int button1 = 2131558872;
			
			// aapt resource value: 0x7f0d01c9
			public const int buttonAndText = 2131558857;
			
			// aapt resource value: 0x7f0d0076
			public const int button_cancel = 2131558518;
			
			// aapt resource value: 0x7f0d005b
			public const int button_layout = 2131558491;
			
			// aapt resource value: 0x7f0d0077
			public const int button_ok = 2131558519;
			
			// aapt resource value: 0x7f0d01a6
			public const int buttons = 2131558822;
			
			// aapt resource value: 0x7f0d00b8
			public const int cancel_action = 2131558584;
			
			// aapt resource value: 0x7f0d008e
			public const int cellContainer = 2131558542;
			
			// aapt resource value: 0x7f0d00c0
			public const int chronometer = 2131558592;
			
			// aapt resource value: 0x7f0d0014
			public const int clickRemove = 2131558420;
			
			// aapt resource value: 0x7f0d00ec
			public const int comfortHiTemp = 2131558636;
			
			// aapt resource value: 0x7f0d00ef
			public const int comfortHiTemperature = 2131558639;
			
			// aapt resource value: 0x7f0d00ed
			public const int comfortLoTemp = 2131558637;
			
			// aapt resource value: 0x7f0d00f1
			public const int comfortLoTemperature = 2131558641;
			
			// aapt resource value: 0x7f0d0090
			public const int connectiontype = 2131558544;
			
			// aapt resource value: 0x7f0d010b
			public const int coolingCheckBox = 2131558667;
			
			// aapt resource value: 0x7f0d002e
			public const int cropOk = 2131558446;
			
			// aapt resource value: 0x7f0d002d
			public const int cropView = 2131558445;
			
			// aapt resource value: 0x7f0d003d
			public const int dailytouchbase_footer_buttons = 2131558461;
			
			// aapt resource value: 0x7f0d000d
			public const int dark = 2131558413;
			
			// aapt resource value: 0x7f0d0024
			public const int debugButton = 2131558436;
			
			// aapt resource value: 0x7f0d0091
			public const int deleteButton = 2131558545;
			
			// aapt resource value: 0x7f0d0078
			public const int deleteMessage = 2131558520;
			
			// aapt resource value: 0x7f0d00e3
			public const int demoButton = 2131558627;
			
			// aapt resource value: 0x7f0d00a5
			public const int description = 2131558565;
			
			// aapt resource value: 0x7f0d017b
			public const int descriptionLayout = 2131558779;
			
			// aapt resource value: 0x7f0d017c
			public const int descriptionText = 2131558780;
			
			// aapt resource value: 0x7f0d0082
			public const int dialog_heat_button_bar_divider = 2131558530;
			
			// aapt resource value: 0x7f0d0083
			public const int dialog_heat_button_left = 2131558531;
			
			// aapt resource value: 0x7f0d0084
			public const int dialog_heat_button_mid = 2131558532;
			
			// aapt resource value: 0x7f0d0085
			public const int dialog_heat_button_right = 2131558533;
			
			// aapt resource value: 0x7f0d007e
			public const int dialog_heat_container = 2131558526;
			
			// aapt resource value: 0x7f0d0081
			public const int dialog_heat_content = 2131558529;
			
			// aapt resource value: 0x7f0d007f
			public const int dialog_heat_title = 2131558527;
			
			// aapt resource value: 0x7f0d0080
			public const int dialog_heat_title_divider = 2131558528;
			
			// aapt resource value: 0x7f0d00e6
			public const int discoveryNoInternetWarning = 2131558630;
			
			// aapt resource value: 0x7f0d00e5
			public const int discoveryTextView = 2131558629;
			
			// aapt resource value: 0x7f0d00e4
			public const int discovery_list_header = 2131558628;
			
			// aapt resource value: 0x7f0d0181
			public const int durationLayout = 2131558785;
			
			// aapt resource value: 0x7f0d0180
			public const int durationSeekbar = 2131558784;
			
			// aapt resource value: 0x7f0d0182
			public const int durationText = 2131558786;
			
			// aapt resource value: 0x7f0d006d
			public const int edit = 2131558509;
			
			// aapt resource value: 0x7f0d007b
			public const int editGroup = 2131558523;
			
			// aapt resource value: 0x7f0d00a6
			public const int email = 2131558566;
			
			// aapt resource value: 0x7f0d00a3
			public const int enableConnectText = 2131558563;
			
			// aapt resource value: 0x7f0d00c7
			public const int end_padder = 2131558599;
			
			// aapt resource value: 0x7f0d0073
			public const int enumTitle = 2131558515;
			
			// aapt resource value: 0x7f0d0021
			public const int errorReportLabel = 2131558433;
			
			// aapt resource value: 0x7f0d0020
			public const int errorReportSwitch = 2131558432;
			
			// aapt resource value: 0x7f0d0015
			public const int flingRemove = 2131558421;
			
			// aapt resource value: 0x7f0d003e
			public const int footer = 2131558462;
			
			// aapt resource value: 0x7f0d0011
			public const int forever = 2131558417;
			
			// aapt resource value: 0x7f0d0056
			public const int frameLayout1 = 2131558486;
			
			// aapt resource value: 0x7f0d01bf
			public const int globalCooling = 2131558847;
			
			// aapt resource value: 0x7f0d01bb
			public const int globalViewingMessage = 2131558843;
			
			// aapt resource value: 0x7f0d007c
			public const int groupCancel = 2131558524;
			
			// aapt resource value: 0x7f0d007a
			public const int groupDialogHeader = 2131558522;
			
			// aapt resource value: 0x7f0d006f
			public const int handle = 2131558511;
			
			// aapt resource value: 0x7f0d0028
			public const int header = 2131558440;
			
			// aapt resource value: 0x7f0d01cd
			public const int headerLabel = 2131558861;
			
			// aapt resource value: 0x7f0d0179
			public const int headerLayout = 2131558777;
			
			// aapt resource value: 0x7f0d0041
			public const int daldavoLogo = 2131558465;
			
			// aapt resource value: 0x7f0d0040
			public const int help = 2131558464;
			
			// aapt resource value: 0x7f0d01b3
			public const int hiTemp = 2131558835;
			
			// aapt resource value: 0x7f0d01b4
			public const int hiTemperature = 2131558836;
			
			// aapt resource value: 0x7f0d0019
			public const int horizontal = 2131558425;
			
			// aapt resource value: 0x7f0d00e7
			public const int iboxListProgressIndicator = 2131558631;
			
			// aapt resource value: 0x7f0d0066
			public const int iboxListView = 2131558502;
			
			// aapt resource value: 0x7f0d00c2
			public const int icon = 2131558594;
			
			// aapt resource value: 0x7f0d00c6
			public const int icon_group = 2131558598;
			
			// aapt resource value: 0x7f0d0009
			public const int icon_only = 2131558409;
			
			// aapt resource value: 0x7f0d0025
			public const int image = 2131558437;
			
			// aapt resource value: 0x7f0d00ee
			public const int imageButton1 = 2131558638;
			
			// aapt resource value: 0x7f0d013f
			public const int imageView1 = 2131558719;
			
			// aapt resource value: 0x7f0d0142
			public const int imageView2 = 2131558722;
			
			// aapt resource value: 0x7f0d004d
			public const int imgLeft = 2131558477;
			
			// aapt resource value: 0x7f0d004e
			public const int imgRight = 2131558478;
			
			// aapt resource value: 0x7f0d00c1
			public const int info = 2131558593;
			
			// aapt resource value: 0x7f0d006a
			public const int insertList = 2131558506;
			
			// aapt resource value: 0x7f0d00a2
			public const int inviteEmailButton = 2131558562;
			
			// aapt resource value: 0x7f0d0012
			public const int italic = 2131558418;
			
			// aapt resource value: 0x7f0d0035
			public const int ivGriff = 2131558453;
			
			// aapt resource value: 0x7f0d0158
			public const int leftbar = 2131558744;
			
			// aapt resource value: 0x7f0d015b
			public const int leftbarIcon = 2131558747;
			
			// aapt resource value: 0x7f0d015c
			public const int leftbarTemp = 2131558748;
			
			// aapt resource value: 0x7f0d015a
			public const int leftbarText = 2131558746;
			
			// aapt resource value: 0x7f0d000e
			public const int light = 2131558414;
			
			// aapt resource value: 0x7f0d0000
			public const int line1 = 2131558400;
			
			// aapt resource value: 0x7f0d0001
			public const int line3 = 2131558401;
			
			// aapt resource value: 0x7f0d009f
			public const int linealLayout8 = 2131558559;
			
			// aapt resource value: 0x7f0d002a
			public const int linearLayout1 = 2131558442;
			
			// aapt resource value: 0x7f0d0192
			public const int linearLayout10 = 2131558802;
			
			// aapt resource value: 0x7f0d00a0
			public const int linearLayout12 = 2131558560;
			
			// aapt resource value: 0x7f0d018a
			public const int linearLayout13 = 2131558794;
			
			// aapt resource value: 0x7f0d01a9
			public const int linearLayout14 = 2131558825;
			
			// aapt resource value: 0x7f0d01bc
			public const int linearLayout15 = 2131558844;
			
			// aapt resource value: 0x7f0d01b8
			public const int linearLayout17 = 2131558840;
			
			// aapt resource value: 0x7f0d0059
			public const int linearLayout2 = 2131558489;
			
			// aapt resource value: 0x7f0d0055
			public const int linearLayout3 = 2131558485;
			
			// aapt resource value: 0x7f0d018d
			public const int linearLayout4 = 2131558797;
			
			// aapt resource value: 0x7f0d01c5
			public const int linearLayout5 = 2131558853;
			
			// aapt resource value: 0x7f0d018e
			public const int linearLayout6 = 2131558798;
			
			// aapt resource value: 0x7f0d01a7
			public const int linearLayout7 = 2131558823;
			
			// aapt resource value: 0x7f0d018f
			public const int linearLayout8 = 2131558799;
			
			// aapt resource value: 0x7f0d01ba
			public const int linearLayout9 = 2131558842;
			
			// aapt resource value: 0x7f0d0127
			public const int linearLayoutParent = 2131558695;
			
			// aapt resource value: 0x7f0d0064
			public const int listviewProgress = 2131558500;
			
			// aapt resource value: 0x7f0d01b5
			public const int loTemp = 2131558837;
			
			// aapt resource value: 0x7f0d01b6
			public const int loTemperature = 2131558838;
			
			// aapt resource value: 0x7f0d00ac
			public const int loadingImage = 2131558572;
			
			// aapt resource value: 0x7f0d00aa
			public const int loadingProgressBar = 2131558570;
			
			// aapt resource value: 0x7f0d00ad
			public const int loadingProgressWheel = 2131558573;
			
			// aapt resource value: 0x7f0d0092
			public const int loginButton = 2131558546;
			
			// aapt resource value: 0x7f0d0105
			public const int mainContainer = 2131558661;
			
			// aapt resource value: 0x7f0d0005
			public const int mainViewPager = 2131558405;
			
			// aapt resource value: 0x7f0d0172
			public const int manualQR = 2131558770;
			
			// aapt resource value: 0x7f0d00ba
			public const int media_actions = 2131558586;
			
			// aapt resource value: 0x7f0d0075
			public const int message = 2131558517;
			
			// aapt resource value: 0x7f0d008f
			public const int name = 2131558543;
			
			// aapt resource value: 0x7f0d00f0
			public const int nightTemp = 2131558640;
			
			// aapt resource value: 0x7f0d00f2
			public const int nightTemperature = 2131558642;
			
			// aapt resource value: 0x7f0d0065
			public const int noConnectionText = 2131558501;
			
			// aapt resource value: 0x7f0d0008
			public const int none = 2131558408;
			
			// aapt resource value: 0x7f0d0013
			public const int normal = 2131558419;
			
			// aapt resource value: 0x7f0d00c4
			public const int notification_background = 2131558596;
			
			// aapt resource value: 0x7f0d00bd
			public const int notification_main_column = 2131558589;
			
			// aapt resource value: 0x7f0d00bc
			public const int notification_main_column_container = 2131558588;
			
			// aapt resource value: 0x7f0d0016
			public const int onDown = 2131558422;
			
			// aapt resource value: 0x7f0d0017
			public const int onLongPress = 2131558423;
			
			// aapt resource value: 0x7f0d0018
			public const int onMove = 2131558424;
			
			// aapt resource value: 0x7f0d019c
			public const int otherFields = 2131558812;
			
			// aapt resource value: 0x7f0d0098
			public const int overlayTemperature = 2131558552;
			
			// aapt resource value: 0x7f0d00e8
			public const int parentLayout = 2131558632;
			
			// aapt resource value: 0x7f0d00fb
			public const int phoneItem_description = 2131558651;
			
			// aapt resource value: 0x7f0d011f
			public const int phoneItem_icon = 2131558687;
			
			// aapt resource value: 0x7f0d00fc
			public const int phoneItem_image = 2131558652;
			
			// aapt resource value: 0x7f0d00f9
			public const int phoneItem_statusImage = 2131558649;
			
			// aapt resource value: 0x7f0d00d0
			public const int phoneItem_title = 2131558608;
			
			// aapt resource value: 0x7f0d00fa
			public const int phoneItem_windowImage = 2131558650;
			
			// aapt resource value: 0x7f0d010f
			public const int phoneSceneDialog_description = 2131558671;
			
			// aapt resource value: 0x7f0d0113
			public const int phoneSceneDialog_durationMessage = 2131558675;
			
			// aapt resource value: 0x7f0d0114
			public const int phoneSceneDialog_durationSeekBar = 2131558676;
			
			// aapt resource value: 0x7f0d0110
			public const int phoneSceneDialog_roomButton = 2131558672;
			
			// aapt resource value: 0x7f0d0115
			public const int phoneSceneDialog_sceneIcon = 2131558677;
			
			// aapt resource value: 0x7f0d0111
			public const int phoneSceneDialog_stopButton = 2131558673;
			
			// aapt resource value: 0x7f0d014a
			public const int phoneSwitchingGlobalCooling_checkbox = 2131558730;
			
			// aapt resource value: 0x7f0d014d
			public const int phoneSwitchingTemperatureDialog_temperature = 2131558733;
			
			// aapt resource value: 0x7f0d014c
			public const int phoneSwitchingTemperatureDialog_temperatureSeekBar = 2131558732;
			
			// aapt resource value: 0x7f0d014b
			public const int phoneSwitchingTemperatureDialog_temperatureText = 2131558731;
			
			// aapt resource value: 0x7f0d0167
			public const int phoneWeatherFragment_systemAlert = 2131558759;
			
			// aapt resource value: 0x7f0d009b
			public const int popoverOk = 2131558555;
			
			// aapt resource value: 0x7f0d0099
			public const int popoverTextview = 2131558553;
			
			// aapt resource value: 0x7f0d001d
			public const int progressBar1 = 2131558429;
			
			// aapt resource value: 0x7f0d00a4
			public const int qrCode = 2131558564;
			
			// aapt resource value: 0x7f0d005c
			public const int relativeLayout1 = 2131558492;
			
			// aapt resource value: 0x7f0d01cc
			public const int relativeLayout2 = 2131558860;
			
			// aapt resource value: 0x7f0d006e
			public const int remove = 2131558510;
			
			// aapt resource value: 0x7f0d00c3
			public const int right_icon = 2131558595;
			
			// aapt resource value: 0x7f0d00be
			public const int right_side = 2131558590;
			
			// aapt resource value: 0x7f0d0116
			public const int roomGroupName = 2131558678;
			
			// aapt resource value: 0x7f0d01c0
			public const int roomSpinner = 2131558848;
			
			// aapt resource value: 0x7f0d01ce
			public const int rooms = 2131558862;
			
			// aapt resource value: 0x7f0d017d
			public const int roomsButton = 2131558781;
			
			// aapt resource value: 0x7f0d010e
			public const int roomsListView = 2131558670;
			
			// aapt resource value: 0x7f0d0052
			public const int root = 2131558482;
			
			// aapt resource value: 0x7f0d0176
			public const int rootLayout = 2131558774;
			
			// aapt resource value: 0x7f0d011b
			public const int savePermanentCheckBox = 2131558683;
			
			// aapt resource value: 0x7f0d011a
			public const int saveScenePermanent = 2131558682;
			
			// aapt resource value: 0x7f0d0118
			public const int sceneDescription = 2131558680;
			
			// aapt resource value: 0x7f0d0119
			public const int sceneImage = 2131558681;
			
			// aapt resource value: 0x7f0d014e
			public const int sceneInfoHeader = 2131558734;
			
			// aapt resource value: 0x7f0d0178
			public const int sceneLayout = 2131558776;
			
			// aapt resource value: 0x7f0d0177
			public const int sceneLayoutWrapper = 2131558775;
			
			// aapt resource value: 0x7f0d0117
			public const int sceneName = 2131558679;
			
			// aapt resource value: 0x7f0d011d
			public const int scenesListView = 2131558685;
			
			// aapt resource value: 0x7f0d005f
			public const int scrollView1 = 2131558495;
			
			// aapt resource value: 0x7f0d0069
			public const int scrollView2 = 2131558505;
			
			// aapt resource value: 0x7f0d009a
			public const int seekbar = 2131558554;
			
			// aapt resource value: 0x7f0d017f
			public const int seekbarLayout = 2131558783;
			
			// aapt resource value: 0x7f0d01cf
			public const int settingsButtonTable = 2131558863;
			
			// aapt resource value: 0x7f0d01c8
			public const int settingsRow = 2131558856;
			
			// aapt resource value: 0x7f0d01be
			public const int shareButton = 2131558846;
			
			// aapt resource value: 0x7f0d01c7
			public const int sortRooms = 2131558855;
			
			// aapt resource value: 0x7f0d000a
			public const int standard = 2131558410;
			
			// aapt resource value: 0x7f0d00b9
			public const int status_bar_latest_event_content = 2131558585;
			
			// aapt resource value: 0x7f0d017e
			public const int stopButton = 2131558782;
			
			// aapt resource value: 0x7f0d007d
			public const int submit = 2131558525;
			
			// aapt resource value: 0x7f0d0173
			public const int submitQR = 2131558771;
			
			// aapt resource value: 0x7f0d0166
			public const int sunImageView = 2131558758;
			
			// aapt resource value: 0x7f0d0038
			public const int systemError = 2131558456;
			
			// aapt resource value: 0x7f0d003f
			public const int systemInfo = 2131558463;
			
			// aapt resource value: 0x7f0d01d2
			public const int tab1layout = 2131558866;
			
			// aapt resource value: 0x7f0d01d3
			public const int tab2layout = 2131558867;
			
			// aapt resource value: 0x7f0d01d1
			public const int tabhost = 2131558865;
			
			// aapt resource value: 0x7f0d0051
			public const int tableLayout1 = 2131558481;
			
			// aapt resource value: 0x7f0d0042
			public const int tableLayoutAsTable = 2131558466;
			
			// aapt resource value: 0x7f0d0043
			public const int tableRow1 = 2131558467;
			
			// aapt resource value: 0x7f0d0045
			public const int tableRow2 = 2131558469;
			
			// aapt resource value: 0x7f0d004a
			public const int tableRow3 = 2131558474;
			
			// aapt resource value: 0x7f0d015d
			public const int tempTextView = 2131558749;
			
			// aapt resource value: 0x7f0d01ca
			public const int templateButton = 2131558858;
			
			// aapt resource value: 0x7f0d01cb
			public const int templateText = 2131558859;
			
			// aapt resource value: 0x7f0d0002
			public const int text = 2131558402;
			
			// aapt resource value: 0x7f0d0003
			public const int text2 = 2131558403;
			
			// aapt resource value: 0x7f0d0159
			public const int textView1 = 2131558745;
			
			// aapt resource value: 0x7f0d0062
			public const int textView2 = 2131558498;
			
			// aapt resource value: 0x7f0d0061
			public const int textView3 = 2131558497;
			
			// aapt resource value: 0x7f0d01ab
			public const int textView5 = 2131558827;
			
			// aapt resource value: 0x7f0d00ab
			public const int textViewStatus = 2131558571;
			
			// aapt resource value: 0x7f0d00bf
			public const int time = 2131558591;
			
			// aapt resource value: 0x7f0d0004
			public const int title = 2131558404;
			
			// aapt resource value: 0x7f0d017a
			public const int titleText = 2131558778;
			
			// aapt resource value: 0x7f0d01d9
			public const int toast_layout_root = 2131558873;
			
			// aapt resource value: 0x7f0d01d7
			public const int toeAccept = 2131558871;
			
			// aapt resource value: 0x7f0d0070
			public const int toggleCooling = 2131558512;
			
			// aapt resource value: 0x7f0d0187
			public const int toggleWheel = 2131558791;
			
			// aapt resource value: 0x7f0d0184
			public const int tooltip = 2131558788;
			
			// aapt resource value: 0x7f0d004c
			public const int topBar = 2131558476;
			
			// aapt resource value: 0x7f0d0079
			public const int topbar = 2131558521;
			
			// aapt resource value: 0x7f0d001b
			public const int triangle = 2131558427;
			
			// aapt resource value: 0x7f0d01db
			public const int tutorialOk = 2131558875;
			
			// aapt resource value: 0x7f0d005a
			public const int tvTemperature = 2131558490;
			
			// aapt resource value: 0x7f0d001c
			public const int underline = 2131558428;
			
			// aapt resource value: 0x7f0d001a
			public const int vertical = 2131558426;
			
			// aapt resource value: 0x7f0d0121
			public const int view1 = 2131558689;
			
			// aapt resource value: 0x7f0d01da
			public const int viewPager = 2131558874;
			
			// aapt resource value: 0x7f0d0106
			public const int weatherHostLayout = 2131558662;
			
			// aapt resource value: 0x7f0d0156
			public const int weatherparent = 2131558742;
			
			// aapt resource value: 0x7f0d0026
			public const int webView1 = 2131558438;
			
			// aapt resource value: 0x7f0d016b
			public const int weekday_1 = 2131558763;
			
			// aapt resource value: 0x7f0d016c
			public const int weekday_2 = 2131558764;
			
			// aapt resource value: 0x7f0d016d
			public const int weekday_3 = 2131558765;
			
			// aapt resource value: 0x7f0d016e
			public const int weekday_4 = 2131558766;
			
			// aapt resource value: 0x7f0d016f
			public const int weekday_5 = 2131558767;
			
			// aapt resource value: 0x7f0d0170
			public const int weekday_6 = 2131558768;
			
			// aapt resource value: 0x7f0d0171
			public const int weekday_7 = 2131558769;
			
			// aapt resource value: 0x7f0d0050
			public const int wheelTextView = 2131558480;
			
			// aapt resource value: 0x7f0d000b
			public const int wide = 2131558411;
			
			// aapt resource value: 0x7f0d01ef
			public const int AboutButtonTablet = 2131558895;
			
			// aapt resource value: 0x7f0d01f0
			public const int ButtonConfirm = 2131558896;
			
			// aapt resource value: 0x7f0d01f1
			public const int EditTextIp = 2131558897;
			
			// aapt resource value: 0x7f0d01f2
			public const int EditTextLogin = 2131558898;
			
			// aapt resource value: 0x7f0d01f3
			public const int EditTextPassword = 2131558899;
			
			// aapt resource value: 0x7f0d01f4
			public const int autoconnectProgressText = 2131558900;
			
			// aapt resource value: 0x7f0d01f5
			public const int btnDelete = 2131558901;
			
			// aapt resource value: 0x7f0d01f6
			public const int btnLogin = 2131558902;
			
			// aapt resource value: 0x7f0d01f7
			public const int btnLogoutIbox = 2131558903;
			
			// aapt resource value: 0x7f0d01f8
			public const int close_button = 2131558904;
			
			// aapt resource value: 0x7f0d01f9
			public const int connectionIsNotOkayHint = 2131558905;
			
			// aapt resource value: 0x7f0d01fa
			public const int demo_button = 2131558906;
			
			// aapt resource value: 0x7f0d01fb
			public const int dialog_buttonbardivider = 2131558907;
			
			// aapt resource value: 0x7f0d01fc
			public const int dialog_buttonleft = 2131558908;
			
			// aapt resource value: 0x7f0d01fd
			public const int dialog_buttonmid = 2131558909;
			
			// aapt resource value: 0x7f0d01fe
			public const int dialog_buttonright = 2131558910;
			
			// aapt resource value: 0x7f0d01ff
			public const int dialog_contentframe = 2131558911;
			
			// aapt resource value: 0x7f0d0200
			public const int dialog_title = 2131558912;
			
			// aapt resource value: 0x7f0d0201
			public const int dialog_titledivider = 2131558913;
			
			// aapt resource value: 0x7f0d0202
			public const int edit_button = 2131558914;
			
			// aapt resource value: 0x7f0d0203
			public const int iboxes = 2131558915;
			
			// aapt resource value: 0x7f0d0204
			public const int iboxtag = 2131558916;
			
			// aapt resource value: 0x7f0d0205
			public const int ip_input = 2131558917;
			
			// aapt resource value: 0x7f0d0206
			public const int progressBarTablet = 2131558918;
			
			// aapt resource value: 0x7f0d0207
			public const int search_button = 2131558919;
			
			// aapt resource value: 0x7f0d0208
			public const int showTutorialButton = 2131558920;
			
			// aapt resource value: 0x7f0d0209
			public const int tutorialAbstractTutorialViewPager = 2131558921;
			
			// aapt resource value: 0x7f0d020a
			public const int tutorialCirclePageIndicator = 2131558922;
			
			// aapt resource value: 0x7f0d020b
			public const int tutorialOkButton = 2131558923;
			
			// aapt resource value: 0x7f0d020c
			public const int txViewIboxName = 2131558924;
			
			// aapt resource value: 0x7f0d020d
			public const int txViewStatus = 2131558925;
			
			// aapt resource value: 0x7f0d020e
			public const int txtConnectionType = 2131558926;
			
			// aapt resource value: 0x7f0d020f
			public const int txtIboxIP = 2131558927;
			
			// aapt resource value: 0x7f0d0210
			public const int txtMessage = 2131558928;
			
			// aapt resource value: 0x7f0d0211
			public const int txtTitle = 2131558929;
			
			// aapt resource value: 0x7f0d0212
			public const int BtnAdClose = 2131558930;
			
			// aapt resource value: 0x7f0d0213
			public const int BtnAdOk = 2131558931;
			
			// aapt resource value: 0x7f0d0214
			public const int ImgAdImage = 2131558932;
			
			// aapt resource value: 0x7f0d0215
			public const int TxtAdText = 2131558933;
			
			// aapt resource value: 0x7f0d0216
			public const int TxtAdTitle = 2131558934;
			
			// aapt resource value: 0x7f0d0217
			public const int ButtonOpenTutorial = 2131558935;
			
			// aapt resource value: 0x7f0d0218
			public const int CameraPhotoButton = 2131558936;
			
			// aapt resource value: 0x7f0d0219
			public const int ChangeRoomsButton = 2131558937;
			
			// aapt resource value: 0x7f0d021a
			public const int CheckBoxUserSelect = 2131558938;
			
			// aapt resource value: 0x7f0d021b
			public const int CirclePageIndicator = 2131558939;
			
			// aapt resource value: 0x7f0d021c
			public const int CmdImageButton = 2131558940;
			
			// aapt resource value: 0x7f0d021d
			public const int CustomPopupCancel = 2131558941;
			
			// aapt resource value: 0x7f0d021e
			public const int CustomPopupNo = 2131558942;
			
			// aapt resource value: 0x7f0d021f
			public const int CustumPopupMessage = 2131558943;
			
			// aapt resource value: 0x7f0d0220
			public const int DemoImageButton = 2131558944;
			
			// aapt resource value: 0x7f0d0221
			public const int EditDeviceDeleteButton = 2131558945;
			
			// aapt resource value: 0x7f0d0222
			public const int EditDeviceNameTextFieldDialog = 2131558946;
			
			// aapt resource value: 0x7f0d0223
			public const int EditDevicePhonenumberTextFieldDialog = 2131558947;
			
			// aapt resource value: 0x7f0d0224
			public const int EditDevicePhotoView = 2131558948;
			
			// aapt resource value: 0x7f0d0225
			public const int EditSceneCancelButton = 2131558949;
			
			// aapt resource value: 0x7f0d0226
			public const int EditSceneHeaderText = 2131558950;
			
			// aapt resource value: 0x7f0d0227
			public const int EditSceneSaveButton = 2131558951;
			
			// aapt resource value: 0x7f0d0228
			public const int EditUserCancelButton = 2131558952;
			
			// aapt resource value: 0x7f0d0229
			public const int EditUserOkButton = 2131558953;
			
			// aapt resource value: 0x7f0d022a
			public const int EditUserSaveButton = 2131558954;
			
			// aapt resource value: 0x7f0d022b
			public const int ErrorDialogText = 2131558955;
			
			// aapt resource value: 0x7f0d022c
			public const int FirstAssistantRootView = 2131558956;
			
			// aapt resource value: 0x7f0d022d
			public const int FirstAssistantWebView = 2131558957;
			
			// aapt resource value: 0x7f0d022e
			public const int First_Assistant_Txt_Error = 2131558958;
			
			// aapt resource value: 0x7f0d022f
			public const int GalleryPhotoButton = 2131558959;
			
			// aapt resource value: 0x7f0d0230
			public const int Home = 2131558960;
			
			// aapt resource value: 0x7f0d0231
			public const int HotelItemImage = 2131558961;
			
			// aapt resource value: 0x7f0d0232
			public const int HotelItemName = 2131558962;
			
			// aapt resource value: 0x7f0d0233
			public const int IBOXItemPager = 2131558963;
			
			// aapt resource value: 0x7f0d0234
			public const int ImageViewError = 2131558964;
			
			// aapt resource value: 0x7f0d0235
			public const int MOAL_Image = 2131558965;
			
			// aapt resource value: 0x7f0d0236
			public const int MOAL_TextView = 2131558966;
			
			// aapt resource value: 0x7f0d0237
			public const int MainContainer = 2131558967;
			
			// aapt resource value: 0x7f0d0238
			public const int Message = 2131558968;
			
			// aapt resource value: 0x7f0d0239
			public const int OldPWtextFieldDialog = 2131558969;
			
			// aapt resource value: 0x7f0d023a
			public const int PagRooms = 2131558970;
			
			// aapt resource value: 0x7f0d023b
			public const int PagRoomsIndicator = 2131558971;
			
			// aapt resource value: 0x7f0d023c
			public const int Problem_Details = 2131558972;
			
			// aapt resource value: 0x7f0d023d
			public const int Problem_OK = 2131558973;
			
			// aapt resource value: 0x7f0d023e
			public const int PwTextFieldDialog = 2131558974;
			
			// aapt resource value: 0x7f0d023f
			public const int RelativeAig = 2131558975;
			
			// aapt resource value: 0x7f0d0240
			public const int RoomProgessBar = 2131558976;
			
			// aapt resource value: 0x7f0d0241
			public const int SceneSelectPager = 2131558977;
			
			// aapt resource value: 0x7f0d0242
			public const int SceneSelectPagerIndicator = 2131558978;
			
			// aapt resource value: 0x7f0d0243
			public const int SeekbarChronoTemp = 2131558979;
			
			// aapt resource value: 0x7f0d0244
			public const int TagUserId = 2131558980;
			
			// aapt resource value: 0x7f0d0245
			public const int TblSettings = 2131558981;
			
			// aapt resource value: 0x7f0d0246
			public const int Text1 = 2131558982;
			
			// aapt resource value: 0x7f0d0247
			public const int TextTempSeekbarValue = 2131558983;
			
			// aapt resource value: 0x7f0d0248
			public const int TitleText = 2131558984;
			
			// aapt resource value: 0x7f0d0249
			public const int UserPager = 2131558985;
			
			// aapt resource value: 0x7f0d024a
			public const int action_apply = 2131558986;
			
			// aapt resource value: 0x7f0d024b
			public const int action_check = 2131558987;
			
			// aapt resource value: 0x7f0d024c
			public const int action_delete = 2131558988;
			
			// aapt resource value: 0x7f0d024d
			public const int action_edit = 2131558989;
			
			// aapt resource value: 0x7f0d024e
			public const int action_global_cooling = 2131558990;
			
			// aapt resource value: 0x7f0d024f
			public const int addAccessByMail = 2131558991;
			
			// aapt resource value: 0x7f0d0250
			public const int addRemoveEditText = 2131558992;
			
			// aapt resource value: 0x7f0d0251
			public const int backButton = 2131558993;
			
			// aapt resource value: 0x7f0d0252
			public const int bottomTemperature = 2131558994;
			
			// aapt resource value: 0x7f0d0253
			public const int btnCamera = 2131558995;
			
			// aapt resource value: 0x7f0d0254
			public const int btnCropImage = 2131558996;
			
			// aapt resource value: 0x7f0d0255
			public const int btnGallery = 2131558997;
			
			// aapt resource value: 0x7f0d0256
			public const int btnUseUploaded = 2131558998;
			
			// aapt resource value: 0x7f0d0257
			public const int bullet = 2131558999;
			
			// aapt resource value: 0x7f0d0258
			public const int button3 = 2131559000;
			
			// aapt resource value: 0x7f0d0259
			public const int button4 = 2131559001;
			
			// aapt resource value: 0x7f0d025a
			public const int buttonCancel = 2131559002;
			
			// aapt resource value: 0x7f0d025b
			public const int buttonOk = 2131559003;
			
			// aapt resource value: 0x7f0d025c
			public const int buttonPw = 2131559004;
			
			// aapt resource value: 0x7f0d025d
			public const int cb_assign_permanently = 2131559005;
			
			// aapt resource value: 0x7f0d025e
			public const int changerooms_button = 2131559006;
			
			// aapt resource value: 0x7f0d025f
			public const int checkBoxLayout = 2131559007;
			
			// aapt resource value: 0x7f0d0260
			public const int checkbox = 2131559008;
			
			// aapt resource value: 0x7f0d0261
			public const int checkedTextView = 2131559009;
			
			// aapt resource value: 0x7f0d0262
			public const int closedialogbutton = 2131559010;
			
			// aapt resource value: 0x7f0d0263
			public const int confirmPwTextFieldDialog = 2131559011;
			
			// aapt resource value: 0x7f0d0264
			public const int confirmationTextView = 2131559012;
			
			// aapt resource value: 0x7f0d0265
			public const int confirmpass = 2131559013;
			
			// aapt resource value: 0x7f0d0266
			public const int connectionfailed_btn_ok = 2131559014;
			
			// aapt resource value: 0x7f0d0267
			public const int connectionfailed_txt_text = 2131559015;
			
			// aapt resource value: 0x7f0d0268
			public const int container = 2131559016;
			
			// aapt resource value: 0x7f0d0269
			public const int content_relative_layout = 2131559017;
			
			// aapt resource value: 0x7f0d026a
			public const int cooling_btn = 2131559018;
			
			// aapt resource value: 0x7f0d026b
			public const int copyButton = 2131559019;
			
			// aapt resource value: 0x7f0d026c
			public const int daldavodialogbutton = 2131559020;
			
			// aapt resource value: 0x7f0d026d
			public const int dcGridView = 2131559021;
			
			// aapt resource value: 0x7f0d026e
			public const int dcTitle = 2131559022;
			
			// aapt resource value: 0x7f0d026f
			public const int delete = 2131559023;
			
			// aapt resource value: 0x7f0d0270
			public const int deleteImage = 2131559024;
			
			// aapt resource value: 0x7f0d0271
			public const int demoSysMsg = 2131559025;
			
			// aapt resource value: 0x7f0d0272
			public const int device_info2 = 2131559026;
			
			// aapt resource value: 0x7f0d0273
			public const int device_info4 = 2131559027;
			
			// aapt resource value: 0x7f0d0274
			public const int device_info6 = 2131559028;
			
			// aapt resource value: 0x7f0d0275
			public const int dialogHeader = 2131559029;
			
			// aapt resource value: 0x7f0d0276
			public const int dialogText = 2131559030;
			
			// aapt resource value: 0x7f0d0277
			public const int dialog_ImageIcon = 2131559031;
			
			// aapt resource value: 0x7f0d0278
			public const int dialog_box_content = 2131559032;
			
			// aapt resource value: 0x7f0d0279
			public const int dialog_message = 2131559033;
			
			// aapt resource value: 0x7f0d027a
			public const int dialog_roombutton = 2131559034;
			
			// aapt resource value: 0x7f0d027b
			public const int dialog_stopbutton = 2131559035;
			
			// aapt resource value: 0x7f0d027c
			public const int drag_handle = 2131559036;
			
			// aapt resource value: 0x7f0d027d
			public const int duration = 2131559037;
			
			// aapt resource value: 0x7f0d027e
			public const int duration_layout = 2131559038;
			
			// aapt resource value: 0x7f0d027f
			public const int editImage = 2131559039;
			
			// aapt resource value: 0x7f0d0280
			public const int editUserChangePasswordButton = 2131559040;
			
			// aapt resource value: 0x7f0d0281
			public const int editUserEmailEditText = 2131559041;
			
			// aapt resource value: 0x7f0d0282
			public const int editUserFirstNameEditText = 2131559042;
			
			// aapt resource value: 0x7f0d0283
			public const int editUserLastNameEditText = 2131559043;
			
			// aapt resource value: 0x7f0d0284
			public const int editUserPasswordEditText = 2131559044;
			
			// aapt resource value: 0x7f0d0285
			public const int editUserProfileImage = 2131559045;
			
			// aapt resource value: 0x7f0d0286
			public const int editUserRepeatPasswordEditText = 2131559046;
			
			// aapt resource value: 0x7f0d0287
			public const int editUserRoleSpinner = 2131559047;
			
			// aapt resource value: 0x7f0d0288
			public const int editUserSalutationSpinner = 2131559048;
			
			// aapt resource value: 0x7f0d0289
			public const int editUserSelectRoomsButton = 2131559049;
			
			// aapt resource value: 0x7f0d028a
			public const int edittools = 2131559050;
			
			// aapt resource value: 0x7f0d028b
			public const int edituser_cancel_button = 2131559051;
			
			// aapt resource value: 0x7f0d028c
			public const int edituser_changepassword_button = 2131559052;
			
			// aapt resource value: 0x7f0d028d
			public const int edituser_delete_button = 2131559053;
			
			// aapt resource value: 0x7f0d028e
			public const int edituser_email = 2131559054;
			
			// aapt resource value: 0x7f0d028f
			public const int edituser_firstname = 2131559055;
			
			// aapt resource value: 0x7f0d0290
			public const int edituser_global_viewing_message = 2131559056;
			
			// aapt resource value: 0x7f0d0291
			public const int edituser_header = 2131559057;
			
			// aapt resource value: 0x7f0d0292
			public const int edituser_icon = 2131559058;
			
			// aapt resource value: 0x7f0d0293
			public const int edituser_lastname = 2131559059;
			
			// aapt resource value: 0x7f0d0294
			public const int edituser_password = 2131559060;
			
			// aapt resource value: 0x7f0d0295
			public const int edituser_role_spinner = 2131559061;
			
			// aapt resource value: 0x7f0d0296
			public const int edituser_roompager = 2131559062;
			
			// aapt resource value: 0x7f0d0297
			public const int edituser_roompager_circles = 2131559063;
			
			// aapt resource value: 0x7f0d0298
			public const int edituser_salutation_spinner = 2131559064;
			
			// aapt resource value: 0x7f0d0299
			public const int edituser_save_button = 2131559065;
			
			// aapt resource value: 0x7f0d029a
			public const int error_message = 2131559066;
			
			// aapt resource value: 0x7f0d029b
			public const int error_ok_button = 2131559067;
			
			// aapt resource value: 0x7f0d029c
			public const int footer_button_container = 2131559068;
			
			// aapt resource value: 0x7f0d029d
			public const int fotoeinstellenView1 = 2131559069;
			
			// aapt resource value: 0x7f0d029e
			public const int genericButton1 = 2131559070;
			
			// aapt resource value: 0x7f0d029f
			public const int genericButton2 = 2131559071;
			
			// aapt resource value: 0x7f0d02a0
			public const int genericText = 2131559072;
			
			// aapt resource value: 0x7f0d02a1
			public const int globalCoolingCheckbox = 2131559073;
			
			// aapt resource value: 0x7f0d02a2
			public const int gotPassword = 2131559074;
			
			// aapt resource value: 0x7f0d02a3
			public const int gridview = 2131559075;
			
			// aapt resource value: 0x7f0d02a4
			public const int grouplayout_icon = 2131559076;
			
			// aapt resource value: 0x7f0d02a5
			public const int grouptitle = 2131559077;
			
			// aapt resource value: 0x7f0d02a6
			public const int headerImg = 2131559078;
			
			// aapt resource value: 0x7f0d02a7
			public const int headerWeatherTemp = 2131559079;
			
			// aapt resource value: 0x7f0d02a8
			public const int help_image_view = 2131559080;
			
			// aapt resource value: 0x7f0d02a9
			public const int iBoxErrorTextView = 2131559081;
			
			// aapt resource value: 0x7f0d02aa
			public const int id_notification = 2131559082;
			
			// aapt resource value: 0x7f0d02ab
			public const int imageViewArrow = 2131559083;
			
			// aapt resource value: 0x7f0d02ac
			public const int imageViewUser = 2131559084;
			
			// aapt resource value: 0x7f0d02ad
			public const int imageViewUserPassword = 2131559085;
			
			// aapt resource value: 0x7f0d02ae
			public const int imageViewUserPassword2 = 2131559086;
			
			// aapt resource value: 0x7f0d02af
			public const int indicator = 2131559087;
			
			// aapt resource value: 0x7f0d02b0
			public const int itemText = 2131559088;
			
			// aapt resource value: 0x7f0d02b1
			public const int itemlist1 = 2131559089;
			
			// aapt resource value: 0x7f0d02b2
			public const int itemtext = 2131559090;
			
			// aapt resource value: 0x7f0d02b3
			public const int ivQrCode = 2131559091;
			
			// aapt resource value: 0x7f0d02b4
			public const int lblImageButton = 2131559092;
			
			// aapt resource value: 0x7f0d02b5
			public const int linearLayout = 2131559093;
			
			// aapt resource value: 0x7f0d02b6
			public const int linearlayout = 2131559094;
			
			// aapt resource value: 0x7f0d02b7
			public const int list = 2131559095;
			
			// aapt resource value: 0x7f0d02b8
			public const int list_item_help_text = 2131559096;
			
			// aapt resource value: 0x7f0d02b9
			public const int listpager = 2131559097;
			
			// aapt resource value: 0x7f0d02ba
			public const int listsysteminformation = 2131559098;
			
			// aapt resource value: 0x7f0d02bb
			public const int liveview_viewpager = 2131559099;
			
			// aapt resource value: 0x7f0d02bc
			public const int loadingSpinner = 2131559100;
			
			// aapt resource value: 0x7f0d02bd
			public const int main_data_container = 2131559101;
			
			// aapt resource value: 0x7f0d02be
			public const int menu_apply = 2131559102;
			
			// aapt resource value: 0x7f0d02bf
			public const int menu_itemAddRoomgroup = 2131559103;
			
			// aapt resource value: 0x7f0d02c0
			public const int messageTxt = 2131559104;
			
			// aapt resource value: 0x7f0d02c1
			public const int mypager = 2131559105;
			
			// aapt resource value: 0x7f0d02c2
			public const int newpass = 2131559106;
			
			// aapt resource value: 0x7f0d02c3
			public const int nobutton = 2131559107;
			
			// aapt resource value: 0x7f0d02c4
			public const int okButton = 2131559108;
			
			// aapt resource value: 0x7f0d02c5
			public const int ok_button4 = 2131559109;
			
			// aapt resource value: 0x7f0d02c6
			public const int oldpass = 2131559110;
			
			// aapt resource value: 0x7f0d02c7
			public const int oldpass_layout = 2131559111;
			
			// aapt resource value: 0x7f0d02c8
			public const int pager = 2131559112;
			
			// aapt resource value: 0x7f0d02c9
			public const int pager_label_image_button_right = 2131559113;
			
			// aapt resource value: 0x7f0d02ca
			public const int pagerindicator = 2131559114;
			
			// aapt resource value: 0x7f0d02cb
			public const int phoneTutorialButtonOk = 2131559115;
			
			// aapt resource value: 0x7f0d02cc
			public const int phoneTutorialIndicator = 2131559116;
			
			// aapt resource value: 0x7f0d02cd
			public const int phoneTutorialViewpager = 2131559117;
			
			// aapt resource value: 0x7f0d02ce
			public const int preset_boost = 2131559118;
			
			// aapt resource value: 0x7f0d02cf
			public const int preset_energy_mode = 2131559119;
			
			// aapt resource value: 0x7f0d02d0
			public const int preset_leave = 2131559120;
			
			// aapt resource value: 0x7f0d02d1
			public const int preset_party = 2131559121;
			
			// aapt resource value: 0x7f0d02d2
			public const int preset_shower = 2131559122;
			
			// aapt resource value: 0x7f0d02d3
			public const int preset_standby = 2131559123;
			
			// aapt resource value: 0x7f0d02d4
			public const int qrcode = 2131559124;
			
			// aapt resource value: 0x7f0d02d5
			public const int roomName = 2131559125;
			
			// aapt resource value: 0x7f0d02d6
			public const int roomPager = 2131559126;
			
			// aapt resource value: 0x7f0d02d7
			public const int roomRowDraghandle = 2131559127;
			
			// aapt resource value: 0x7f0d02d8
			public const int roomState = 2131559128;
			
			// aapt resource value: 0x7f0d02d9
			public const int room_name = 2131559129;
			
			// aapt resource value: 0x7f0d02da
			public const int roomsetpoint = 2131559130;
			
			// aapt resource value: 0x7f0d02db
			public const int roomstatus = 2131559131;
			
			// aapt resource value: 0x7f0d02dc
			public const int roomtemptext = 2131559132;
			
			// aapt resource value: 0x7f0d02dd
			public const int saveScenePermanentCheckBox = 2131559133;
			
			// aapt resource value: 0x7f0d02de
			public const int savedialogbutton = 2131559134;
			
			// aapt resource value: 0x7f0d02df
			public const int scene_list = 2131559135;
			
			// aapt resource value: 0x7f0d02e0
			public const int scenes_holder = 2131559136;
			
			// aapt resource value: 0x7f0d02e1
			public const int scheduleFridayCheck = 2131559137;
			
			// aapt resource value: 0x7f0d02e2
			public const int scheduleLayout = 2131559138;
			
			// aapt resource value: 0x7f0d02e3
			public const int scheduleMondayCheck = 2131559139;
			
			// aapt resource value: 0x7f0d02e4
			public const int scheduleSaturdayCheck = 2131559140;
			
			// aapt resource value: 0x7f0d02e5
			public const int scheduleSundayCheck = 2131559141;
			
			// aapt resource value: 0x7f0d02e6
			public const int scheduleSurfaceView = 2131559142;
			
			// aapt resource value: 0x7f0d02e7
			public const int scheduleTemperatureBottomLayout = 2131559143;
			
			// aapt resource value: 0x7f0d02e8
			public const int scheduleTemperatureLayout = 2131559144;
			
			// aapt resource value: 0x7f0d02e9
			public const int scheduleTemperatureLowLayout = 2131559145;
			
			// aapt resource value: 0x7f0d02ea
			public const int scheduleTemperatureLowTextView = 2131559146;
			
			// aapt resource value: 0x7f0d02eb
			public const int scheduleTemperatureNightTextView = 2131559147;
			
			// aapt resource value: 0x7f0d02ec
			public const int scheduleTemperatureTextView = 2131559148;
			
			// aapt resource value: 0x7f0d02ed
			public const int scheduleThursdayCheck = 2131559149;
			
			// aapt resource value: 0x7f0d02ee
			public const int scheduleTitle = 2131559150;
			
			// aapt resource value: 0x7f0d02ef
			public const int scheduleTuesdayCheck = 2131559151;
			
			// aapt resource value: 0x7f0d02f0
			public const int scheduleWednesdayCheck = 2131559152;
			
			// aapt resource value: 0x7f0d02f1
			public const int schedule_back = 2131559153;
			
			// aapt resource value: 0x7f0d02f2
			public const int schedule_option_header = 2131559154;
			
			// aapt resource value: 0x7f0d02f3
			public const int schedule_room_copy = 2131559155;
			
			// aapt resource value: 0x7f0d02f4
			public const int schedule_save = 2131559156;
			
			// aapt resource value: 0x7f0d02f5
			public const int schedulecopyCirclePageIndicator = 2131559157;
			
			// aapt resource value: 0x7f0d02f6
			public const int schedulecopyProgressBar = 2131559158;
			
			// aapt resource value: 0x7f0d02f7
			public const int schedulecopyRoomsPager = 2131559159;
			
			// aapt resource value: 0x7f0d02f8
			public const int seekBar = 2131559160;
			
			// aapt resource value: 0x7f0d02f9
			public const int selfArrow = 2131559161;
			
			// aapt resource value: 0x7f0d02fa
			public const int sortDialogCreateRoomGroup = 2131559162;
			
			// aapt resource value: 0x7f0d02fb
			public const int sortDialogDeleteRoomGroupText = 2131559163;
			
			// aapt resource value: 0x7f0d02fc
			public const int sortDialogGroupsScroller = 2131559164;
			
			// aapt resource value: 0x7f0d02fd
			public const int sortDialogRoomScroller = 2131559165;
			
			// aapt resource value: 0x7f0d02fe
			public const int sortDialogTabHost = 2131559166;
			
			// aapt resource value: 0x7f0d02ff
			public const int status_parent = 2131559167;
			
			// aapt resource value: 0x7f0d0300
			public const int surfaceview = 2131559168;
			
			// aapt resource value: 0x7f0d0301
			public const int switching_temperature = 2131559169;
			
			// aapt resource value: 0x7f0d0302
			public const int switching_temperature_comfort_lo = 2131559170;
			
			// aapt resource value: 0x7f0d0303
			public const int switching_temperature_stepback = 2131559171;
			
			// aapt resource value: 0x7f0d0304
			public const int systemWebView = 2131559172;
			
			// aapt resource value: 0x7f0d0305
			public const int systemWebViewContainer = 2131559173;
			
			// aapt resource value: 0x7f0d0306
			public const int systeminformation_itemheader = 2131559174;
			
			// aapt resource value: 0x7f0d0307
			public const int systeminformation_itemtitle = 2131559175;
			
			// aapt resource value: 0x7f0d0308
			public const int systeminformation_itemvalue = 2131559176;
			
			// aapt resource value: 0x7f0d0309
			public const int tablerow_assign_permanently = 2131559177;
			
			// aapt resource value: 0x7f0d030a
			public const int temperature_view = 2131559178;
			
			// aapt resource value: 0x7f0d030b
			public const int textViewUserName = 2131559179;
			
			// aapt resource value: 0x7f0d030c
			public const int textViewUserRole = 2131559180;
			
			// aapt resource value: 0x7f0d030d
			public const int textview = 2131559181;
			
			// aapt resource value: 0x7f0d030e
			public const int userMailView = 2131559182;
			
			// aapt resource value: 0x7f0d030f
			public const int userNameView = 2131559183;
			
			// aapt resource value: 0x7f0d0310
			public const int userPhotoView = 2131559184;
			
			// aapt resource value: 0x7f0d0311
			public const int userStatusView = 2131559185;
			
			// aapt resource value: 0x7f0d0312
			public const int wheel = 2131559186;
			
			// aapt resource value: 0x7f0d0313
			public const int wheel_view = 2131559187;
			
			// aapt resource value: 0x7f0d0314
			public const int windowPosition = 2131559188;
			
			// aapt resource value: 0x7f0d0315
			public const int withEmail = 2131559189;
			
			// aapt resource value: 0x7f0d0316
			public const int xpertview_img_demomovie = 2131559190;
			
			// aapt resource value: 0x7f0d0317
			public const int xpertview_txt_demomovie = 2131559191;
			
			// aapt resource value: 0x7f0d0318
			public const int xpertview_webview_customview = 2131559192;
			
			// aapt resource value: 0x7f0d0319
			public const int yesbutton = 2131559193;
			
			// aapt resource value: 0x7f0d031a
			public const int users = 2131559194;
			
			// aapt resource value: 0x7f0d031b
			public const int liveView = 2131559195;
			
			// aapt resource value: 0x7f0d031c
			public const int systemPage = 2131559196;
			
			// aapt resource value: 0x7f0d031d
			public const int gateway = 2131559197;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			
			// aapt resource value: 0x7f080001
			public const int cancel_button_image_alpha = 2131230721;
			
			// aapt resource value: 0x7f080018
			public const int default_circle_indicator_orientation = 2131230744;
			
			// aapt resource value: 0x7f08000a
			public const int default_crop_height = 2131230730;
			
			// aapt resource value: 0x7f080009
			public const int default_crop_width = 2131230729;
			
			// aapt resource value: 0x7f080008
			public const int default_pre_crop_height = 2131230728;
			
			// aapt resource value: 0x7f080007
			public const int default_pre_crop_width = 2131230727;
			
			// aapt resource value: 0x7f080019
			public const int default_title_indicator_footer_indicator_style = 2131230745;
			
			// aapt resource value: 0x7f080017
			public const int editTextViewMaxLength = 2131230743;
			
			// aapt resource value: 0x7f080000
			public const int google_play_services_version = 2131230720;
			
			// aapt resource value: 0x7f080010
			public const int header_image_crop_height = 2131230736;
			
			// aapt resource value: 0x7f08000f
			public const int header_image_crop_width = 2131230735;
			
			// aapt resource value: 0x7f080006
			public const int image_icon_display_height_landscape = 2131230726;
			
			// aapt resource value: 0x7f080004
			public const int image_icon_display_height_portrait = 2131230724;
			
			// aapt resource value: 0x7f080005
			public const int image_icon_display_width_landscape = 2131230725;
			
			// aapt resource value: 0x7f080003
			public const int image_icon_display_width_portrait = 2131230723;
			
			// aapt resource value: 0x7f08000c
			public const int profile_image_crop_height = 2131230732;
			
			// aapt resource value: 0x7f08000b
			public const int profile_image_crop_width = 2131230731;
			
			// aapt resource value: 0x7f08000e
			public const int room_image_crop_height = 2131230734;
			
			// aapt resource value: 0x7f08000d
			public const int room_image_crop_width = 2131230733;
			
			// aapt resource value: 0x7f080015
			public const int schedule_copy_height = 2131230741;
			
			// aapt resource value: 0x7f080012
			public const int schedule_duplicate_size = 2131230738;
			
			// aapt resource value: 0x7f080011
			public const int schedule_height = 2131230737;
			
			// aapt resource value: 0x7f080013
			public const int schedule_numbers_height = 2131230739;
			
			// aapt resource value: 0x7f080016
			public const int schedule_overlay_font_size = 2131230742;
			
			// aapt resource value: 0x7f080014
			public const int schedule_week_height = 2131230740;
			
			// aapt resource value: 0x7f080002
			public const int status_bar_notification_info_maxnum = 2131230722;
			
			// aapt resource value: 0x7f08001a
			public const int icon_height_land = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public const int icon_height_port = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public const int icon_width_land = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public const int icon_width_port = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public const int defaultUserImage_desiredHeightPx = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public const int defaultUserImage_desiredWidthPx = 2131230751;
			
			// aapt resource value: 0x7f080020
			public const int image_cache_height = 2131230752;
			
			// aapt resource value: 0x7f080021
			public const int image_cache_width = 2131230753;
			
			// aapt resource value: 0x7f080022
			public const int scheduleDuplicateSizePhone = 2131230754;
			
			// aapt resource value: 0x7f080023
			public const int scheduleHeightPhone = 2131230755;
			
			// aapt resource value: 0x7f080024
			public const int scheduleNumberHeightPhone = 2131230756;
			
			// aapt resource value: 0x7f080025
			public const int scheduleOverlayFontSize = 2131230757;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int aboutDialog = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int BrowserView = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int Confirmationdialog = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int CropLayout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int DailyTouchBase = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int DailyTouchButtonViewClassic = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int DailyTouchButtonViewTable = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int DailyTouchPhone = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int DailyTouchPresetsPhone = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int DailyTouchRoomPhone = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int DailyTouchSceneEdit = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int DailyTouchView = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int DiscoveryListTabletView = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int DragDropListview = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int DragItem = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int DragListGroupItem = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int DragListRoomItem = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int EditCoolingDialog = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int EnumSpinnerRow = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int Errordialog = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int GeneralDialog = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int GroupDeleteDialog = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int GroupDialog = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int HeaderImageView = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int daldavo_tab_indicator_holo = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int DaldavoDialogLayout = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int HelpView = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int HelpViewRow = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int IboxItem = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int IboxItemBadged = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int IboxItemContainer = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int IboxItemGridPage = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int IboxItemListPage = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int iboxlistitem = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int IboxRoomItem = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int ImageSelector = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int ImageTextItem = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int InvitationLayout = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int InviteEmailDialog = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int IPIboxModalView = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int loading = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int loadingimage = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int loadingprogress = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int LoginIboxModalView = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int MenuView = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int NamedImageItem = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int notification_action = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int notification_action_tombstone = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int notification_media_action = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int notification_media_cancel_action = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int notification_template_big_media = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int notification_template_big_media_custom = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int notification_template_big_media_narrow = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int notification_template_big_media_narrow_custom = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int notification_template_custom_big = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int notification_template_icon_group = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int notification_template_lines_media = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int notification_template_media = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int notification_template_media_custom = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int notification_template_part_chronometer = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int notification_template_part_time = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int PhoneAboutDialogLayout = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int PhoneAdsLayout = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int PhoneAssignUsers = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int PhoneAssignUsersListItem = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int PhoneBackgroundImage = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int PhoneBrowserView = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int PhoneChangePassword = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int PhoneCheckableListItem = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int PhoneChooseImageLayout = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int PhoneChoosePredefinedImageLayout = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int PhoneCropImageLayout = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int PhoneDailyTouchLayout = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int PhoneDataLoggerView = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int PhoneDiscoveryLayout = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int PhoneDiscoveryListHeaderLayout = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int PhoneEditSchedule = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int PhoneGenericListHeaderView = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int PhoneIboxItemLayout = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int PhoneInviteDialogLayout = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int PhoneItemLayout = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int PhoneItemListPageLayout = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int PhoneLiveViewView = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int PhoneLoginDialogLayout = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int PhoneMainLayout = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int PhoneRoomLayout = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int PhoneRoomListItem = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int PhoneRoomsLayout = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int PhoneSceneDialogLayout = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int PhoneSceneHeaderLayout = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int PhoneSceneItemLayout = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int PhoneSceneRoomsLayout = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int PhoneScenesLayout = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public const int PhoneSelectRoomLayout = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int PhoneSmDesignLayout = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int PhoneSmDeviceItemLayout = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int PhoneSmDevicesLayout = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int PhoneSmMyProfileLayout = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int PhoneSmRoomEditItemLayout = 2130903138;
			
			// aapt resource value: 0x7f030063
			public const int PhoneSmRoomsEditFragmentLayout = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int PhoneSmRoomsEditLayout = 2130903140;
			
			// aapt resource value: 0x7f030065
			public const int PhoneSmRoomsLayout = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int PhoneSmSceneItemLayout = 2130903142;
			
			// aapt resource value: 0x7f030067
			public const int PhoneSmScenesLayout = 2130903143;
			
			// aapt resource value: 0x7f030068
			public const int PhoneSmUserEdit = 2130903144;
			
			// aapt resource value: 0x7f030069
			public const int PhoneSmUserInvite = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public const int PhoneSpecialMovesItemLayout = 2130903146;
			
			// aapt resource value: 0x7f03006b
			public const int PhoneSpecialMovesLayout = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int PhoneSpinnerItemLayout = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public const int PhoneSwitchingGlobalCoolingDialog = 2130903149;
			
			// aapt resource value: 0x7f03006e
			public const int PhoneSwitchingTemperatureDialog = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public const int PhoneSystemInfoHeaderLayout = 2130903151;
			
			// aapt resource value: 0x7f030070
			public const int PhoneSystemInfoItemLayout = 2130903152;
			
			// aapt resource value: 0x7f030071
			public const int PhoneSystemInfoLayout = 2130903153;
			
			// aapt resource value: 0x7f030072
			public const int PhoneTutorialLayout = 2130903154;
			
			// aapt resource value: 0x7f030073
			public const int PhoneWeatherLayout = 2130903155;
			
			// aapt resource value: 0x7f030074
			public const int PopupImageChoose = 2130903156;
			
			// aapt resource value: 0x7f030075
			public const int PopupPasswordChange = 2130903157;
			
			// aapt resource value: 0x7f030076
			public const int PopupSlider = 2130903158;
			
			// aapt resource value: 0x7f030077
			public const int PopupWeekdayCopy = 2130903159;
			
			// aapt resource value: 0x7f030078
			public const int QROverlay = 2130903160;
			
			// aapt resource value: 0x7f030079
			public const int RoomDraggableGridPage = 2130903161;
			
			// aapt resource value: 0x7f03007a
			public const int SceneDialog = 2130903162;
			
			// aapt resource value: 0x7f03007b
			public const int scheduleView = 2130903163;
			
			// aapt resource value: 0x7f03007c
			public const int SettingsEditAudio = 2130903164;
			
			// aapt resource value: 0x7f03007d
			public const int SettingsEditDesign = 2130903165;
			
			// aapt resource value: 0x7f03007e
			public const int SettingsEditDevice = 2130903166;
			
			// aapt resource value: 0x7f03007f
			public const int SettingsEditProfile = 2130903167;
			
			// aapt resource value: 0x7f030080
			public const int SettingsEditRoom = 2130903168;
			
			// aapt resource value: 0x7f030081
			public const int SettingsEditSchedule = 2130903169;
			
			// aapt resource value: 0x7f030082
			public const int SettingsEditUser = 2130903170;
			
			// aapt resource value: 0x7f030083
			public const int SettingsPager = 2130903171;
			
			// aapt resource value: 0x7f030084
			public const int SettingsPagerDialog = 2130903172;
			
			// aapt resource value: 0x7f030085
			public const int SettingsProfile = 2130903173;
			
			// aapt resource value: 0x7f030086
			public const int SettingsRooms = 2130903174;
			
			// aapt resource value: 0x7f030087
			public const int SettingsRow = 2130903175;
			
			// aapt resource value: 0x7f030088
			public const int SettingsRowButton = 2130903176;
			
			// aapt resource value: 0x7f030089
			public const int SettingsStart = 2130903177;
			
			// aapt resource value: 0x7f03008a
			public const int SettingsStatisticView = 2130903178;
			
			// aapt resource value: 0x7f03008b
			public const int SettingsView = 2130903179;
			
			// aapt resource value: 0x7f03008c
			public const int SettingsView_large = 2130903180;
			
			// aapt resource value: 0x7f03008d
			public const int SimpleSpinnerDropDownItem = 2130903181;
			
			// aapt resource value: 0x7f03008e
			public const int SortingTabLayout = 2130903182;
			
			// aapt resource value: 0x7f03008f
			public const int SplashscreenDialog = 2130903183;
			
			// aapt resource value: 0x7f030090
			public const int TabletAdsLayout = 2130903184;
			
			// aapt resource value: 0x7f030091
			public const int TermsOfUseLayout = 2130903185;
			
			// aapt resource value: 0x7f030092
			public const int Test = 2130903186;
			
			// aapt resource value: 0x7f030093
			public const int Toast = 2130903187;
			
			// aapt resource value: 0x7f030094
			public const int TutorialOverlay = 2130903188;
			
			// aapt resource value: 0x7f030095
			public const int WeatherStatusView = 2130903189;
			
			// aapt resource value: 0x7f030096
			public const int DefaultConfirm = 2130903190;
			
			// aapt resource value: 0x7f030097
			public const int DefaultError = 2130903191;
			
			// aapt resource value: 0x7f030098
			public const int DiscoveryListTable = 2130903192;
			
			// aapt resource value: 0x7f030099
			public const int IPIboxView = 2130903193;
			
			// aapt resource value: 0x7f03009a
			public const int IboxProperty = 2130903194;
			
			// aapt resource value: 0x7f03009b
			public const int LoginIboxView = 2130903195;
			
			// aapt resource value: 0x7f03009c
			public const int SearchIp = 2130903196;
			
			// aapt resource value: 0x7f03009d
			public const int TableMain = 2130903197;
			
			// aapt resource value: 0x7f03009e
			public const int Tutorial = 2130903198;
			
			// aapt resource value: 0x7f03009f
			public const int dialog_base = 2130903199;
			
			// aapt resource value: 0x7f0300a0
			public const int smibox_row_layout = 2130903200;
			
			// aapt resource value: 0x7f0300a1
			public const int advertisingPhone = 2130903201;
			
			// aapt resource value: 0x7f0300a2
			public const int advertisingTablet = 2130903202;
			
			// aapt resource value: 0x7f0300a3
			public const int AudioSettings = 2130903203;
			
			// aapt resource value: 0x7f0300a4
			public const int BasicMessageDialog = 2130903204;
			
			// aapt resource value: 0x7f0300a5
			public const int ChoosePredefinedImageActivity = 2130903205;
			
			// aapt resource value: 0x7f0300a6
			public const int ConfirmDialogLayout = 2130903206;
			
			// aapt resource value: 0x7f0300a7
			public const int ConnectionFailedView = 2130903207;
			
			// aapt resource value: 0x7f0300a8
			public const int CropImageDialog = 2130903208;
			
			// aapt resource value: 0x7f0300a9
			public const int CustomPopup = 2130903209;
			
			// aapt resource value: 0x7f0300aa
			public const int DailyTouch = 2130903210;
			
			// aapt resource value: 0x7f0300ab
			public const int DemoChooser = 2130903211;
			
			// aapt resource value: 0x7f0300ac
			public const int Design = 2130903212;
			
			// aapt resource value: 0x7f0300ad
			public const int Designpicker = 2130903213;
			
			// aapt resource value: 0x7f0300ae
			public const int DeviceListItem = 2130903214;
			
			// aapt resource value: 0x7f0300af
			public const int EditDeviceDialog = 2130903215;
			
			// aapt resource value: 0x7f0300b0
			public const int EditPasswordDialog = 2130903216;
			
			// aapt resource value: 0x7f0300b1
			public const int EditScene = 2130903217;
			
			// aapt resource value: 0x7f0300b2
			public const int EditScheduleDialogLayout = 2130903218;
			
			// aapt resource value: 0x7f0300b3
			public const int ErrorIboxDialog = 2130903219;
			
			// aapt resource value: 0x7f0300b4
			public const int FirstViewAssistant = 2130903220;
			
			// aapt resource value: 0x7f0300b5
			public const int GenericImageActivity = 2130903221;
			
			// aapt resource value: 0x7f0300b6
			public const int GridUser = 2130903222;
			
			// aapt resource value: 0x7f0300b7
			public const int GroupTitle = 2130903223;
			
			// aapt resource value: 0x7f0300b8
			public const int Grouplist = 2130903224;
			
			// aapt resource value: 0x7f0300b9
			public const int HotelsListViewItem = 2130903225;
			
			// aapt resource value: 0x7f0300ba
			public const int IXGroupListDetailHeaderRow = 2130903226;
			
			// aapt resource value: 0x7f0300bb
			public const int IXGroupListDetailRow = 2130903227;
			
			// aapt resource value: 0x7f0300bc
			public const int ImageChooseDialog = 2130903228;
			
			// aapt resource value: 0x7f0300bd
			public const int ImageCrop = 2130903229;
			
			// aapt resource value: 0x7f0300be
			public const int InviteUserEmailLayout = 2130903230;
			
			// aapt resource value: 0x7f0300bf
			public const int ItemContainer = 2130903231;
			
			// aapt resource value: 0x7f0300c0
			public const int ListDlgSelectableCheckItem = 2130903232;
			
			// aapt resource value: 0x7f0300c1
			public const int ListUser = 2130903233;
			
			// aapt resource value: 0x7f0300c2
			public const int LiveView = 2130903234;
			
			// aapt resource value: 0x7f0300c3
			public const int LytImageButton = 2130903235;
			
			// aapt resource value: 0x7f0300c4
			public const int LytNavigationDirectView = 2130903236;
			
			// aapt resource value: 0x7f0300c5
			public const int LytNavigationPorductivect = 2130903237;
			
			// aapt resource value: 0x7f0300c6
			public const int LytNavigationView = 2130903238;
			
			// aapt resource value: 0x7f0300c7
			public const int LytPagerItemGroup = 2130903239;
			
			// aapt resource value: 0x7f0300c8
			public const int LytRoomPageItem = 2130903240;
			
			// aapt resource value: 0x7f0300c9
			public const int LytSchedule = 2130903241;
			
			// aapt resource value: 0x7f0300ca
			public const int LytTableRow = 2130903242;
			
			// aapt resource value: 0x7f0300cb
			public const int MainFrame = 2130903243;
			
			// aapt resource value: 0x7f0300cc
			public const int MainOverlayNotification = 2130903244;
			
			// aapt resource value: 0x7f0300cd
			public const int MessageView = 2130903245;
			
			// aapt resource value: 0x7f0300ce
			public const int PhoneGlobalCoolingDialog = 2130903246;
			
			// aapt resource value: 0x7f0300cf
			public const int PhoneLiveViewWebview = 2130903247;
			
			// aapt resource value: 0x7f0300d0
			public const int PhoneProgramCustomNum = 2130903248;
			
			// aapt resource value: 0x7f0300d1
			public const int PhoneSmUserInviteActivity = 2130903249;
			
			// aapt resource value: 0x7f0300d2
			public const int PhoneTutorialActivity = 2130903250;
			
			// aapt resource value: 0x7f0300d3
			public const int Problem = 2130903251;
			
			// aapt resource value: 0x7f0300d4
			public const int ProfileView = 2130903252;
			
			// aapt resource value: 0x7f0300d5
			public const int RoomEdit = 2130903253;
			
			// aapt resource value: 0x7f0300d6
			public const int RoomGroupEdit = 2130903254;
			
			// aapt resource value: 0x7f0300d7
			public const int ScheduleCopyDialogLayout = 2130903255;
			
			// aapt resource value: 0x7f0300d8
			public const int ScheduleRoomCopyDialogLayout = 2130903256;
			
			// aapt resource value: 0x7f0300d9
			public const int SimpleSpinnerItem = 2130903257;
			
			// aapt resource value: 0x7f0300da
			public const int SliderLayout = 2130903258;
			
			// aapt resource value: 0x7f0300db
			public const int StandardView = 2130903259;
			
			// aapt resource value: 0x7f0300dc
			public const int UserInviteDialogLayout = 2130903260;
			
			// aapt resource value: 0x7f0300dd
			public const int UserList = 2130903261;
			
			// aapt resource value: 0x7f0300de
			public const int UsersPage = 2130903262;
			
			// aapt resource value: 0x7f0300df
			public const int UsersView = 2130903263;
			
			// aapt resource value: 0x7f0300e0
			public const int View_Devices = 2130903264;
			
			// aapt resource value: 0x7f0300e1
			public const int Webview = 2130903265;
			
			// aapt resource value: 0x7f0300e2
			public const int XpertView = 2130903266;
			
			// aapt resource value: 0x7f0300e3
			public const int activity_choose_image_phone = 2130903267;
			
			// aapt resource value: 0x7f0300e4
			public const int activity_uniroomsselect_phone = 2130903268;
			
			// aapt resource value: 0x7f0300e5
			public const int adapter_group = 2130903269;
			
			// aapt resource value: 0x7f0300e6
			public const int adapter_room = 2130903270;
			
			// aapt resource value: 0x7f0300e7
			public const int change_passwd = 2130903271;
			
			// aapt resource value: 0x7f0300e8
			public const int checkablefield = 2130903272;
			
			// aapt resource value: 0x7f0300e9
			public const int cooling_main = 2130903273;
			
			// aapt resource value: 0x7f0300ea
			public const int dashboard_header = 2130903274;
			
			// aapt resource value: 0x7f0300eb
			public const int dialog_addremove = 2130903275;
			
			// aapt resource value: 0x7f0300ec
			public const int dialog_deleteroomgroup = 2130903276;
			
			// aapt resource value: 0x7f0300ed
			public const int editprofile = 2130903277;
			
			// aapt resource value: 0x7f0300ee
			public const int edituser = 2130903278;
			
			// aapt resource value: 0x7f0300ef
			public const int edituser_roompager_header = 2130903279;
			
			// aapt resource value: 0x7f0300f0
			public const int edituser_roompager_main = 2130903280;
			
			// aapt resource value: 0x7f0300f1
			public const int error = 2130903281;
			
			// aapt resource value: 0x7f0300f2
			public const int fragment_dailytouch_phone = 2130903282;
			
			// aapt resource value: 0x7f0300f3
			public const int fragment_roomslist_phone = 2130903283;
			
			// aapt resource value: 0x7f0300f4
			public const int fragment_scene_phone = 2130903284;
			
			// aapt resource value: 0x7f0300f5
			public const int fragment_scenes = 2130903285;
			
			// aapt resource value: 0x7f0300f6
			public const int gridview_cell = 2130903286;
			
			// aapt resource value: 0x7f0300f7
			public const int gridviewtitle = 2130903287;
			
			// aapt resource value: 0x7f0300f8
			public const int grouppaging = 2130903288;
			
			// aapt resource value: 0x7f0300f9
			public const int ibox_itemgroup = 2130903289;
			
			// aapt resource value: 0x7f0300fa
			public const int ibox_itemgroup_item = 2130903290;
			
			// aapt resource value: 0x7f0300fb
			public const int item = 2130903291;
			
			// aapt resource value: 0x7f0300fc
			public const int list_row_help = 2130903292;
			
			// aapt resource value: 0x7f0300fd
			public const int listrow = 2130903293;
			
			// aapt resource value: 0x7f0300fe
			public const int preset_button = 2130903294;
			
			// aapt resource value: 0x7f0300ff
			public const int properties_dailytouch = 2130903295;
			
			// aapt resource value: 0x7f030100
			public const int room_group_row = 2130903296;
			
			// aapt resource value: 0x7f030101
			public const int room_groups = 2130903297;
			
			// aapt resource value: 0x7f030102
			public const int room_item = 2130903298;
			
			// aapt resource value: 0x7f030103
			public const int roomlist_row = 2130903299;
			
			// aapt resource value: 0x7f030104
			public const int rooms_main_multiple = 2130903300;
			
			// aapt resource value: 0x7f030105
			public const int smuser_spinner_item = 2130903301;
			
			// aapt resource value: 0x7f030106
			public const int smuseredit_screen = 2130903302;
			
			// aapt resource value: 0x7f030107
			public const int sortdialog = 2130903303;
			
			// aapt resource value: 0x7f030108
			public const int switching_settings = 2130903304;
			
			// aapt resource value: 0x7f030109
			public const int systeminfodialog = 2130903305;
			
			// aapt resource value: 0x7f03010a
			public const int systeminfodialog_headeritem = 2130903306;
			
			// aapt resource value: 0x7f03010b
			public const int systeminfodialog_item = 2130903307;
			
			// aapt resource value: 0x7f03010c
			public const int wlan_security_spinner = 2130903308;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Menu
		{
			
			// aapt resource value: 0x7f0e0000
			public const int ActionBarLayout = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int PhoneActionBarMenu = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int PhoneApplyActionBarMenu = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int PhoneBrowserActionBarMenu = 2131623939;
			
			// aapt resource value: 0x7f0e0004
			public const int PhoneInviteActionBarMenu = 2131623940;
			
			// aapt resource value: 0x7f0e0005
			public const int PhoneMainActionBarMenu = 2131623941;
			
			// aapt resource value: 0x7f0e0006
			public const int PhoneNewActionBarMenu = 2131623942;
			
			// aapt resource value: 0x7f0e0007
			public const int PhoneSmMyProfileActionBarMenu = 2131623943;
			
			// aapt resource value: 0x7f0e0008
			public const int PhoneSmRoomsActionBarMenu = 2131623944;
			
			// aapt resource value: 0x7f0e0009
			public const int PhoneSmRoomsEditMenu = 2131623945;
			
			// aapt resource value: 0x7f0e000a
			public const int PhoneSmSaveActionBarMenu = 2131623946;
			
			// aapt resource value: 0x7f0e000b
			public const int PhoneSpecialMovesActionBarMenu = 2131623947;
			
			// aapt resource value: 0x7f0e000c
			public const int PhoneUserEditActionBarMenu = 2131623948;
			
			// aapt resource value: 0x7f0e000d
			public const int actionbar_arrowback_and_save = 2131623949;
			
			// aapt resource value: 0x7f0e000e
			public const int actionbar_arrowback_and_save_delete = 2131623950;
			
			// aapt resource value: 0x7f0e000f
			public const int activity_ibox_receiver = 2131623951;
			
			// aapt resource value: 0x7f0e0010
			public const int gtwmenu = 2131623952;
			
			// aapt resource value: 0x7f0e0011
			public const int menu_old_new_new_confirm = 2131623953;
			
			// aapt resource value: 0x7f0e0012
			public const int phone_getsmartmeter_edit = 2131623954;
			
			// aapt resource value: 0x7f0e0013
			public const int phone_userselect = 2131623955;
			
			// aapt resource value: 0x7f0e0014
			public const int room_list_menu = 2131623956;
			
			// aapt resource value: 0x7f0e0015
			public const int webview_actions = 2131623957;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public class Mipmap
		{
			
			// aapt resource value: 0x7f100000
			public const int ic_switching_gridbg = 2131755008;
			
			// aapt resource value: 0x7f100001
			public const int ic_switching_numbers = 2131755009;
			
			// aapt resource value: 0x7f100002
			public const int md_switching_left = 2131755010;
			
			// aapt resource value: 0x7f100003
			public const int md_switching_right = 2131755011;
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap()
			{
			}
		}
		
		public class Raw
		{
			
			// aapt resource value: 0x7f060000
			public const int click = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int Icon = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int click5 = 2131099650;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f070142
			public const int RequiredFeatureMissing = 2131165506;
			
			// aapt resource value: 0x7f0701ea
			public const int WebviewNoConnectionError = 2131165674;
			
			// aapt resource value: 0x7f0701eb
			public const int WebviewNoConnectionErrorGateway = 2131165675;
			
			// aapt resource value: 0x7f07001b
			public const int actionbar_special_moves = 2131165211;
			
			// aapt resource value: 0x7f07001c
			public const int ad_btn_label = 2131165212;
			
			// aapt resource value: 0x7f07001d
			public const int ad_link = 2131165213;
			
			// aapt resource value: 0x7f07001e
			public const int ad_link_text = 2131165214;
			
			// aapt resource value: 0x7f07001f
			public const int ad_tablet_text = 2131165215;
			
			// aapt resource value: 0x7f070020
			public const int ad_text1 = 2131165216;
			
			// aapt resource value: 0x7f070021
			public const int ad_title = 2131165217;
			
			// aapt resource value: 0x7f070022
			public const int adduser_email = 2131165218;
			
			// aapt resource value: 0x7f070023
			public const int adduser_firstname = 2131165219;
			
			// aapt resource value: 0x7f070024
			public const int adduser_lastname = 2131165220;
			
			// aapt resource value: 0x7f070025
			public const int adduser_name = 2131165221;
			
			// aapt resource value: 0x7f070026
			public const int adduser_role = 2131165222;
			
			// aapt resource value: 0x7f070027
			public const int adduser_salutation = 2131165223;
			
			// aapt resource value: 0x7f070028
			public const int advertisement_description_ipad = 2131165224;
			
			// aapt resource value: 0x7f070029
			public const int api_desiredSceneTemperatureOfRoom = 2131165225;
			
			// aapt resource value: 0x7f07002a
			public const int api_desiredTemperatureOfRoom = 2131165226;
			
			// aapt resource value: 0x7f07002b
			public const int api_loggedout = 2131165227;
			
			// aapt resource value: 0x7f07002c
			public const int api_noAnswer = 2131165228;
			
			// aapt resource value: 0x7f07002d
			public const int api_noAnswerToLogin = 2131165229;
			
			// aapt resource value: 0x7f07002e
			public const int api_noResponseToChallenge = 2131165230;
			
			// aapt resource value: 0x7f07002f
			public const int api_problemReceivingUserList = 2131165231;
			
			// aapt resource value: 0x7f070030
			public const int api_problemsettingscenerooms = 2131165232;
			
			// aapt resource value: 0x7f070031
			public const int api_sceneoff = 2131165233;
			
			// aapt resource value: 0x7f070032
			public const int api_sceneon = 2131165234;
			
			// aapt resource value: 0x7f070033
			public const int api_sceneshoweron = 2131165235;
			
			// aapt resource value: 0x7f070034
			public const int api_sceneturnon = 2131165236;
			
			// aapt resource value: 0x7f070035
			public const int api_wrongLoginData = 2131165237;
			
			// aapt resource value: 0x7f070036
			public const int apply_sceneassignment = 2131165238;
			
			// aapt resource value: 0x7f070037
			public const int apply_sceneassignment_roomgroups_title = 2131165239;
			
			// aapt resource value: 0x7f070038
			public const int apply_sceneassignment_zero_rooms_error = 2131165240;
			
			// aapt resource value: 0x7f070039
			public const int black_design = 2131165241;
			
			// aapt resource value: 0x7f07003a
			public const int box_added_via_url_message = 2131165242;
			
			// aapt resource value: 0x7f07003b
			public const int box_added_via_url_title = 2131165243;
			
			// aapt resource value: 0x7f07003c
			public const int cant_load_dashboard = 2131165244;
			
			// aapt resource value: 0x7f07003d
			public const int chooser_chooseimage = 2131165245;
			
			// aapt resource value: 0x7f070008
			public const int common_google_play_services_enable_button = 2131165192;
			
			// aapt resource value: 0x7f070009
			public const int common_google_play_services_enable_text = 2131165193;
			
			// aapt resource value: 0x7f07000a
			public const int common_google_play_services_enable_title = 2131165194;
			
			// aapt resource value: 0x7f07000b
			public const int common_google_play_services_install_button = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int common_google_play_services_install_text = 2131165196;
			
			// aapt resource value: 0x7f07000d
			public const int common_google_play_services_install_title = 2131165197;
			
			// aapt resource value: 0x7f07000e
			public const int common_google_play_services_notification_ticker = 2131165198;
			
			// aapt resource value: 0x7f070007
			public const int common_google_play_services_unknown_issue = 2131165191;
			
			// aapt resource value: 0x7f07000f
			public const int common_google_play_services_unsupported_text = 2131165199;
			
			// aapt resource value: 0x7f070010
			public const int common_google_play_services_update_button = 2131165200;
			
			// aapt resource value: 0x7f070011
			public const int common_google_play_services_update_text = 2131165201;
			
			// aapt resource value: 0x7f070012
			public const int common_google_play_services_update_title = 2131165202;
			
			// aapt resource value: 0x7f070013
			public const int common_google_play_services_updating_text = 2131165203;
			
			// aapt resource value: 0x7f070014
			public const int common_google_play_services_wear_update_text = 2131165204;
			
			// aapt resource value: 0x7f070015
			public const int common_open_on_phone = 2131165205;
			
			// aapt resource value: 0x7f070016
			public const int common_signin_button_text = 2131165206;
			
			// aapt resource value: 0x7f070017
			public const int common_signin_button_text_long = 2131165207;
			
			// aapt resource value: 0x7f07003e
			public const int connect_via_ip = 2131165246;
			
			// aapt resource value: 0x7f07003f
			public const int cooling_global = 2131165247;
			
			// aapt resource value: 0x7f070040
			public const int cooling_global_enable = 2131165248;
			
			// aapt resource value: 0x7f070041
			public const int cooling_room = 2131165249;
			
			// aapt resource value: 0x7f070042
			public const int createuser_header = 2131165250;
			
			// aapt resource value: 0x7f070043
			public const int daily_touch_main = 2131165251;
			
			// aapt resource value: 0x7f070044
			public const int daily_touch_rooms = 2131165252;
			
			// aapt resource value: 0x7f070045
			public const int daily_touch_scene_save_permanent = 2131165253;
			
			// aapt resource value: 0x7f070046
			public const int daily_touch_scene_settings_activate = 2131165254;
			
			// aapt resource value: 0x7f070047
			public const int daily_touch_scene_settings_deactivate = 2131165255;
			
			// aapt resource value: 0x7f070048
			public const int daily_touch_scene_settings_description_boost = 2131165256;
			
			// aapt resource value: 0x7f070049
			public const int daily_touch_scene_settings_description_holiday = 2131165257;
			
			// aapt resource value: 0x7f07004a
			public const int daily_touch_scene_settings_description_leave = 2131165258;
			
			// aapt resource value: 0x7f07004b
			public const int daily_touch_scene_settings_description_party = 2131165259;
			
			// aapt resource value: 0x7f07004c
			public const int daily_touch_scene_settings_description_shower = 2131165260;
			
			// aapt resource value: 0x7f07004d
			public const int daily_touch_scene_settings_description_standby = 2131165261;
			
			// aapt resource value: 0x7f07004e
			public const int daily_touch_scene_settings_refresh = 2131165262;
			
			// aapt resource value: 0x7f07004f
			public const int daily_touch_scene_settings_room_count = 2131165263;
			
			// aapt resource value: 0x7f070050
			public const int daily_touch_scene_settings_room_count_one = 2131165264;
			
			// aapt resource value: 0x7f070051
			public const int daily_touch_scene_settings_room_load = 2131165265;
			
			// aapt resource value: 0x7f070052
			public const int daily_touch_scene_settings_set_duration = 2131165266;
			
			// aapt resource value: 0x7f070053
			public const int daily_touch_scene_settings_set_starttime = 2131165267;
			
			// aapt resource value: 0x7f070054
			public const int daily_touch_scenes = 2131165268;
			
			// aapt resource value: 0x7f0701f5
			public const int datalogger_title = 2131165685;
			
			// aapt resource value: 0x7f070002
			public const int default_web_client_id = 2131165186;
			
			// aapt resource value: 0x7f070055
			public const int demo_devicedeleted_logout = 2131165269;
			
			// aapt resource value: 0x7f070056
			public const int demo_last_roomgroup = 2131165270;
			
			// aapt resource value: 0x7f070057
			public const int demogroups_basement = 2131165271;
			
			// aapt resource value: 0x7f070058
			public const int demogroups_subsystems = 2131165272;
			
			// aapt resource value: 0x7f070059
			public const int demoroom_eat = 2131165273;
			
			// aapt resource value: 0x7f07005a
			public const int demoroom_hobby = 2131165274;
			
			// aapt resource value: 0x7f07005b
			public const int demoroom_office = 2131165275;
			
			// aapt resource value: 0x7f07005c
			public const int demoroom_party = 2131165276;
			
			// aapt resource value: 0x7f07005d
			public const int demoroom_warmwater = 2131165277;
			
			// aapt resource value: 0x7f07005e
			public const int demoroomgroups_1floor = 2131165278;
			
			// aapt resource value: 0x7f07005f
			public const int demoroomgroups_groundfloor = 2131165279;
			
			// aapt resource value: 0x7f070060
			public const int demorooms_bath = 2131165280;
			
			// aapt resource value: 0x7f070061
			public const int demorooms_child1 = 2131165281;
			
			// aapt resource value: 0x7f070062
			public const int demorooms_child2 = 2131165282;
			
			// aapt resource value: 0x7f070063
			public const int demorooms_guesttoilet = 2131165283;
			
			// aapt resource value: 0x7f070064
			public const int demorooms_kitchen = 2131165284;
			
			// aapt resource value: 0x7f070065
			public const int demorooms_living = 2131165285;
			
			// aapt resource value: 0x7f070066
			public const int demorooms_sleep = 2131165286;
			
			// aapt resource value: 0x7f070067
			public const int demosm_gateway = 2131165287;
			
			// aapt resource value: 0x7f070068
			public const int demosm_system = 2131165288;
			
			// aapt resource value: 0x7f070069
			public const int dialog_add_roomgroup_title = 2131165289;
			
			// aapt resource value: 0x7f07006a
			public const int dialog_delete_roomgroup_title = 2131165290;
			
			// aapt resource value: 0x7f07006b
			public const int dialog_rename_roomgroup_hint = 2131165291;
			
			// aapt resource value: 0x7f07006c
			public const int dialog_rename_roomgroup_title = 2131165292;
			
			// aapt resource value: 0x7f07006d
			public const int edit_room_groups_title = 2131165293;
			
			// aapt resource value: 0x7f07006e
			public const int edit_rooms_title = 2131165294;
			
			// aapt resource value: 0x7f07006f
			public const int edit_user_iboxErrorMessage = 2131165295;
			
			// aapt resource value: 0x7f070070
			public const int edit_user_iboxWaitMessage = 2131165296;
			
			// aapt resource value: 0x7f070071
			public const int editable_row_bullet = 2131165297;
			
			// aapt resource value: 0x7f070072
			public const int editdevice_deleteconfirmation = 2131165298;
			
			// aapt resource value: 0x7f070073
			public const int editdevice_deletedevice = 2131165299;
			
			// aapt resource value: 0x7f070074
			public const int editdevice_device = 2131165300;
			
			// aapt resource value: 0x7f070075
			public const int editdevice_header = 2131165301;
			
			// aapt resource value: 0x7f070076
			public const int editdevice_message = 2131165302;
			
			// aapt resource value: 0x7f070077
			public const int editdevice_removedevice = 2131165303;
			
			// aapt resource value: 0x7f070078
			public const int editdevice_user = 2131165304;
			
			// aapt resource value: 0x7f070079
			public const int editprofile_header = 2131165305;
			
			// aapt resource value: 0x7f07007a
			public const int editroom_assign_users = 2131165306;
			
			// aapt resource value: 0x7f07007b
			public const int editroom_changeimage_notallowed = 2131165307;
			
			// aapt resource value: 0x7f07007c
			public const int editroom_editbutton = 2131165308;
			
			// aapt resource value: 0x7f07007d
			public const int editroom_groupname = 2131165309;
			
			// aapt resource value: 0x7f07007e
			public const int editroom_header = 2131165310;
			
			// aapt resource value: 0x7f07007f
			public const int editroom_invalidcharacters = 2131165311;
			
			// aapt resource value: 0x7f070080
			public const int editroom_noGroup = 2131165312;
			
			// aapt resource value: 0x7f070081
			public const int editroom_originalroomname = 2131165313;
			
			// aapt resource value: 0x7f070082
			public const int editroom_roomname = 2131165314;
			
			// aapt resource value: 0x7f070083
			public const int editroom_saveWithoutName = 2131165315;
			
			// aapt resource value: 0x7f070084
			public const int editscene_header = 2131165316;
			
			// aapt resource value: 0x7f070085
			public const int editsensor_roomsensor = 2131165317;
			
			// aapt resource value: 0x7f070086
			public const int editsensors_add_success = 2131165318;
			
			// aapt resource value: 0x7f070087
			public const int editsensors_delete_success = 2131165319;
			
			// aapt resource value: 0x7f070088
			public const int editsensors_delete_sure_message = 2131165320;
			
			// aapt resource value: 0x7f070089
			public const int editsensors_noSensor = 2131165321;
			
			// aapt resource value: 0x7f07008a
			public const int editsensors_startteaching = 2131165322;
			
			// aapt resource value: 0x7f07008b
			public const int editsensors_startteaching_information = 2131165323;
			
			// aapt resource value: 0x7f07008c
			public const int edituser_change_password_abort = 2131165324;
			
			// aapt resource value: 0x7f07008d
			public const int edituser_change_password_head = 2131165325;
			
			// aapt resource value: 0x7f07008e
			public const int edituser_change_password_minlength = 2131165326;
			
			// aapt resource value: 0x7f07008f
			public const int edituser_change_password_notidentic = 2131165327;
			
			// aapt resource value: 0x7f070090
			public const int edituser_change_password_save = 2131165328;
			
			// aapt resource value: 0x7f070091
			public const int edituser_changeimage_notallowed = 2131165329;
			
			// aapt resource value: 0x7f070092
			public const int edituser_changepassword = 2131165330;
			
			// aapt resource value: 0x7f070093
			public const int edituser_delete_head = 2131165331;
			
			// aapt resource value: 0x7f070094
			public const int edituser_delete_message = 2131165332;
			
			// aapt resource value: 0x7f070095
			public const int edituser_deleteuser = 2131165333;
			
			// aapt resource value: 0x7f070096
			public const int edituser_header = 2131165334;
			
			// aapt resource value: 0x7f070097
			public const int edituser_mr = 2131165335;
			
			// aapt resource value: 0x7f070098
			public const int edituser_mrs = 2131165336;
			
			// aapt resource value: 0x7f070099
			public const int edituser_new_password = 2131165337;
			
			// aapt resource value: 0x7f07009a
			public const int edituser_password = 2131165338;
			
			// aapt resource value: 0x7f07009b
			public const int edituser_repeat_password = 2131165339;
			
			// aapt resource value: 0x7f07009c
			public const int edituser_role_owner = 2131165340;
			
			// aapt resource value: 0x7f07009d
			public const int edituser_role_technician = 2131165341;
			
			// aapt resource value: 0x7f07009e
			public const int edituser_role_user = 2131165342;
			
			// aapt resource value: 0x7f07009f
			public const int edituser_userNotSavedMsg = 2131165343;
			
			// aapt resource value: 0x7f0700a0
			public const int edituser_validator_firstname_tooshort = 2131165344;
			
			// aapt resource value: 0x7f0700a1
			public const int edituser_validator_password = 2131165345;
			
			// aapt resource value: 0x7f0700a2
			public const int edituser_validator_username_invalid = 2131165346;
			
			// aapt resource value: 0x7f0700a3
			public const int enter_ip_address = 2131165347;
			
			// aapt resource value: 0x7f0700a4
			public const int error_cannotdeletelastgroup = 2131165348;
			
			// aapt resource value: 0x7f0700a5
			public const int error_generic_technical = 2131165349;
			
			// aapt resource value: 0x7f0700a6
			public const int error_groupnamenotempty = 2131165350;
			
			// aapt resource value: 0x7f0700a7
			public const int error_daldavo_not_reachable = 2131165351;
			
			// aapt resource value: 0x7f0700a8
			public const int error_http = 2131165352;
			
			// aapt resource value: 0x7f0700a9
			public const int error_iboxnotreachable = 2131165353;
			
			// aapt resource value: 0x7f0700aa
			public const int error_jsonformat = 2131165354;
			
			// aapt resource value: 0x7f0700ab
			public const int error_msg_camera_image = 2131165355;
			
			// aapt resource value: 0x7f0700ac
			public const int error_nopassword = 2131165356;
			
			// aapt resource value: 0x7f0700ad
			public const int error_nosuccess = 2131165357;
			
			// aapt resource value: 0x7f0700ae
			public const int error_not_firstassistant_possible = 2131165358;
			
			// aapt resource value: 0x7f0700af
			public const int error_novalidusername = 2131165359;
			
			// aapt resource value: 0x7f0700b0
			public const int error_report_label = 2131165360;
			
			// aapt resource value: 0x7f0700b1
			public const int error_wrongserver = 2131165361;
			
			// aapt resource value: 0x7f0700b2
			public const int fair_demo_passwordfail = 2131165362;
			
			// aapt resource value: 0x7f070018
			public const int fcm_fallback_notification_channel_label = 2131165208;
			
			// aapt resource value: 0x7f070003
			public const int firebase_database_url = 2131165187;
			
			// aapt resource value: 0x7f0700b3
			public const int forget_confirmation_message = 2131165363;
			
			// aapt resource value: 0x7f0700b4
			public const int gateway_not_reachable_app = 2131165364;
			
			// aapt resource value: 0x7f0700b5
			public const int gateway_via_connect_error = 2131165365;
			
			// aapt resource value: 0x7f0700b6
			public const int gateway_was_null_error = 2131165366;
			
			// aapt resource value: 0x7f070000
			public const int gcm_defaultSenderId = 2131165184;
			
			// aapt resource value: 0x7f0700b7
			public const int general_accept = 2131165367;
			
			// aapt resource value: 0x7f0700b8
			public const int general_apply = 2131165368;
			
			// aapt resource value: 0x7f0700b9
			public const int general_backbutton = 2131165369;
			
			// aapt resource value: 0x7f0700ba
			public const int general_cancel = 2131165370;
			
			// aapt resource value: 0x7f0700bb
			public const int general_copy = 2131165371;
			
			// aapt resource value: 0x7f0700bc
			public const int general_day = 2131165372;
			
			// aapt resource value: 0x7f0700bd
			public const int general_days = 2131165373;
			
			// aapt resource value: 0x7f0700be
			public const int general_decimalseparator = 2131165374;
			
			// aapt resource value: 0x7f0700bf
			public const int general_delete = 2131165375;
			
			// aapt resource value: 0x7f0700c0
			public const int general_error = 2131165376;
			
			// aapt resource value: 0x7f0700c1
			public const int general_forgot_saving_confirmation_message = 2131165377;
			
			// aapt resource value: 0x7f0700c2
			public const int general_hour = 2131165378;
			
			// aapt resource value: 0x7f0700c3
			public const int general_hours = 2131165379;
			
			// aapt resource value: 0x7f0700c4
			public const int general_iboxlogoffconfirmation = 2131165380;
			
			// aapt resource value: 0x7f0700c5
			public const int general_invalid_ip = 2131165381;
			
			// aapt resource value: 0x7f0700c6
			public const int general_invalid_port = 2131165382;
			
			// aapt resource value: 0x7f0700c7
			public const int general_ip = 2131165383;
			
			// aapt resource value: 0x7f0700c8
			public const int general_login = 2131165384;
			
			// aapt resource value: 0x7f0700c9
			public const int general_logoff = 2131165385;
			
			// aapt resource value: 0x7f0700ca
			public const int general_message = 2131165386;
			
			// aapt resource value: 0x7f0700cb
			public const int general_minutes = 2131165387;
			
			// aapt resource value: 0x7f0700cc
			public const int general_next = 2131165388;
			
			// aapt resource value: 0x7f0700cd
			public const int general_no_camera_permissions_message = 2131165389;
			
			// aapt resource value: 0x7f0700ce
			public const int general_no_camera_permissions_title = 2131165390;
			
			// aapt resource value: 0x7f0700cf
			public const int general_off = 2131165391;
			
			// aapt resource value: 0x7f0700d0
			public const int general_ok = 2131165392;
			
			// aapt resource value: 0x7f0700d1
			public const int general_on = 2131165393;
			
			// aapt resource value: 0x7f0700d2
			public const int general_problem = 2131165394;
			
			// aapt resource value: 0x7f0700d3
			public const int general_remove_entry = 2131165395;
			
			// aapt resource value: 0x7f0700d4
			public const int general_saveButton = 2131165396;
			
			// aapt resource value: 0x7f0700d5
			public const int general_scenes = 2131165397;
			
			// aapt resource value: 0x7f0700d6
			public const int general_select = 2131165398;
			
			// aapt resource value: 0x7f0700d7
			public const int general_selectroomheader = 2131165399;
			
			// aapt resource value: 0x7f0700d8
			public const int general_tutorial = 2131165400;
			
			// aapt resource value: 0x7f0700d9
			public const int general_wait = 2131165401;
			
			// aapt resource value: 0x7f0700da
			public const int general_warning = 2131165402;
			
			// aapt resource value: 0x7f0700db
			public const int global_viewing_rights = 2131165403;
			
			// aapt resource value: 0x7f070004
			public const int google_api_key = 2131165188;
			
			// aapt resource value: 0x7f070001
			public const int google_app_id = 2131165185;
			
			// aapt resource value: 0x7f070005
			public const int google_crash_reporting_api_key = 2131165189;
			
			// aapt resource value: 0x7f070006
			public const int google_storage_bucket = 2131165190;
			
			// aapt resource value: 0x7f0700dc
			public const int groupempty = 2131165404;
			
			// aapt resource value: 0x7f0700dd
			public const int helpsystem_android_contextmenu = 2131165405;
			
			// aapt resource value: 0x7f0700de
			public const int helpsystem_ipad_dailytouch_0 = 2131165406;
			
			// aapt resource value: 0x7f0700df
			public const int helpsystem_ipad_dailytouch_1 = 2131165407;
			
			// aapt resource value: 0x7f0700e0
			public const int helpsystem_ipad_dailytouch_11 = 2131165408;
			
			// aapt resource value: 0x7f0700e1
			public const int helpsystem_ipad_dailytouch_12 = 2131165409;
			
			// aapt resource value: 0x7f0700e2
			public const int helpsystem_ipad_dailytouch_13 = 2131165410;
			
			// aapt resource value: 0x7f0700e3
			public const int helpsystem_ipad_dailytouch_2 = 2131165411;
			
			// aapt resource value: 0x7f0700e4
			public const int helpsystem_ipad_dailytouch_3 = 2131165412;
			
			// aapt resource value: 0x7f0700e5
			public const int helpsystem_ipad_dailytouch_4 = 2131165413;
			
			// aapt resource value: 0x7f0700e6
			public const int helpsystem_ipad_design_0 = 2131165414;
			
			// aapt resource value: 0x7f0700e7
			public const int helpsystem_ipad_design_1 = 2131165415;
			
			// aapt resource value: 0x7f0700e8
			public const int helpsystem_ipad_design_2 = 2131165416;
			
			// aapt resource value: 0x7f0700e9
			public const int helpsystem_ipad_design_3 = 2131165417;
			
			// aapt resource value: 0x7f0700ea
			public const int helpsystem_ipad_design_4 = 2131165418;
			
			// aapt resource value: 0x7f0700eb
			public const int helpsystem_ipad_devices_0 = 2131165419;
			
			// aapt resource value: 0x7f0700ec
			public const int helpsystem_ipad_discovery_0 = 2131165420;
			
			// aapt resource value: 0x7f0700ed
			public const int helpsystem_ipad_discovery_1 = 2131165421;
			
			// aapt resource value: 0x7f0700ee
			public const int helpsystem_ipad_liveview_0 = 2131165422;
			
			// aapt resource value: 0x7f0700ef
			public const int helpsystem_ipad_liveview_1 = 2131165423;
			
			// aapt resource value: 0x7f0700f0
			public const int helpsystem_ipad_profile_0 = 2131165424;
			
			// aapt resource value: 0x7f0700f1
			public const int helpsystem_ipad_profile_1 = 2131165425;
			
			// aapt resource value: 0x7f0700f2
			public const int helpsystem_ipad_rooms_0 = 2131165426;
			
			// aapt resource value: 0x7f0700f3
			public const int helpsystem_ipad_rooms_1 = 2131165427;
			
			// aapt resource value: 0x7f0700f4
			public const int helpsystem_ipad_rooms_2 = 2131165428;
			
			// aapt resource value: 0x7f0700f5
			public const int helpsystem_ipad_rooms_3 = 2131165429;
			
			// aapt resource value: 0x7f0700f6
			public const int helpsystem_ipad_rooms_4 = 2131165430;
			
			// aapt resource value: 0x7f0700f7
			public const int helpsystem_ipad_rooms_5 = 2131165431;
			
			// aapt resource value: 0x7f0700f8
			public const int helpsystem_ipad_rooms_6 = 2131165432;
			
			// aapt resource value: 0x7f0700f9
			public const int helpsystem_ipad_rooms_7 = 2131165433;
			
			// aapt resource value: 0x7f0700fa
			public const int helpsystem_ipad_scenes_0 = 2131165434;
			
			// aapt resource value: 0x7f0700fb
			public const int helpsystem_ipad_scenes_1 = 2131165435;
			
			// aapt resource value: 0x7f0700fc
			public const int helpsystem_ipad_specialmoves_0 = 2131165436;
			
			// aapt resource value: 0x7f0700fd
			public const int helpsystem_ipad_specialmoves_1 = 2131165437;
			
			// aapt resource value: 0x7f0700fe
			public const int helpsystem_ipad_switchingtimes_0 = 2131165438;
			
			// aapt resource value: 0x7f0700ff
			public const int helpsystem_ipad_switchingtimes_1 = 2131165439;
			
			// aapt resource value: 0x7f070100
			public const int helpsystem_ipad_switchingtimes_2 = 2131165440;
			
			// aapt resource value: 0x7f070101
			public const int helpsystem_ipad_switchingtimes_3 = 2131165441;
			
			// aapt resource value: 0x7f070102
			public const int helpsystem_ipad_users_0 = 2131165442;
			
			// aapt resource value: 0x7f070103
			public const int helpsystem_ipad_users_1 = 2131165443;
			
			// aapt resource value: 0x7f070104
			public const int helpsystem_ipad_users_2 = 2131165444;
			
			// aapt resource value: 0x7f070105
			public const int helpsystem_ipad_users_3 = 2131165445;
			
			// aapt resource value: 0x7f070106
			public const int helpsystem_iphone_dailytouch_0 = 2131165446;
			
			// aapt resource value: 0x7f070107
			public const int helpsystem_iphone_dailytouch_1 = 2131165447;
			
			// aapt resource value: 0x7f070108
			public const int helpsystem_iphone_dailytouch_2 = 2131165448;
			
			// aapt resource value: 0x7f070109
			public const int helpsystem_iphone_dailytouch_3 = 2131165449;
			
			// aapt resource value: 0x7f07010a
			public const int helpsystem_iphone_dailytouch_4 = 2131165450;
			
			// aapt resource value: 0x7f07010b
			public const int helpsystem_iphone_dailytouch_6 = 2131165451;
			
			// aapt resource value: 0x7f07010c
			public const int helpsystem_iphone_discovery_0 = 2131165452;
			
			// aapt resource value: 0x7f07010d
			public const int helpsystem_iphone_discovery_1 = 2131165453;
			
			// aapt resource value: 0x7f07010e
			public const int helpsystem_iphone_raeume_0 = 2131165454;
			
			// aapt resource value: 0x7f07010f
			public const int helpsystem_iphone_raeume_1 = 2131165455;
			
			// aapt resource value: 0x7f070110
			public const int helpsystem_iphone_raeume_2 = 2131165456;
			
			// aapt resource value: 0x7f070111
			public const int helpsystem_iphone_raeume_3 = 2131165457;
			
			// aapt resource value: 0x7f070112
			public const int helpsystem_iphone_raeume_4 = 2131165458;
			
			// aapt resource value: 0x7f070113
			public const int helpsystem_iphone_raeume_5 = 2131165459;
			
			// aapt resource value: 0x7f070114
			public const int helpsystem_iphone_szenen_0 = 2131165460;
			
			// aapt resource value: 0x7f070115
			public const int helpsystem_iphone_szenen_9 = 2131165461;
			
			// aapt resource value: 0x7f070116
			public const int iboxBackupComplete = 2131165462;
			
			// aapt resource value: 0x7f070117
			public const int iboxReset = 2131165463;
			
			// aapt resource value: 0x7f070118
			public const int imagealigner_chooseimagepart = 2131165464;
			
			// aapt resource value: 0x7f070119
			public const int imagecropper_chooseimagepart = 2131165465;
			
			// aapt resource value: 0x7f07011a
			public const int info_button = 2131165466;
			
			// aapt resource value: 0x7f07001a
			public const int library_name = 2131165210;
			
			// aapt resource value: 0x7f07011b
			public const int liveview_select_rooms_limit = 2131165467;
			
			// aapt resource value: 0x7f07011c
			public const int liveview_select_rooms_minimum = 2131165468;
			
			// aapt resource value: 0x7f07011d
			public const int liveview_select_rooms_title = 2131165469;
			
			// aapt resource value: 0x7f07011e
			public const int liveview_timeout = 2131165470;
			
			// aapt resource value: 0x7f07011f
			public const int login_connecttoibox = 2131165471;
			
			// aapt resource value: 0x7f070120
			public const int login_connecttoibox_name = 2131165472;
			
			// aapt resource value: 0x7f070121
			public const int logout_confirmation_message = 2131165473;
			
			// aapt resource value: 0x7f070122
			public const int logout_confirmation_title = 2131165474;
			
			// aapt resource value: 0x7f070123
			public const int logout_device_dialog_head = 2131165475;
			
			// aapt resource value: 0x7f070124
			public const int logout_device_dialog_message = 2131165476;
			
			// aapt resource value: 0x7f070125
			public const int menu_add = 2131165477;
			
			// aapt resource value: 0x7f070126
			public const int menu_edit = 2131165478;
			
			// aapt resource value: 0x7f070127
			public const int menu_sort = 2131165479;
			
			// aapt resource value: 0x7f070128
			public const int myprofile_change_oldpassword_minlength = 2131165480;
			
			// aapt resource value: 0x7f070129
			public const int myprofile_change_password_abort = 2131165481;
			
			// aapt resource value: 0x7f07012a
			public const int myprofile_change_password_minlength = 2131165482;
			
			// aapt resource value: 0x7f07012b
			public const int myprofile_change_password_notidentic = 2131165483;
			
			// aapt resource value: 0x7f07012c
			public const int myprofile_change_password_save = 2131165484;
			
			// aapt resource value: 0x7f07012d
			public const int myprofile_changepassword = 2131165485;
			
			// aapt resource value: 0x7f07012e
			public const int myprofile_editprofile = 2131165486;
			
			// aapt resource value: 0x7f07012f
			public const int myprofile_header = 2131165487;
			
			// aapt resource value: 0x7f070130
			public const int myprofile_new_password = 2131165488;
			
			// aapt resource value: 0x7f070131
			public const int myprofile_old_password = 2131165489;
			
			// aapt resource value: 0x7f070132
			public const int myprofile_passwordset = 2131165490;
			
			// aapt resource value: 0x7f070133
			public const int myprofile_repeat_password = 2131165491;
			
			// aapt resource value: 0x7f070134
			public const int myprofile_showertimes = 2131165492;
			
			// aapt resource value: 0x7f070135
			public const int network_error_unknown = 2131165493;
			
			// aapt resource value: 0x7f070136
			public const int network_local_wlan_error = 2131165494;
			
			// aapt resource value: 0x7f070137
			public const int network_no_connection_to_hconnect = 2131165495;
			
			// aapt resource value: 0x7f070138
			public const int network_no_internet = 2131165496;
			
			// aapt resource value: 0x7f070139
			public const int no_ibox = 2131165497;
			
			// aapt resource value: 0x7f07013a
			public const int not_newest_version = 2131165498;
			
			// aapt resource value: 0x7f07013b
			public const int polllearnmode_timeout = 2131165499;
			
			// aapt resource value: 0x7f07013c
			public const int portal_access_invite_demo_error_message = 2131165500;
			
			// aapt resource value: 0x7f07013d
			public const int qrscanner_iboxErrorHeader = 2131165501;
			
			// aapt resource value: 0x7f07013e
			public const int qrscanner_iboxErrorTryAgain = 2131165502;
			
			// aapt resource value: 0x7f07013f
			public const int qrscanner_iboxWaitMessage = 2131165503;
			
			// aapt resource value: 0x7f070140
			public const int qrscanner_success_title = 2131165504;
			
			// aapt resource value: 0x7f070141
			public const int required_feature_missing = 2131165505;
			
			// aapt resource value: 0x7f070143
			public const int room_nouserlist = 2131165507;
			
			// aapt resource value: 0x7f070144
			public const int room_selection_empty = 2131165508;
			
			// aapt resource value: 0x7f070145
			public const int rooms_not_deletable = 2131165509;
			
			// aapt resource value: 0x7f070146
			public const int scene_shower_label = 2131165510;
			
			// aapt resource value: 0x7f070147
			public const int scenes_boost = 2131165511;
			
			// aapt resource value: 0x7f070148
			public const int scenes_holiday = 2131165512;
			
			// aapt resource value: 0x7f070149
			public const int scenes_leave = 2131165513;
			
			// aapt resource value: 0x7f07014a
			public const int scenes_party = 2131165514;
			
			// aapt resource value: 0x7f07014b
			public const int scenes_shower = 2131165515;
			
			// aapt resource value: 0x7f07014c
			public const int scenes_standby = 2131165516;
			
			// aapt resource value: 0x7f07014d
			public const int schedule_copy = 2131165517;
			
			// aapt resource value: 0x7f07014e
			public const int schedule_copyday_title = 2131165518;
			
			// aapt resource value: 0x7f07014f
			public const int schedule_copyroom_title = 2131165519;
			
			// aapt resource value: 0x7f070150
			public const int schedule_deletion = 2131165520;
			
			// aapt resource value: 0x7f070151
			public const int schedule_errormessage = 2131165521;
			
			// aapt resource value: 0x7f070152
			public const int schedule_header = 2131165522;
			
			// aapt resource value: 0x7f070153
			public const int schedule_header_new = 2131165523;
			
			// aapt resource value: 0x7f070154
			public const int schedule_something_changed = 2131165524;
			
			// aapt resource value: 0x7f070155
			public const int schedule_temperature_comfort_hi = 2131165525;
			
			// aapt resource value: 0x7f070156
			public const int schedule_temperature_comfort_lo = 2131165526;
			
			// aapt resource value: 0x7f070157
			public const int schedule_temperature_comfort_low = 2131165527;
			
			// aapt resource value: 0x7f070158
			public const int schedule_temperature_night = 2131165528;
			
			// aapt resource value: 0x7f070159
			public const int select_image_area = 2131165529;
			
			// aapt resource value: 0x7f07015a
			public const int selectimage_imageSourceCamera = 2131165530;
			
			// aapt resource value: 0x7f07015b
			public const int selectimage_imageSourceDefault = 2131165531;
			
			// aapt resource value: 0x7f07015c
			public const int selectimage_imageSourceGallery = 2131165532;
			
			// aapt resource value: 0x7f07015d
			public const int selectimage_imageSourceHeader = 2131165533;
			
			// aapt resource value: 0x7f07015e
			public const int share_user_alert_message = 2131165534;
			
			// aapt resource value: 0x7f07015f
			public const int share_user_alert_placeholder = 2131165535;
			
			// aapt resource value: 0x7f070160
			public const int share_user_alert_send = 2131165536;
			
			// aapt resource value: 0x7f070161
			public const int share_user_alert_title = 2131165537;
			
			// aapt resource value: 0x7f070162
			public const int share_user_description = 2131165538;
			
			// aapt resource value: 0x7f070163
			public const int share_user_email_error_title = 2131165539;
			
			// aapt resource value: 0x7f070164
			public const int share_user_email_success_message = 2131165540;
			
			// aapt resource value: 0x7f070165
			public const int share_user_email_success_title = 2131165541;
			
			// aapt resource value: 0x7f070166
			public const int share_user_qr_fail_title = 2131165542;
			
			// aapt resource value: 0x7f070167
			public const int share_user_send = 2131165543;
			
			// aapt resource value: 0x7f070168
			public const int share_user_title = 2131165544;
			
			// aapt resource value: 0x7f070169
			public const int short_weekday_1 = 2131165545;
			
			// aapt resource value: 0x7f07016a
			public const int short_weekday_2 = 2131165546;
			
			// aapt resource value: 0x7f07016b
			public const int short_weekday_3 = 2131165547;
			
			// aapt resource value: 0x7f07016c
			public const int short_weekday_4 = 2131165548;
			
			// aapt resource value: 0x7f07016d
			public const int short_weekday_5 = 2131165549;
			
			// aapt resource value: 0x7f07016e
			public const int short_weekday_6 = 2131165550;
			
			// aapt resource value: 0x7f07016f
			public const int short_weekday_7 = 2131165551;
			
			// aapt resource value: 0x7f070170
			public const int sorting_editgroup = 2131165552;
			
			// aapt resource value: 0x7f070171
			public const int sortrooms_changename_close = 2131165553;
			
			// aapt resource value: 0x7f070172
			public const int sortrooms_changename_ok = 2131165554;
			
			// aapt resource value: 0x7f070173
			public const int sortrooms_changename_title = 2131165555;
			
			// aapt resource value: 0x7f070174
			public const int sortrooms_groupdelete_message = 2131165556;
			
			// aapt resource value: 0x7f070175
			public const int sortrooms_groupdelete_title = 2131165557;
			
			// aapt resource value: 0x7f070176
			public const int sortrooms_newgroup_close = 2131165558;
			
			// aapt resource value: 0x7f070177
			public const int sortrooms_newgroup_nameplaceholder = 2131165559;
			
			// aapt resource value: 0x7f070178
			public const int sortrooms_newgroup_ok = 2131165560;
			
			// aapt resource value: 0x7f070179
			public const int sortrooms_newgroup_title = 2131165561;
			
			// aapt resource value: 0x7f07017a
			public const int specialmoves_design = 2131165562;
			
			// aapt resource value: 0x7f07017b
			public const int specialmoves_design_audiosettings = 2131165563;
			
			// aapt resource value: 0x7f07017c
			public const int specialmoves_design_audiosettings_wheelvoice = 2131165564;
			
			// aapt resource value: 0x7f07017d
			public const int specialmoves_design_background = 2131165565;
			
			// aapt resource value: 0x7f07017e
			public const int specialmoves_design_description = 2131165566;
			
			// aapt resource value: 0x7f07017f
			public const int specialmoves_design_design = 2131165567;
			
			// aapt resource value: 0x7f070180
			public const int specialmoves_devices = 2131165568;
			
			// aapt resource value: 0x7f070181
			public const int specialmoves_devices_description = 2131165569;
			
			// aapt resource value: 0x7f070182
			public const int specialmoves_gateway = 2131165570;
			
			// aapt resource value: 0x7f070183
			public const int specialmoves_gateway_description = 2131165571;
			
			// aapt resource value: 0x7f070184
			public const int specialmoves_liveview = 2131165572;
			
			// aapt resource value: 0x7f070185
			public const int specialmoves_liveview_description = 2131165573;
			
			// aapt resource value: 0x7f070186
			public const int specialmoves_profile = 2131165574;
			
			// aapt resource value: 0x7f070187
			public const int specialmoves_profile_description = 2131165575;
			
			// aapt resource value: 0x7f070188
			public const int specialmoves_radio_component = 2131165576;
			
			// aapt resource value: 0x7f070189
			public const int specialmoves_radio_component_description = 2131165577;
			
			// aapt resource value: 0x7f07018a
			public const int specialmoves_room_groups = 2131165578;
			
			// aapt resource value: 0x7f07018b
			public const int specialmoves_roomgroups = 2131165579;
			
			// aapt resource value: 0x7f07018c
			public const int specialmoves_rooms = 2131165580;
			
			// aapt resource value: 0x7f07018d
			public const int specialmoves_rooms_description = 2131165581;
			
			// aapt resource value: 0x7f07018e
			public const int specialmoves_scenes = 2131165582;
			
			// aapt resource value: 0x7f07018f
			public const int specialmoves_scenes_description = 2131165583;
			
			// aapt resource value: 0x7f070190
			public const int specialmoves_schedule = 2131165584;
			
			// aapt resource value: 0x7f070191
			public const int specialmoves_schedule_description = 2131165585;
			
			// aapt resource value: 0x7f070192
			public const int specialmoves_statistics = 2131165586;
			
			// aapt resource value: 0x7f070193
			public const int specialmoves_system = 2131165587;
			
			// aapt resource value: 0x7f070194
			public const int specialmoves_system_description = 2131165588;
			
			// aapt resource value: 0x7f070195
			public const int specialmoves_system_info = 2131165589;
			
			// aapt resource value: 0x7f070196
			public const int specialmoves_system_info_description = 2131165590;
			
			// aapt resource value: 0x7f070197
			public const int specialmoves_user = 2131165591;
			
			// aapt resource value: 0x7f070198
			public const int specialmoves_user_description = 2131165592;
			
			// aapt resource value: 0x7f070199
			public const int specialmoves_welcomemsg = 2131165593;
			
			// aapt resource value: 0x7f07019a
			public const int specialmoves_welcometitle = 2131165594;
			
			// aapt resource value: 0x7f07019b
			public const int specialmoves_xpert = 2131165595;
			
			// aapt resource value: 0x7f07019c
			public const int startscreen_demobutton = 2131165596;
			
			// aapt resource value: 0x7f07019d
			public const int startscreen_list_header = 2131165597;
			
			// aapt resource value: 0x7f07019e
			public const int startscreen_localnetwork = 2131165598;
			
			// aapt resource value: 0x7f07019f
			public const int startscreen_network_internet = 2131165599;
			
			// aapt resource value: 0x7f0701a0
			public const int startscreen_welcome = 2131165600;
			
			// aapt resource value: 0x7f0701a1
			public const int startscreen_welcomeheader = 2131165601;
			
			// aapt resource value: 0x7f0701a2
			public const int startscreen_welcometext = 2131165602;
			
			// aapt resource value: 0x7f0701a3
			public const int startscreen_welcometext_small = 2131165603;
			
			// aapt resource value: 0x7f0701a4
			public const int startscreen_welcometext_small_phone = 2131165604;
			
			// aapt resource value: 0x7f0701a5
			public const int statistic_energy = 2131165605;
			
			// aapt resource value: 0x7f0701a6
			public const int statistic_energyCounter = 2131165606;
			
			// aapt resource value: 0x7f0701a7
			public const int statistic_kessel = 2131165607;
			
			// aapt resource value: 0x7f0701a8
			public const int statistic_rooms = 2131165608;
			
			// aapt resource value: 0x7f0701a9
			public const int statistic_warmwasser = 2131165609;
			
			// aapt resource value: 0x7f070019
			public const int status_bar_notification_info_overflow = 2131165209;
			
			// aapt resource value: 0x7f0701aa
			public const int swichtingtimes_comfort_lo_temperature = 2131165610;
			
			// aapt resource value: 0x7f0701ab
			public const int swichtingtimes_day_temperature = 2131165611;
			
			// aapt resource value: 0x7f0701ac
			public const int swichtingtimes_night_temperature = 2131165612;
			
			// aapt resource value: 0x7f0701ad
			public const int switchingtimes_copy_day = 2131165613;
			
			// aapt resource value: 0x7f0701ae
			public const int switchingtimes_copy_room = 2131165614;
			
			// aapt resource value: 0x7f0701af
			public const int switchingtimes_forgot_saving_message = 2131165615;
			
			// aapt resource value: 0x7f0701b0
			public const int switchingtimes_forgot_saving_title = 2131165616;
			
			// aapt resource value: 0x7f0701b3
			public const int systemInfo = 2131165619;
			
			// aapt resource value: 0x7f0701b1
			public const int system_alert_large_servertime_distance = 2131165617;
			
			// aapt resource value: 0x7f0701b2
			public const int system_informations_title = 2131165618;
			
			// aapt resource value: 0x7f0701b4
			public const int systeminfo_maximum_temperature = 2131165620;
			
			// aapt resource value: 0x7f0701b5
			public const int systeminfo_minimum_temperature = 2131165621;
			
			// aapt resource value: 0x7f0701b6
			public const int systeminfo_outside_temperature = 2131165622;
			
			// aapt resource value: 0x7f0701b7
			public const int systeminfo_systemDate = 2131165623;
			
			// aapt resource value: 0x7f0701b8
			public const int systeminfo_warmwater = 2131165624;
			
			// aapt resource value: 0x7f0701b9
			public const int temperature_information = 2131165625;
			
			// aapt resource value: 0x7f0701ba
			public const int temperature_information_alert_message = 2131165626;
			
			// aapt resource value: 0x7f0701bb
			public const int termsofservice_title = 2131165627;
			
			// aapt resource value: 0x7f0701bc
			public const int title_assistant = 2131165628;
			
			// aapt resource value: 0x7f0701bd
			public const int toast_changed_password_successfully = 2131165629;
			
			// aapt resource value: 0x7f0701be
			public const int tutorial_phone_bottom_navigation = 2131165630;
			
			// aapt resource value: 0x7f0701bf
			public const int tutorial_phone_daily_touch_navigation_1 = 2131165631;
			
			// aapt resource value: 0x7f0701c0
			public const int tutorial_phone_discovery_1 = 2131165632;
			
			// aapt resource value: 0x7f0701c1
			public const int tutorial_phone_rooms_1 = 2131165633;
			
			// aapt resource value: 0x7f0701c2
			public const int tutorial_phone_scenes_1 = 2131165634;
			
			// aapt resource value: 0x7f0701c3
			public const int tutorial_phone_weather_1 = 2131165635;
			
			// aapt resource value: 0x7f0701c4
			public const int tutorial_phone_wheel_1 = 2131165636;
			
			// aapt resource value: 0x7f0701c5
			public const int tutorial_tablet_cycletimes_1 = 2131165637;
			
			// aapt resource value: 0x7f0701c6
			public const int tutorial_tablet_cycletimes_detail_1 = 2131165638;
			
			// aapt resource value: 0x7f0701c7
			public const int tutorial_tablet_cycletimes_detail_2 = 2131165639;
			
			// aapt resource value: 0x7f0701c8
			public const int tutorial_tablet_cycletimes_detail_3 = 2131165640;
			
			// aapt resource value: 0x7f0701c9
			public const int tutorial_tablet_dailytouch_navigation_1 = 2131165641;
			
			// aapt resource value: 0x7f0701ca
			public const int tutorial_tablet_dailytouch_navigation_2 = 2131165642;
			
			// aapt resource value: 0x7f0701cb
			public const int tutorial_tablet_dailytouch_navigation_3 = 2131165643;
			
			// aapt resource value: 0x7f0701cc
			public const int tutorial_tablet_design_1 = 2131165644;
			
			// aapt resource value: 0x7f0701cd
			public const int tutorial_tablet_design_picture_1 = 2131165645;
			
			// aapt resource value: 0x7f0701ce
			public const int tutorial_tablet_design_sound_1 = 2131165646;
			
			// aapt resource value: 0x7f0701cf
			public const int tutorial_tablet_devices_1 = 2131165647;
			
			// aapt resource value: 0x7f0701d0
			public const int tutorial_tablet_discovery_1 = 2131165648;
			
			// aapt resource value: 0x7f0701d1
			public const int tutorial_tablet_discovery_2 = 2131165649;
			
			// aapt resource value: 0x7f0701d2
			public const int tutorial_tablet_liveview_1 = 2131165650;
			
			// aapt resource value: 0x7f0701d3
			public const int tutorial_tablet_roomgroups_1 = 2131165651;
			
			// aapt resource value: 0x7f0701d4
			public const int tutorial_tablet_roomgroups_1_ios = 2131165652;
			
			// aapt resource value: 0x7f0701d5
			public const int tutorial_tablet_rooms_1 = 2131165653;
			
			// aapt resource value: 0x7f0701d6
			public const int tutorial_tablet_roomsettings_1 = 2131165654;
			
			// aapt resource value: 0x7f0701d7
			public const int tutorial_tablet_roomsettings_2 = 2131165655;
			
			// aapt resource value: 0x7f0701d8
			public const int tutorial_tablet_roomsettings_details_1 = 2131165656;
			
			// aapt resource value: 0x7f0701d9
			public const int tutorial_tablet_scenes_1 = 2131165657;
			
			// aapt resource value: 0x7f0701da
			public const int tutorial_tablet_scenessettings_1 = 2131165658;
			
			// aapt resource value: 0x7f0701db
			public const int tutorial_tablet_scenessettings_details_1 = 2131165659;
			
			// aapt resource value: 0x7f0701dc
			public const int tutorial_tablet_userprofile_1 = 2131165660;
			
			// aapt resource value: 0x7f0701dd
			public const int tutorial_tablet_users_1 = 2131165661;
			
			// aapt resource value: 0x7f0701de
			public const int tutorial_tablet_users_invite_1 = 2131165662;
			
			// aapt resource value: 0x7f0701df
			public const int tutorial_tablet_usersettings_1 = 2131165663;
			
			// aapt resource value: 0x7f0701e0
			public const int tutorial_tablet_wheel_1 = 2131165664;
			
			// aapt resource value: 0x7f0701e1
			public const int update = 2131165665;
			
			// aapt resource value: 0x7f0701e2
			public const int update_available_button_later = 2131165666;
			
			// aapt resource value: 0x7f0701e3
			public const int update_available_button_ok = 2131165667;
			
			// aapt resource value: 0x7f0701e4
			public const int update_available_description = 2131165668;
			
			// aapt resource value: 0x7f0701e5
			public const int update_available_description_gateway = 2131165669;
			
			// aapt resource value: 0x7f0701e6
			public const int update_available_title = 2131165670;
			
			// aapt resource value: 0x7f0701e7
			public const int userRoomsHelptext = 2131165671;
			
			// aapt resource value: 0x7f0701e8
			public const int webview_initial_setup_finished = 2131165672;
			
			// aapt resource value: 0x7f0701e9
			public const int webview_response_not_from_our_server = 2131165673;
			
			// aapt resource value: 0x7f0701ec
			public const int weekday_1 = 2131165676;
			
			// aapt resource value: 0x7f0701ed
			public const int weekday_2 = 2131165677;
			
			// aapt resource value: 0x7f0701ee
			public const int weekday_3 = 2131165678;
			
			// aapt resource value: 0x7f0701ef
			public const int weekday_4 = 2131165679;
			
			// aapt resource value: 0x7f0701f0
			public const int weekday_5 = 2131165680;
			
			// aapt resource value: 0x7f0701f1
			public const int weekday_6 = 2131165681;
			
			// aapt resource value: 0x7f0701f2
			public const int weekday_7 = 2131165682;
			
			// aapt resource value: 0x7f0701f3
			public const int weekday_selection_empty = 2131165683;
			
			// aapt resource value: 0x7f0701f4
			public const int white_design = 2131165684;
			
			// aapt resource value: 0x7f0701f6
			public const int cancel = 2131165686;
			
			// aapt resource value: 0x7f0701f7
			public const int confirmation = 2131165687;
			
			// aapt resource value: 0x7f0701f8
			public const int connected = 2131165688;
			
			// aapt resource value: 0x7f0701f9
			public const int connected_local = 2131165689;
			
			// aapt resource value: 0x7f0701fa
			public const int connected_web = 2131165690;
			
			// aapt resource value: 0x7f0701fb
			public const int could_not_connect_to_ibox = 2131165691;
			
			// aapt resource value: 0x7f0701fc
			public const int dialog_error_title = 2131165692;
			
			// aapt resource value: 0x7f0701fd
			public const int dialog_info_title = 2131165693;
			
			// aapt resource value: 0x7f0701fe
			public const int disconnect_ibox = 2131165694;
			
			// aapt resource value: 0x7f0701ff
			public const int discovery_tutorial1_1 = 2131165695;
			
			// aapt resource value: 0x7f070200
			public const int discovery_tutorial1_2 = 2131165696;
			
			// aapt resource value: 0x7f070201
			public const int forget_box_message = 2131165697;
			
			// aapt resource value: 0x7f070202
			public const int forget_ibox = 2131165698;
			
			// aapt resource value: 0x7f070203
			public const int heatdaily_tutorial1_1a = 2131165699;
			
			// aapt resource value: 0x7f070204
			public const int heatdaily_tutorial2_1 = 2131165700;
			
			// aapt resource value: 0x7f070205
			public const int heatdaily_tutorial3_1a = 2131165701;
			
			// aapt resource value: 0x7f070206
			public const int heatdaily_tutorial4_1 = 2131165702;
			
			// aapt resource value: 0x7f070207
			public const int heatdaily_tutorial4_2 = 2131165703;
			
			// aapt resource value: 0x7f070208
			public const int heatdaily_tutorial4_3 = 2131165704;
			
			// aapt resource value: 0x7f070209
			public const int label_button_update = 2131165705;
			
			// aapt resource value: 0x7f07020a
			public const int label_cancel = 2131165706;
			
			// aapt resource value: 0x7f07020b
			public const int logout_message = 2131165707;
			
			// aapt resource value: 0x7f07020c
			public const int ok = 2131165708;
			
			// aapt resource value: 0x7f07020d
			public const int remove = 2131165709;
			
			// aapt resource value: 0x7f07020e
			public const int roomsettings_tutorial1_1 = 2131165710;
			
			// aapt resource value: 0x7f07020f
			public const int roomsettings_tutorial2_1 = 2131165711;
			
			// aapt resource value: 0x7f070210
			public const int roomsettings_tutorial3_2 = 2131165712;
			
			// aapt resource value: 0x7f070211
			public const int roomsetup_tutorial1_1a = 2131165713;
			
			// aapt resource value: 0x7f070212
			public const int roomsetup_tutorial1_1b = 2131165714;
			
			// aapt resource value: 0x7f070213
			public const int setprofile_tutorial1_1 = 2131165715;
			
			// aapt resource value: 0x7f070214
			public const int specialmoves_tutorial1_1 = 2131165716;
			
			// aapt resource value: 0x7f070215
			public const int specialmoves_tutorial1_2 = 2131165717;
			
			// aapt resource value: 0x7f070216
			public const int success_adding_box = 2131165718;
			
			// aapt resource value: 0x7f070217
			public const int trying_to_connect = 2131165719;
			
			// aapt resource value: 0x7f070218
			public const int tutorial_alert_title = 2131165720;
			
			// aapt resource value: 0x7f070219
			public const int web_miniserver = 2131165721;
			
			// aapt resource value: 0x7f07021a
			public const int api_noUserListReceived = 2131165722;
			
			// aapt resource value: 0x7f07021b
			public const int daily_touch_scene_settings_description_cooling = 2131165723;
			
			// aapt resource value: 0x7f07021c
			public const int daily_touch_scene_settings_description_towel = 2131165724;
			
			// aapt resource value: 0x7f07021d
			public const int scenes_cooling = 2131165725;
			
			// aapt resource value: 0x7f07021e
			public const int scenes_towel = 2131165726;
			
			// aapt resource value: 0x7f07021f
			public const int undefined_scenename = 2131165727;
			
			// aapt resource value: 0x7f070220
			public const int RateFullAppURL = 2131165728;
			
			// aapt resource value: 0x7f070221
			public const int RateLiteAppAdText = 2131165729;
			
			// aapt resource value: 0x7f070222
			public const int Activate = 2131165730;
			
			// aapt resource value: 0x7f070223
			public const int CameraLoadingMessage = 2131165731;
			
			// aapt resource value: 0x7f070225
			public const int ChangePassNoEmptyPass = 2131165733;
			
			// aapt resource value: 0x7f070226
			public const int Comma = 2131165734;
			
			// aapt resource value: 0x7f070227
			public const int Degree_Symbol = 2131165735;
			
			// aapt resource value: 0x7f070228
			public const int DialogIgnore = 2131165736;
			
			// aapt resource value: 0x7f070229
			public const int DialogRemindLater = 2131165737;
			
			// aapt resource value: 0x7f07022a
			public const int DialogUpdateNow = 2131165738;
			
			// aapt resource value: 0x7f07022b
			public const int ErrorRequestParameters = 2131165739;
			
			// aapt resource value: 0x7f07022c
			public const int ErrorTextAlertView = 2131165740;
			
			// aapt resource value: 0x7f07022d
			public const int GenericText_OK = 2131165741;
			
			// aapt resource value: 0x7f07022e
			public const int GenericText_PleaseWait = 2131165742;
			
			// aapt resource value: 0x7f07022f
			public const int Loading = 2131165743;
			
			// aapt resource value: 0x7f070230
			public const int Msg_NewGatewayVersionAvailable = 2131165744;
			
			// aapt resource value: 0x7f070231
			public const int Msg_NewSystemVersionAvailable = 2131165745;
			
			// aapt resource value: 0x7f070232
			public const int Password_Do_Not_Match = 2131165746;
			
			// aapt resource value: 0x7f070233
			public const int ProgressDialogBitteWarten = 2131165747;
			
			// aapt resource value: 0x7f070234
			public const int SelectRoomsMax = 2131165748;
			
			// aapt resource value: 0x7f070235
			public const int SelectRoomsMin = 2131165749;
			
			// aapt resource value: 0x7f070236
			public const int SelectRoomsTitle = 2131165750;
			
			// aapt resource value: 0x7f070237
			public const int SortDialog_Addgroup = 2131165751;
			
			// aapt resource value: 0x7f070238
			public const int SortDialog_Emptyname = 2131165752;
			
			// aapt resource value: 0x7f070239
			public const int SortDialog_Renamegroup = 2131165753;
			
			// aapt resource value: 0x7f07023a
			public const int StatisticsView = 2131165754;
			
			// aapt resource value: 0x7f07023b
			public const int StatisticsViewEnergy = 2131165755;
			
			// aapt resource value: 0x7f07023c
			public const int StatisticsViewErrorBody = 2131165756;
			
			// aapt resource value: 0x7f07023d
			public const int StatisticsViewTemps = 2131165757;
			
			// aapt resource value: 0x7f07023e
			public const int StatisticsViewWarmWater = 2131165758;
			
			// aapt resource value: 0x7f07023f
			public const int StatisticsViewWater = 2131165759;
			
			// aapt resource value: 0x7f070240
			public const int SuccessTextAlertView = 2131165760;
			
			// aapt resource value: 0x7f070241
			public const int TabHost_Groups = 2131165761;
			
			// aapt resource value: 0x7f070242
			public const int TabHost_Room = 2131165762;
			
			// aapt resource value: 0x7f070244
			public const int X_rooms = 2131165764;
			
			// aapt resource value: 0x7f070245
			public const int add_access_by_mail = 2131165765;
			
			// aapt resource value: 0x7f070246
			public const int areyousurediscard = 2131165766;
			
			// aapt resource value: 0x7f070247
			public const int base_integration_finished_dialog_title = 2131165767;
			
			// aapt resource value: 0x7f070248
			public const int box_reset_error = 2131165768;
			
			// aapt resource value: 0x7f070249
			public const int cannot_select_specific_items = 2131165769;
			
			// aapt resource value: 0x7f07024a
			public const int changepassword_toast = 2131165770;
			
			// aapt resource value: 0x7f07024b
			public const int changing_user_image_locked = 2131165771;
			
			// aapt resource value: 0x7f07024c
			public const int checkingwithibox = 2131165772;
			
			// aapt resource value: 0x7f07024d
			public const int copyTo = 2131165773;
			
			// aapt resource value: 0x7f07024e
			public const int dailytouch_base_update_text = 2131165774;
			
			// aapt resource value: 0x7f07024f
			public const int dailytouch_gateway_update_text = 2131165775;
			
			// aapt resource value: 0x7f070250
			public const int daldavo_button_cancel = 2131165776;
			
			// aapt resource value: 0x7f070251
			public const int daldavo_button_ok = 2131165777;
			
			// aapt resource value: 0x7f070252
			public const int daldavo_chrono_temp_comfort_lo = 2131165778;
			
			// aapt resource value: 0x7f070253
			public const int daldavo_chrono_temp_day = 2131165779;
			
			// aapt resource value: 0x7f070254
			public const int daldavo_chrono_temp_night = 2131165780;
			
			// aapt resource value: 0x7f070255
			public const int degree = 2131165781;
			
			// aapt resource value: 0x7f070256
			public const int demo_ibox_error_text = 2131165782;
			
			// aapt resource value: 0x7f070257
			public const int dependable = 2131165783;
			
			// aapt resource value: 0x7f070258
			public const int description_email_to_add_access = 2131165784;
			
			// aapt resource value: 0x7f070259
			public const int desiredTemp_textview_day = 2131165785;
			
			// aapt resource value: 0x7f07025a
			public const int desiredTemp_textview_night = 2131165786;
			
			// aapt resource value: 0x7f07025b
			public const int di = 2131165787;
			
			// aapt resource value: 0x7f07025c
			public const int discard = 2131165788;
			
			// aapt resource value: 0x7f07025d
			public const int don = 2131165789;
			
			// aapt resource value: 0x7f07025e
			public const int edituser_error_incorrectEmail = 2131165790;
			
			// aapt resource value: 0x7f07025f
			public const int edituser_error_incorrectFirstname = 2131165791;
			
			// aapt resource value: 0x7f070260
			public const int edituser_error_incorrectPassword = 2131165792;
			
			// aapt resource value: 0x7f070261
			public const int edituser_exit_message = 2131165793;
			
			// aapt resource value: 0x7f070262
			public const int edituser_invalid_firstname = 2131165794;
			
			// aapt resource value: 0x7f070263
			public const int edituser_invalid_password = 2131165795;
			
			// aapt resource value: 0x7f070264
			public const int edituser_invalid_username = 2131165796;
			
			// aapt resource value: 0x7f070265
			public const int edituser_owner = 2131165797;
			
			// aapt resource value: 0x7f070266
			public const int edituser_technician = 2131165798;
			
			// aapt resource value: 0x7f070267
			public const int edituser_techuser_message = 2131165799;
			
			// aapt resource value: 0x7f070268
			public const int edituser_user = 2131165800;
			
			// aapt resource value: 0x7f070269
			public const int email_to_add_access_sent = 2131165801;
			
			// aapt resource value: 0x7f07026a
			public const int err_no_conn = 2131165802;
			
			// aapt resource value: 0x7f07026b
			public const int err_no_gateway = 2131165803;
			
			// aapt resource value: 0x7f07026c
			public const int err_no_valid_setup = 2131165804;
			
			// aapt resource value: 0x7f07026d
			public const int error = 2131165805;
			
			// aapt resource value: 0x7f07026e
			public const int error_connecting_failed = 2131165806;
			
			// aapt resource value: 0x7f07026f
			public const int error_in_demo_mode = 2131165807;
			
			// aapt resource value: 0x7f070270
			public const int force_delete_schedule = 2131165808;
			
			// aapt resource value: 0x7f070271
			public const int fr = 2131165809;
			
			// aapt resource value: 0x7f070272
			public const int gateway_missing_configuration_from_server_error_message = 2131165810;
			
			// aapt resource value: 0x7f070273
			public const int gateway_no_remote_connecting_available = 2131165811;
			
			// aapt resource value: 0x7f070274
			public const int general_button_abort = 2131165812;
			
			// aapt resource value: 0x7f070275
			public const int general_button_yes = 2131165813;
			
			// aapt resource value: 0x7f070276
			public const int general_notifications_not_for_technician = 2131165814;
			
			// aapt resource value: 0x7f070277
			public const int general_setting_change = 2131165815;
			
			// aapt resource value: 0x7f070278
			public const int genericError = 2131165816;
			
			// aapt resource value: 0x7f070279
			public const int generic_cancel = 2131165817;
			
			// aapt resource value: 0x7f07027a
			public const int generic_loading = 2131165818;
			
			// aapt resource value: 0x7f07027b
			public const int generic_ok = 2131165819;
			
			// aapt resource value: 0x7f07027c
			public const int handReadingDecimalSymbol = 2131165820;
			
			// aapt resource value: 0x7f07027d
			public const int liveviewgroup_boiler = 2131165821;
			
			// aapt resource value: 0x7f07027e
			public const int liveviewgroup_energy = 2131165822;
			
			// aapt resource value: 0x7f07027f
			public const int liveviewgroup_energycounter = 2131165823;
			
			// aapt resource value: 0x7f070280
			public const int liveviewgroup_hotwater = 2131165824;
			
			// aapt resource value: 0x7f070281
			public const int liveviewgroup_rooms = 2131165825;
			
			// aapt resource value: 0x7f070282
			public const int liveviewroom_max = 2131165826;
			
			// aapt resource value: 0x7f070283
			public const int liveviewroom_min = 2131165827;
			
			// aapt resource value: 0x7f070284
			public const int localizationSeparatorSymbol = 2131165828;
			
			// aapt resource value: 0x7f070285
			public const int mi = 2131165829;
			
			// aapt resource value: 0x7f070286
			public const int mo = 2131165830;
			
			// aapt resource value: 0x7f070287
			public const int native_interface_connection_error = 2131165831;
			
			// aapt resource value: 0x7f070288
			public const int navigation_design = 2131165832;
			
			// aapt resource value: 0x7f070289
			public const int navigation_devices = 2131165833;
			
			// aapt resource value: 0x7f07028a
			public const int navigation_profile = 2131165834;
			
			// aapt resource value: 0x7f07028b
			public const int navigation_radiocomponent = 2131165835;
			
			// aapt resource value: 0x7f07028c
			public const int navigation_scenes = 2131165836;
			
			// aapt resource value: 0x7f07028d
			public const int navigation_schedule = 2131165837;
			
			// aapt resource value: 0x7f07028e
			public const int navigation_statistics = 2131165838;
			
			// aapt resource value: 0x7f07028f
			public const int navigation_system = 2131165839;
			
			// aapt resource value: 0x7f070290
			public const int navigation_users = 2131165840;
			
			// aapt resource value: 0x7f070291
			public const int navigation_xpert = 2131165841;
			
			// aapt resource value: 0x7f070292
			public const int newBully_profile_uploading_description_iboxlist = 2131165842;
			
			// aapt resource value: 0x7f070293
			public const int no = 2131165843;
			
			// aapt resource value: 0x7f070294
			public const int no_permission_to_selectimage = 2131165844;
			
			// aapt resource value: 0x7f070295
			public const int no_room_selected = 2131165845;
			
			// aapt resource value: 0x7f070296
			public const int password_different_error = 2131165846;
			
			// aapt resource value: 0x7f070297
			public const int password_length_error = 2131165847;
			
			// aapt resource value: 0x7f070298
			public const int phonesysteminformation_header = 2131165848;
			
			// aapt resource value: 0x7f070299
			public const int phonesysteminformation_systeminformationheader = 2131165849;
			
			// aapt resource value: 0x7f07029a
			public const int photosourcedialog_tooltip_errorprocessing = 2131165850;
			
			// aapt resource value: 0x7f07029b
			public const int pick_from_gallery = 2131165851;
			
			// aapt resource value: 0x7f07029c
			public const int please_select = 2131165852;
			
			// aapt resource value: 0x7f07029d
			public const int profile_menu_owner = 2131165853;
			
			// aapt resource value: 0x7f07029e
			public const int profile_menu_technican = 2131165854;
			
			// aapt resource value: 0x7f07029f
			public const int profile_menu_user = 2131165855;
			
			// aapt resource value: 0x7f0702a0
			public const int profileview_salutation_female = 2131165856;
			
			// aapt resource value: 0x7f0702a1
			public const int profileview_salutation_male = 2131165857;
			
			// aapt resource value: 0x7f0702a2
			public const int randomerror = 2131165858;
			
			// aapt resource value: 0x7f0702a3
			public const int release_to_remove = 2131165859;
			
			// aapt resource value: 0x7f0702a4
			public const int role_formatter_owner = 2131165860;
			
			// aapt resource value: 0x7f0702a5
			public const int role_formatter_technician = 2131165861;
			
			// aapt resource value: 0x7f0702a6
			public const int role_formatter_user = 2131165862;
			
			// aapt resource value: 0x7f0702a7
			public const int room_edit_exception_nameempty = 2131165863;
			
			// aapt resource value: 0x7f0702a8
			public const int room_edit_remove_roomgroup_body = 2131165864;
			
			// aapt resource value: 0x7f0702a9
			public const int room_edit_roomgroup_hint = 2131165865;
			
			// aapt resource value: 0x7f0702aa
			public const int room_edit_roomgroup_title = 2131165866;
			
			// aapt resource value: 0x7f0702ab
			public const int room_edit_roomname_hint = 2131165867;
			
			// aapt resource value: 0x7f0702ac
			public const int rooms_selection_button = 2131165868;
			
			// aapt resource value: 0x7f0702ad
			public const int sa = 2131165869;
			
			// aapt resource value: 0x7f0702ae
			public const int scene_duration_until_fmt = 2131165870;
			
			// aapt resource value: 0x7f0702af
			public const int scene_runtime_left = 2131165871;
			
			// aapt resource value: 0x7f0702b0
			public const int schedule_confirmcancel_text = 2131165872;
			
			// aapt resource value: 0x7f0702b1
			public const int selectimage_imageSourceGalleryHeader = 2131165873;
			
			// aapt resource value: 0x7f0702b2
			public const int send = 2131165874;
			
			// aapt resource value: 0x7f0702b3
			public const int settings_updates_later = 2131165875;
			
			// aapt resource value: 0x7f0702b4
			public const int so = 2131165876;
			
			// aapt resource value: 0x7f0702b5
			public const int splash_loading_please_wait = 2131165877;
			
			// aapt resource value: 0x7f0702b6
			public const int system_information = 2131165878;
			
			// aapt resource value: 0x7f0702b7
			public const int tab_room_edit = 2131165879;
			
			// aapt resource value: 0x7f0702b8
			public const int tab_roomgroup_edit = 2131165880;
			
			// aapt resource value: 0x7f0702b9
			public const int timeout_header = 2131165881;
			
			// aapt resource value: 0x7f0702ba
			public const int tutorialDailyTouchGeneral1 = 2131165882;
			
			// aapt resource value: 0x7f0702bb
			public const int tutorialDailyTouchGeneral2 = 2131165883;
			
			// aapt resource value: 0x7f0702bc
			public const int tutorialDailyTouchRooms = 2131165884;
			
			// aapt resource value: 0x7f0702bd
			public const int tutorialDailyTouchScenes = 2131165885;
			
			// aapt resource value: 0x7f0702be
			public const int tutorialDailyTouchWheel = 2131165886;
			
			// aapt resource value: 0x7f0702bf
			public const int tutorialDiscovery1 = 2131165887;
			
			// aapt resource value: 0x7f0702c0
			public const int unsupported_ibox = 2131165888;
			
			// aapt resource value: 0x7f0702c1
			public const int yes = 2131165889;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f0a0038
			public const int ActionBar_Solid_Daldavo = 2131361848;
			
			// aapt resource value: 0x7f0a003a
			public const int ActionBar_Transparent_Daldavo = 2131361850;
			
			// aapt resource value: 0x7f0a003d
			public const int ActionBarTabStyle_Daldavo = 2131361853;
			
			// aapt resource value: 0x7f0a0040
			public const int ActionButton_CloseMode_Daldavo = 2131361856;
			
			// aapt resource value: 0x7f0a0044
			public const int AlertDialogStyle = 2131361860;
			
			// aapt resource value: 0x7f0a0043
			public const int AlertDialogTheme = 2131361859;
			
			// aapt resource value: 0x7f0a0028
			public const int AutoCompleteTextViewdaldavo = 2131361832;
			
			// aapt resource value: 0x7f0a0014
			public const int Button = 2131361812;
			
			// aapt resource value: 0x7f0a0018
			public const int ButtonDangerStyle = 2131361816;
			
			// aapt resource value: 0x7f0a002b
			public const int ButtonDangerStyleDaldavo = 2131361835;
			
			// aapt resource value: 0x7f0a0019
			public const int ButtonDeleteStyle = 2131361817;
			
			// aapt resource value: 0x7f0a0016
			public const int ButtonSelectStyle = 2131361814;
			
			// aapt resource value: 0x7f0a0015
			public const int ButtonStyle = 2131361813;
			
			// aapt resource value: 0x7f0a0017
			public const int ButtonStyleWhite = 2131361815;
			
			// aapt resource value: 0x7f0a002a
			public const int ButtonStyleWhiteDaldavo = 2131361834;
			
			// aapt resource value: 0x7f0a0026
			public const int ButtonTutorialOk = 2131361830;
			
			// aapt resource value: 0x7f0a0029
			public const int Buttondaldavo = 2131361833;
			
			// aapt resource value: 0x7f0a001e
			public const int DialogHeader = 2131361822;
			
			// aapt resource value: 0x7f0a000f
			public const int DialogTopPanel = 2131361807;
			
			// aapt resource value: 0x7f0a0010
			public const int DialogTopPanel_EditText = 2131361808;
			
			// aapt resource value: 0x7f0a0011
			public const int DialogTopPanel_Spinner = 2131361809;
			
			// aapt resource value: 0x7f0a003c
			public const int DropDownListView_Daldavo = 2131361852;
			
			// aapt resource value: 0x7f0a003e
			public const int DropDownNav_Daldavo = 2131361854;
			
			// aapt resource value: 0x7f0a000e
			public const int FloatingActivity = 2131361806;
			
			// aapt resource value: 0x7f0a0027
			public const int GLWheelRendererView = 2131361831;
			
			// aapt resource value: 0x7f0a0024
			public const int HoloWithoutTitle = 2131361828;
			
			// aapt resource value: 0x7f0a002d
			public const int ImageButtondaldavo = 2131361837;
			
			// aapt resource value: 0x7f0a0042
			public const int MyOwnDialogTitle = 2131361858;
			
			// aapt resource value: 0x7f0a0047
			public const int OverFlow = 2131361863;
			
			// aapt resource value: 0x7f0a003b
			public const int PopupMenu_Daldavo = 2131361851;
			
			// aapt resource value: 0x7f0a003f
			public const int ProgressBar_Daldavo = 2131361855;
			
			// aapt resource value: 0x7f0a0032
			public const int ProgressBardaldavo = 2131361842;
			
			// aapt resource value: 0x7f0a0035
			public const int RatingBarBigdaldavo = 2131361845;
			
			// aapt resource value: 0x7f0a0036
			public const int RatingBarSmalldaldavo = 2131361846;
			
			// aapt resource value: 0x7f0a0034
			public const int RatingBardaldavo = 2131361844;
			
			// aapt resource value: 0x7f0a0012
			public const int ScheduleStyle = 2131361810;
			
			// aapt resource value: 0x7f0a0033
			public const int SeekBardaldavo = 2131361843;
			
			// aapt resource value: 0x7f0a0021
			public const int SlickTopBar = 2131361825;
			
			// aapt resource value: 0x7f0a0022
			public const int SlickTopBar_Colored = 2131361826;
			
			// aapt resource value: 0x7f0a0023
			public const int SlickTopBar_Text = 2131361827;
			
			// aapt resource value: 0x7f0a0013
			public const int Spinner = 2131361811;
			
			// aapt resource value: 0x7f0a002c
			public const int SpinnerTextViewItem = 2131361836;
			
			// aapt resource value: 0x7f0a002e
			public const int Spinnerdaldavo = 2131361838;
			
			// aapt resource value: 0x7f0a0031
			public const int TabTextdaldavo = 2131361841;
			
			// aapt resource value: 0x7f0a0030
			public const int Tabdaldavo = 2131361840;
			
			// aapt resource value: 0x7f0a001b
			public const int TextActionBar = 2131361819;
			
			// aapt resource value: 0x7f0a0005
			public const int TextAppearance_Compat_Notification = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int TextAppearance_Compat_Notification_Info = 2131361798;
			
			// aapt resource value: 0x7f0a0000
			public const int TextAppearance_Compat_Notification_Info_Media = 2131361792;
			
			// aapt resource value: 0x7f0a000b
			public const int TextAppearance_Compat_Notification_Line2 = 2131361803;
			
			// aapt resource value: 0x7f0a0004
			public const int TextAppearance_Compat_Notification_Line2_Media = 2131361796;
			
			// aapt resource value: 0x7f0a0001
			public const int TextAppearance_Compat_Notification_Media = 2131361793;
			
			// aapt resource value: 0x7f0a0007
			public const int TextAppearance_Compat_Notification_Time = 2131361799;
			
			// aapt resource value: 0x7f0a0002
			public const int TextAppearance_Compat_Notification_Time_Media = 2131361794;
			
			// aapt resource value: 0x7f0a0008
			public const int TextAppearance_Compat_Notification_Title = 2131361800;
			
			// aapt resource value: 0x7f0a0003
			public const int TextAppearance_Compat_Notification_Title_Media = 2131361795;
			
			// aapt resource value: 0x7f0a001c
			public const int TextHeader = 2131361820;
			
			// aapt resource value: 0x7f0a001a
			public const int TextNormal = 2131361818;
			
			// aapt resource value: 0x7f0a001d
			public const int TextTutorial = 2131361821;
			
			// aapt resource value: 0x7f0a0045
			public const int Theme_Daldavo = 2131361861;
			
			// aapt resource value: 0x7f0a0041
			public const int Theme_Daldavo_Widget = 2131361857;
			
			// aapt resource value: 0x7f0a0048
			public const int Theme_PageIndicatorDefaults = 2131361864;
			
			// aapt resource value: 0x7f0a0025
			public const int Theme_Splash = 2131361829;
			
			// aapt resource value: 0x7f0a000c
			public const int Theme_Tablet = 2131361804;
			
			// aapt resource value: 0x7f0a0037
			public const int Toggledaldavo = 2131361847;
			
			// aapt resource value: 0x7f0a000d
			public const int TransparentActivity = 2131361805;
			
			// aapt resource value: 0x7f0a001f
			public const int WeatherCurrent = 2131361823;
			
			// aapt resource value: 0x7f0a0020
			public const int WeatherHistoric = 2131361824;
			
			// aapt resource value: 0x7f0a0039
			public const int WhiteTextColor = 2131361849;
			
			// aapt resource value: 0x7f0a0049
			public const int Widget = 2131361865;
			
			// aapt resource value: 0x7f0a004a
			public const int Widget_CirclePageIndicator = 2131361866;
			
			// aapt resource value: 0x7f0a0009
			public const int Widget_Compat_NotificationActionContainer = 2131361801;
			
			// aapt resource value: 0x7f0a000a
			public const int Widget_Compat_NotificationActionText = 2131361802;
			
			// aapt resource value: 0x7f0a004b
			public const int Widget_TitlePageIndicator = 2131361867;
			
			// aapt resource value: 0x7f0a0046
			public const int _daldavo = 2131361862;
			
			// aapt resource value: 0x7f0a002f
			public const int spinnerDropDownItemStyle = 2131361839;
			
			// aapt resource value: 0x7f0a004c
			public const int Theme_TutorialBubble = 2131361868;
			
			// aapt resource value: 0x7f0a004d
			public const int BoxDialogWhenLarge = 2131361869;
			
			// aapt resource value: 0x7f0a004e
			public const int ThemeHoloLight = 2131361870;
			
			// aapt resource value: 0x7f0a004f
			public const int ThemeLight = 2131361871;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Xml
		{
			
			// aapt resource value: 0x7f050000
			public const int filepaths = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int network_security_config = 2131034113;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
		
		public class Styleable
		{
			
			public static int[] CheckedState = new int[] {
					2130771997};
			// aapt resource value: 0
			public const int CheckedState_state_checked = 0;
			
			public static int[] CirclePageIndicator = new int[] {
					2130772027,
					2130772028,
					2130772029,
					2130772030,
					2130772031,
					2130772032,
					2130772033,
					2130772034};
			// aapt resource value: 0
			public const int CirclePageIndicator_centered = 0;
			
			// aapt resource value: 1
			public const int CirclePageIndicator_fillColor = 1;
			
			// aapt resource value: 3
			public const int CirclePageIndicator_orientation = 3;
			
			// aapt resource value: 2
			public const int CirclePageIndicator_pageColor = 2;
			
			// aapt resource value: 4
			public const int CirclePageIndicator_radius = 4;
			
			// aapt resource value: 5
			public const int CirclePageIndicator_snap = 5;
			
			// aapt resource value: 6
			public const int CirclePageIndicator_strokeColor = 6;
			
			// aapt resource value: 7
			public const int CirclePageIndicator_strokeWidth = 7;
			
			public static int[] DragSortListView = new int[] {
					2130771998,
					2130771999,
					2130772000,
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005,
					2130772006,
					2130772007,
					2130772008,
					2130772009,
					2130772010,
					2130772011,
					2130772012,
					2130772013,
					2130772014,
					2130772015};
			// aapt resource value: 16
			public const int DragSortListView_click_remove_id = 16;
			
			// aapt resource value: 0
			public const int DragSortListView_collapsed_height = 0;
			
			// aapt resource value: 10
			public const int DragSortListView_drag_enabled = 10;
			
			// aapt resource value: 14
			public const int DragSortListView_drag_handle_id = 14;
			
			// aapt resource value: 1
			public const int DragSortListView_drag_scroll_start = 1;
			
			// aapt resource value: 13
			public const int DragSortListView_drag_start_mode = 13;
			
			// aapt resource value: 9
			public const int DragSortListView_drop_animation_duration = 9;
			
			// aapt resource value: 15
			public const int DragSortListView_fling_handle_id = 15;
			
			// aapt resource value: 6
			public const int DragSortListView_float_alpha = 6;
			
			// aapt resource value: 3
			public const int DragSortListView_float_background_color = 3;
			
			// aapt resource value: 2
			public const int DragSortListView_max_drag_scroll_speed = 2;
			
			// aapt resource value: 8
			public const int DragSortListView_remove_animation_duration = 8;
			
			// aapt resource value: 12
			public const int DragSortListView_remove_enabled = 12;
			
			// aapt resource value: 4
			public const int DragSortListView_remove_mode = 4;
			
			// aapt resource value: 7
			public const int DragSortListView_slide_shuffle_speed = 7;
			
			// aapt resource value: 11
			public const int DragSortListView_sort_enabled = 11;
			
			// aapt resource value: 5
			public const int DragSortListView_track_drag_sort = 5;
			
			// aapt resource value: 17
			public const int DragSortListView_use_default_controller = 17;
			
			public static int[] FixedAspectRatioFrameLayout = new int[] {
					2130771995,
					2130771996};
			// aapt resource value: 0
			public const int FixedAspectRatioFrameLayout_aspectRatio = 0;
			
			// aapt resource value: 1
			public const int FixedAspectRatioFrameLayout_calculateWidth = 1;
			
			public static int[] FontFamily = new int[] {
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979};
			// aapt resource value: 0
			public const int FontFamily_fontProviderAuthority = 0;
			
			// aapt resource value: 3
			public const int FontFamily_fontProviderCerts = 3;
			
			// aapt resource value: 4
			public const int FontFamily_fontProviderFetchStrategy = 4;
			
			// aapt resource value: 5
			public const int FontFamily_fontProviderFetchTimeout = 5;
			
			// aapt resource value: 1
			public const int FontFamily_fontProviderPackage = 1;
			
			// aapt resource value: 2
			public const int FontFamily_fontProviderQuery = 2;
			
			public static int[] FontFamilyFont = new int[] {
					2130771980,
					2130771981,
					2130771982};
			// aapt resource value: 1
			public const int FontFamilyFont_font = 1;
			
			// aapt resource value: 0
			public const int FontFamilyFont_fontStyle = 0;
			
			// aapt resource value: 2
			public const int FontFamilyFont_fontWeight = 2;
			
			public static int[] GLWheelRendererView = new int[] {
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772022};
			// aapt resource value: 6
			public const int GLWheelRendererView_leuchtpunkt = 6;
			
			// aapt resource value: 2
			public const int GLWheelRendererView_thermoskala_blur = 2;
			
			// aapt resource value: 1
			public const int GLWheelRendererView_thermoskala_off = 1;
			
			// aapt resource value: 0
			public const int GLWheelRendererView_thermoskala_on = 0;
			
			// aapt resource value: 4
			public const int GLWheelRendererView_wheel_off = 4;
			
			// aapt resource value: 3
			public const int GLWheelRendererView_wheel_on = 3;
			
			// aapt resource value: 5
			public const int GLWheelRendererView_wheel_reflektion = 5;
			
			public static int[] LoadingImageView = new int[] {
					2130771968,
					2130771969,
					2130771970};
			// aapt resource value: 2
			public const int LoadingImageView_circleCrop = 2;
			
			// aapt resource value: 1
			public const int LoadingImageView_imageAspectRatio = 1;
			
			// aapt resource value: 0
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			public static int[] ProgressWheel = new int[] {
					2130771983,
					2130771984,
					2130771985,
					2130771986,
					2130771987,
					2130771988,
					2130771989,
					2130771990,
					2130771991,
					2130771992,
					2130771993,
					2130771994};
			// aapt resource value: 3
			public const int ProgressWheel_ahBarColor = 3;
			
			// aapt resource value: 11
			public const int ProgressWheel_ahBarLength = 11;
			
			// aapt resource value: 10
			public const int ProgressWheel_ahBarWidth = 10;
			
			// aapt resource value: 8
			public const int ProgressWheel_ahCircleColor = 8;
			
			// aapt resource value: 7
			public const int ProgressWheel_ahDelayMillis = 7;
			
			// aapt resource value: 9
			public const int ProgressWheel_ahRadius = 9;
			
			// aapt resource value: 4
			public const int ProgressWheel_ahRimColor = 4;
			
			// aapt resource value: 5
			public const int ProgressWheel_ahRimWidth = 5;
			
			// aapt resource value: 6
			public const int ProgressWheel_ahSpinSpeed = 6;
			
			// aapt resource value: 0
			public const int ProgressWheel_ahText = 0;
			
			// aapt resource value: 1
			public const int ProgressWheel_ahTextColor = 1;
			
			// aapt resource value: 2
			public const int ProgressWheel_ahTextSize = 2;
			
			public static int[] SignInButton = new int[] {
					2130771971,
					2130771972,
					2130771973};
			// aapt resource value: 0
			public const int SignInButton_buttonSize = 0;
			
			// aapt resource value: 1
			public const int SignInButton_colorScheme = 1;
			
			// aapt resource value: 2
			public const int SignInButton_scopeUris = 2;
			
			public static int[] TitlePageIndicator = new int[] {
					2130772035,
					2130772036,
					2130772037,
					2130772038,
					2130772039,
					2130772040,
					2130772041,
					2130772042,
					2130772043,
					2130772044,
					2130772045,
					2130772046,
					2130772047};
			// aapt resource value: 0
			public const int TitlePageIndicator_clipPadding = 0;
			
			// aapt resource value: 1
			public const int TitlePageIndicator_footerColor = 1;
			
			// aapt resource value: 4
			public const int TitlePageIndicator_footerIndicatorHeight = 4;
			
			// aapt resource value: 3
			public const int TitlePageIndicator_footerIndicatorStyle = 3;
			
			// aapt resource value: 5
			public const int TitlePageIndicator_footerIndicatorUnderlinePadding = 5;
			
			// aapt resource value: 2
			public const int TitlePageIndicator_footerLineHeight = 2;
			
			// aapt resource value: 6
			public const int TitlePageIndicator_footerPadding = 6;
			
			// aapt resource value: 8
			public const int TitlePageIndicator_selectedBold = 8;
			
			// aapt resource value: 7
			public const int TitlePageIndicator_selectedColor = 7;
			
			// aapt resource value: 9
			public const int TitlePageIndicator_textColor = 9;
			
			// aapt resource value: 10
			public const int TitlePageIndicator_textSize = 10;
			
			// aapt resource value: 11
			public const int TitlePageIndicator_titlePadding = 11;
			
			// aapt resource value: 12
			public const int TitlePageIndicator_topPadding = 12;
			
			public static int[] ViewPagerIndicator = new int[] {
					2130772023,
					2130772024,
					2130772025,
					2130772026};
			// aapt resource value: 0
			public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
			
			// aapt resource value: 2
			public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 2;
			
			// aapt resource value: 3
			public const int ViewPagerIndicator_vpiTabTextStyle = 3;
			
			// aapt resource value: 1
			public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 1;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
