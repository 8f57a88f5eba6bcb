#pragma warning disable 1591

namespace Dalrara.Droid {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues() {
			global::LoginScreen.Resource.Drawable.alert = global::Dalrara.Droid.Resource.Drawable.alert;
			global::LoginScreen.Resource.Drawable.arrow = global::Dalrara.Droid.Resource.Drawable.arrow;
			global::LoginScreen.Resource.Drawable.bg_login = global::Dalrara.Droid.Resource.Drawable.bg_login;
			global::LoginScreen.Resource.Drawable.button_login = global::Dalrara.Droid.Resource.Drawable.button_login;
			global::LoginScreen.Resource.Drawable.button_login_pressed = global::Dalrara.Droid.Resource.Drawable.button_login_pressed;
			global::LoginScreen.Resource.Drawable.button_login_selector = global::Dalrara.Droid.Resource.Drawable.button_login_selector;
			global::LoginScreen.Resource.Drawable.button_register = global::Dalrara.Droid.Resource.Drawable.button_register;
			global::LoginScreen.Resource.Drawable.button_register_pressed = global::Dalrara.Droid.Resource.Drawable.button_register_pressed;
			global::LoginScreen.Resource.Drawable.button_register_selector = global::Dalrara.Droid.Resource.Drawable.button_register_selector;
			global::LoginScreen.Resource.Drawable.button_reset = global::Dalrara.Droid.Resource.Drawable.button_reset;
			global::LoginScreen.Resource.Drawable.button_reset_pressed = global::Dalrara.Droid.Resource.Drawable.button_reset_pressed;
			global::LoginScreen.Resource.Drawable.button_reset_selector = global::Dalrara.Droid.Resource.Drawable.button_reset_selector;
			global::LoginScreen.Resource.Drawable.divider_bottom = global::Dalrara.Droid.Resource.Drawable.divider_bottom;
			global::LoginScreen.Resource.Drawable.divider_top = global::Dalrara.Droid.Resource.Drawable.divider_top;
			global::LoginScreen.Resource.Drawable.edittext_bg_selector = global::Dalrara.Droid.Resource.Drawable.edittext_bg_selector;
			global::LoginScreen.Resource.Drawable.edittext_textcolor_selector = global::Dalrara.Droid.Resource.Drawable.edittext_textcolor_selector;
			global::LoginScreen.Resource.Drawable.Icon = global::Dalrara.Droid.Resource.Drawable.Icon;
			global::LoginScreen.Resource.Drawable.image_password = global::Dalrara.Droid.Resource.Drawable.image_password;
			global::LoginScreen.Resource.Drawable.image_password_active = global::Dalrara.Droid.Resource.Drawable.image_password_active;
			global::LoginScreen.Resource.Drawable.image_username = global::Dalrara.Droid.Resource.Drawable.image_username;
			global::LoginScreen.Resource.Drawable.image_username_active = global::Dalrara.Droid.Resource.Drawable.image_username_active;
			global::LoginScreen.Resource.Drawable.password_right_selector = global::Dalrara.Droid.Resource.Drawable.password_right_selector;
			global::LoginScreen.Resource.Drawable.textfield = global::Dalrara.Droid.Resource.Drawable.textfield;
			global::LoginScreen.Resource.Drawable.textfield_active = global::Dalrara.Droid.Resource.Drawable.textfield_active;
			global::LoginScreen.Resource.Drawable.username_right_selector = global::Dalrara.Droid.Resource.Drawable.username_right_selector;
			global::LoginScreen.Resource.Id.bottomSpace = global::Dalrara.Droid.Resource.Id.bottomSpace;
			global::LoginScreen.Resource.Id.confirmPasswordEdit = global::Dalrara.Droid.Resource.Id.confirmPasswordEdit;
			global::LoginScreen.Resource.Id.emailEdit = global::Dalrara.Droid.Resource.Id.emailEdit;
			global::LoginScreen.Resource.Id.errorLayout = global::Dalrara.Droid.Resource.Id.errorLayout;
			global::LoginScreen.Resource.Id.errorMessage = global::Dalrara.Droid.Resource.Id.errorMessage;
			global::LoginScreen.Resource.Id.fake = global::Dalrara.Droid.Resource.Id.fake;
			global::LoginScreen.Resource.Id.forgotLayout = global::Dalrara.Droid.Resource.Id.forgotLayout;
			global::LoginScreen.Resource.Id.forgotText = global::Dalrara.Droid.Resource.Id.forgotText;
			global::LoginScreen.Resource.Id.loginButton = global::Dalrara.Droid.Resource.Id.loginButton;
			global::LoginScreen.Resource.Id.loginEdit = global::Dalrara.Droid.Resource.Id.loginEdit;
			global::LoginScreen.Resource.Id.loginLayout = global::Dalrara.Droid.Resource.Id.loginLayout;
			global::LoginScreen.Resource.Id.loginText = global::Dalrara.Droid.Resource.Id.loginText;
			global::LoginScreen.Resource.Id.noAccountImage = global::Dalrara.Droid.Resource.Id.noAccountImage;
			global::LoginScreen.Resource.Id.noAccountSection = global::Dalrara.Droid.Resource.Id.noAccountSection;
			global::LoginScreen.Resource.Id.noAccountText = global::Dalrara.Droid.Resource.Id.noAccountText;
			global::LoginScreen.Resource.Id.passwordEdit = global::Dalrara.Droid.Resource.Id.passwordEdit;
			global::LoginScreen.Resource.Id.registerButton = global::Dalrara.Droid.Resource.Id.registerButton;
			global::LoginScreen.Resource.Id.registerText = global::Dalrara.Droid.Resource.Id.registerText;
			global::LoginScreen.Resource.Id.resetButton = global::Dalrara.Droid.Resource.Id.resetButton;
			global::LoginScreen.Resource.Id.resetText = global::Dalrara.Droid.Resource.Id.resetText;
			global::LoginScreen.Resource.Id.rootLayout = global::Dalrara.Droid.Resource.Id.rootLayout;
			global::LoginScreen.Resource.Id.titleLayout = global::Dalrara.Droid.Resource.Id.titleLayout;
			global::LoginScreen.Resource.Layout.a_login = global::Dalrara.Droid.Resource.Layout.a_login;
			global::LoginScreen.Resource.Layout.a_register = global::Dalrara.Droid.Resource.Layout.a_register;
			global::LoginScreen.Resource.Layout.a_reset = global::Dalrara.Droid.Resource.Layout.a_reset;
			global::LoginScreen.Resource.Layout.a_validationerror = global::Dalrara.Droid.Resource.Layout.a_validationerror;
			global::LoginScreen.Resource.String.library_name = global::Dalrara.Droid.Resource.String.library_name;
		}
		
		public partial class Animation {

			// aapt resource value: 0x7f040000
			public const int abc_fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_fade_out = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_slide_in_bottom = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_slide_in_top = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_slide_out_bottom = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_slide_out_top = 2130968581;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public partial class Array {
			
			// aapt resource value: 0x7f0c0001
			public const int Item_Sorting = 2131492865;
			
			// aapt resource value: 0x7f0c0000
			public const int Item_language = 2131492864;
			
			// aapt resource value: 0x7f0c0002
			public const int languages = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public const int language_arrays = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int SortingItems = 2131492868;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public partial class Attribute {

			// aapt resource value: 0x7f01006f
			public const int MvxBind = 2130772079;
			
			// aapt resource value: 0x7f010073
			public const int MvxDropDownItemTemplate = 2130772083;
			
			// aapt resource value: 0x7f010072
			public const int MvxItemTemplate = 2130772082;
			
			// aapt resource value: 0x7f010070
			public const int MvxLang = 2130772080;
			
			// aapt resource value: 0x7f010074
			public const int MvxSource = 2130772084;
			
			// aapt resource value: 0x7f010071
			public const int MvxTemplate = 2130772081;
			
			// aapt resource value: 0x7f01000f
			public const int actionBarDivider = 2130771983;
			
			// aapt resource value: 0x7f010010
			public const int actionBarItemBackground = 2130771984;
			
			// aapt resource value: 0x7f01000e
			public const int actionBarSize = 2130771982;
			
			// aapt resource value: 0x7f01000c
			public const int actionBarSplitStyle = 2130771980;
			
			// aapt resource value: 0x7f01000b
			public const int actionBarStyle = 2130771979;
			
			// aapt resource value: 0x7f010008
			public const int actionBarTabBarStyle = 2130771976;
			
			// aapt resource value: 0x7f010007
			public const int actionBarTabStyle = 2130771975;
			
			// aapt resource value: 0x7f010009
			public const int actionBarTabTextStyle = 2130771977;
			
			// aapt resource value: 0x7f01000d
			public const int actionBarWidgetTheme = 2130771981;
			
			// aapt resource value: 0x7f010016
			public const int actionButtonStyle = 2130771990;
			
			// aapt resource value: 0x7f010047
			public const int actionDropDownStyle = 2130772039;
			
			// aapt resource value: 0x7f01004e
			public const int actionLayout = 2130772046;
			
			// aapt resource value: 0x7f010011
			public const int actionMenuTextAppearance = 2130771985;
			
			// aapt resource value: 0x7f010012
			public const int actionMenuTextColor = 2130771986;
			
			// aapt resource value: 0x7f01003c
			public const int actionModeBackground = 2130772028;
			
			// aapt resource value: 0x7f01003b
			public const int actionModeCloseButtonStyle = 2130772027;
			
			// aapt resource value: 0x7f01003e
			public const int actionModeCloseDrawable = 2130772030;
			
			// aapt resource value: 0x7f010040
			public const int actionModeCopyDrawable = 2130772032;
			
			// aapt resource value: 0x7f01003f
			public const int actionModeCutDrawable = 2130772031;
			
			// aapt resource value: 0x7f010044
			public const int actionModeFindDrawable = 2130772036;
			
			// aapt resource value: 0x7f010041
			public const int actionModePasteDrawable = 2130772033;
			
			// aapt resource value: 0x7f010046
			public const int actionModePopupWindowStyle = 2130772038;
			
			// aapt resource value: 0x7f010042
			public const int actionModeSelectAllDrawable = 2130772034;
			
			// aapt resource value: 0x7f010043
			public const int actionModeShareDrawable = 2130772035;
			
			// aapt resource value: 0x7f01003d
			public const int actionModeSplitBackground = 2130772029;
			
			// aapt resource value: 0x7f01003a
			public const int actionModeStyle = 2130772026;
			
			// aapt resource value: 0x7f010045
			public const int actionModeWebSearchDrawable = 2130772037;
			
			// aapt resource value: 0x7f01000a
			public const int actionOverflowButtonStyle = 2130771978;
			
			// aapt resource value: 0x7f010050
			public const int actionProviderClass = 2130772048;
			
			// aapt resource value: 0x7f01004f
			public const int actionViewClass = 2130772047;
			
			// aapt resource value: 0x7f01006c
			public const int activityChooserViewStyle = 2130772076;
			
			// aapt resource value: 0x7f01002f
			public const int background = 2130772015;
			
			// aapt resource value: 0x7f010031
			public const int backgroundSplit = 2130772017;
			
			// aapt resource value: 0x7f010030
			public const int backgroundStacked = 2130772016;
			
			// aapt resource value: 0x7f010018
			public const int buttonBarButtonStyle = 2130771992;
			
			// aapt resource value: 0x7f010017
			public const int buttonBarStyle = 2130771991;
			
			// aapt resource value: 0x7f01006e
			public const int customFont = 2130772078;
			
			// aapt resource value: 0x7f010032
			public const int customNavigationLayout = 2130772018;
			
			// aapt resource value: 0x7f010054
			public const int disableChildrenWhenDisabled = 2130772052;
			
			// aapt resource value: 0x7f010028
			public const int displayOptions = 2130772008;
			
			// aapt resource value: 0x7f01002e
			public const int divider = 2130772014;
			
			// aapt resource value: 0x7f01001b
			public const int dividerHorizontal = 2130771995;
			
			// aapt resource value: 0x7f010056
			public const int dividerPadding = 2130772054;
			
			// aapt resource value: 0x7f01001a
			public const int dividerVertical = 2130771994;
			
			// aapt resource value: 0x7f010021
			public const int dropDownListViewStyle = 2130772001;
			
			// aapt resource value: 0x7f010048
			public const int dropdownListPreferredItemHeight = 2130772040;
			
			// aapt resource value: 0x7f01006b
			public const int expandActivityOverflowButtonDrawable = 2130772075;
			
			// aapt resource value: 0x7f010026
			public const int height = 2130772006;
			
			// aapt resource value: 0x7f010013
			public const int homeAsUpIndicator = 2130771987;
			
			// aapt resource value: 0x7f010033
			public const int homeLayout = 2130772019;
			
			// aapt resource value: 0x7f01002c
			public const int icon = 2130772012;
			
			// aapt resource value: 0x7f01005a
			public const int iconifiedByDefault = 2130772058;
			
			// aapt resource value: 0x7f010035
			public const int indeterminateProgressStyle = 2130772021;
			
			// aapt resource value: 0x7f01006a
			public const int initialActivityCount = 2130772074;
			
			// aapt resource value: 0x7f010059
			public const int isLightTheme = 2130772057;
			
			// aapt resource value: 0x7f010037
			public const int itemPadding = 2130772023;
			
			// aapt resource value: 0x7f01004c
			public const int listChoiceBackgroundIndicator = 2130772044;
			
			// aapt resource value: 0x7f010022
			public const int listPopupWindowStyle = 2130772002;
			
			// aapt resource value: 0x7f01001c
			public const int listPreferredItemHeight = 2130771996;
			
			// aapt resource value: 0x7f01001e
			public const int listPreferredItemHeightLarge = 2130771998;
			
			// aapt resource value: 0x7f01001d
			public const int listPreferredItemHeightSmall = 2130771997;
			
			// aapt resource value: 0x7f01001f
			public const int listPreferredItemPaddingLeft = 2130771999;
			
			// aapt resource value: 0x7f010020
			public const int listPreferredItemPaddingRight = 2130772000;
			
			// aapt resource value: 0x7f01002d
			public const int logo = 2130772013;
			
			// aapt resource value: 0x7f010027
			public const int navigationMode = 2130772007;
			
			// aapt resource value: 0x7f010039
			public const int paddingEnd = 2130772025;
			
			// aapt resource value: 0x7f010038
			public const int paddingStart = 2130772024;
			
			// aapt resource value: 0x7f01004b
			public const int panelMenuListTheme = 2130772043;
			
			// aapt resource value: 0x7f01004a
			public const int panelMenuListWidth = 2130772042;
			
			// aapt resource value: 0x7f010049
			public const int popupMenuStyle = 2130772041;
			
			// aapt resource value: 0x7f010053
			public const int popupPromptView = 2130772051;
			
			// aapt resource value: 0x7f010036
			public const int progressBarPadding = 2130772022;
			
			// aapt resource value: 0x7f010034
			public const int progressBarStyle = 2130772020;
			
			// aapt resource value: 0x7f010051
			public const int prompt = 2130772049;
			
			// aapt resource value: 0x7f01005b
			public const int queryHint = 2130772059;
			
			// aapt resource value: 0x7f01005c
			public const int searchDropdownBackground = 2130772060;
			
			// aapt resource value: 0x7f010065
			public const int searchResultListItemHeight = 2130772069;
			
			// aapt resource value: 0x7f010069
			public const int searchViewAutoCompleteTextView = 2130772073;
			
			// aapt resource value: 0x7f01005d
			public const int searchViewCloseIcon = 2130772061;
			
			// aapt resource value: 0x7f010061
			public const int searchViewEditQuery = 2130772065;
			
			// aapt resource value: 0x7f010062
			public const int searchViewEditQueryBackground = 2130772066;
			
			// aapt resource value: 0x7f01005e
			public const int searchViewGoIcon = 2130772062;
			
			// aapt resource value: 0x7f01005f
			public const int searchViewSearchIcon = 2130772063;
			
			// aapt resource value: 0x7f010063
			public const int searchViewTextField = 2130772067;
			
			// aapt resource value: 0x7f010064
			public const int searchViewTextFieldRight = 2130772068;
			
			// aapt resource value: 0x7f010060
			public const int searchViewVoiceIcon = 2130772064;
			
			// aapt resource value: 0x7f010019
			public const int selectableItemBackground = 2130771993;
			
			// aapt resource value: 0x7f01004d
			public const int showAsAction = 2130772045;
			
			// aapt resource value: 0x7f010055
			public const int showDividers = 2130772053;
			
			// aapt resource value: 0x7f010058
			public const int spinnerDropDownItemStyle = 2130772056;
			
			// aapt resource value: 0x7f010052
			public const int spinnerMode = 2130772050;
			
			// aapt resource value: 0x7f010057
			public const int spinnerStyle = 2130772055;
			
			// aapt resource value: 0x7f010029
			public const int subtitle = 2130772009;
			
			// aapt resource value: 0x7f01002b
			public const int subtitleTextStyle = 2130772011;
			
			// aapt resource value: 0x7f01006d
			public const int textAllCaps = 2130772077;
			
			// aapt resource value: 0x7f010014
			public const int textAppearanceLargePopupMenu = 2130771988;
			
			// aapt resource value: 0x7f010023
			public const int textAppearanceListItem = 2130772003;
			
			// aapt resource value: 0x7f010024
			public const int textAppearanceListItemSmall = 2130772004;
			
			// aapt resource value: 0x7f010067
			public const int textAppearanceSearchResultSubtitle = 2130772071;
			
			// aapt resource value: 0x7f010066
			public const int textAppearanceSearchResultTitle = 2130772070;
			
			// aapt resource value: 0x7f010015
			public const int textAppearanceSmallPopupMenu = 2130771989;
			
			// aapt resource value: 0x7f010068
			public const int textColorSearchUrl = 2130772072;
			
			// aapt resource value: 0x7f010025
			public const int title = 2130772005;
			
			// aapt resource value: 0x7f01002a
			public const int titleTextStyle = 2130772010;
			
			// aapt resource value: 0x7f010000
			public const int windowActionBar = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int windowActionBarOverlay = 2130771969;
			
			// aapt resource value: 0x7f010006
			public const int windowFixedHeightMajor = 2130771974;
			
			// aapt resource value: 0x7f010004
			public const int windowFixedHeightMinor = 2130771972;
			
			// aapt resource value: 0x7f010003
			public const int windowFixedWidthMajor = 2130771971;
			
			// aapt resource value: 0x7f010005
			public const int windowFixedWidthMinor = 2130771973;
			
			// aapt resource value: 0x7f010002
			public const int windowSplitActionBar = 2130771970;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Boolean {

			// aapt resource value: 0x7f050000
			public const int abc_action_bar_embed_tabs_pre_jb = 2131034112;

			// aapt resource value: 0x7f050001
			public const int abc_action_bar_expanded_action_views_exclusive = 2131034113;
			
			// aapt resource value: 0x7f050005
			public const int abc_config_actionMenuItemAllCaps = 2131034117;

			// aapt resource value: 0x7f050004
			public const int abc_config_allowActionMenuItemTextWithIcon = 2131034116;
			
			// aapt resource value: 0x7f050003
			public const int abc_config_showMenuShortcutsWhenKeyboardPresent = 2131034115;
			
			// aapt resource value: 0x7f050002
			public const int abc_split_action_bar_is_narrow = 2131034114;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		public partial class Color {

			// aapt resource value: 0x7f060003
			public const int abc_search_url_text_holo = 2131099651;
			
			// aapt resource value: 0x7f060000
			public const int abc_search_url_text_normal = 2131099648;
			
			// aapt resource value: 0x7f060002
			public const int abc_search_url_text_pressed = 2131099650;
			
			// aapt resource value: 0x7f060001
			public const int abc_search_url_text_selected = 2131099649;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Dimension {

			// aapt resource value: 0x7f070002
			public const int abc_action_bar_default_height = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int abc_action_bar_icon_vertical_padding = 2131165187;
			
			// aapt resource value: 0x7f07000a
			public const int abc_action_bar_progress_bar_size = 2131165194;

			// aapt resource value: 0x7f070009
			public const int abc_action_bar_stacked_max_height = 2131165193;
			
			// aapt resource value: 0x7f070001
			public const int abc_action_bar_stacked_tab_max_width = 2131165185;
			
			// aapt resource value: 0x7f070007
			public const int abc_action_bar_subtitle_bottom_margin = 2131165191;
			
			// aapt resource value: 0x7f070005
			public const int abc_action_bar_subtitle_text_size = 2131165189;
			
			// aapt resource value: 0x7f070006
			public const int abc_action_bar_subtitle_top_margin = 2131165190;
			
			// aapt resource value: 0x7f070004
			public const int abc_action_bar_title_text_size = 2131165188;
			
			// aapt resource value: 0x7f070008
			public const int abc_action_button_min_width = 2131165192;
			
			// aapt resource value: 0x7f070000
			public const int abc_config_prefDialogWidth = 2131165184;
			
			// aapt resource value: 0x7f070010
			public const int abc_dropdownitem_icon_width = 2131165200;
			
			// aapt resource value: 0x7f07000e
			public const int abc_dropdownitem_text_padding_left = 2131165198;
			
			// aapt resource value: 0x7f07000f
			public const int abc_dropdownitem_text_padding_right = 2131165199;
			
			// aapt resource value: 0x7f07000b
			public const int abc_panel_menu_list_width = 2131165195;
			
			// aapt resource value: 0x7f07000d
			public const int abc_search_view_preferred_width = 2131165197;
			
			// aapt resource value: 0x7f07000c
			public const int abc_search_view_text_min_width = 2131165196;
			
			// aapt resource value: 0x7f070013
			public const int dialog_fixed_height_major = 2131165203;
			
			// aapt resource value: 0x7f070014
			public const int dialog_fixed_height_minor = 2131165204;
			
			// aapt resource value: 0x7f070011
			public const int dialog_fixed_width_major = 2131165201;
			
			// aapt resource value: 0x7f070012
			public const int dialog_fixed_width_minor = 2131165202;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public partial class Drawable {

			// aapt resource value: 0x7f020000
			public const int abc_ab_bottom_solid_dark_holo = 2130837504;

			// aapt resource value: 0x7f020001
			public const int abc_ab_bottom_solid_light_holo = 2130837505;

			// aapt resource value: 0x7f020002
			public const int abc_ab_bottom_transparent_dark_holo = 2130837506;

			// aapt resource value: 0x7f020003
			public const int abc_ab_bottom_transparent_light_holo = 2130837507;

			// aapt resource value: 0x7f020004
			public const int abc_ab_share_pack_holo_dark = 2130837508;

			// aapt resource value: 0x7f020005
			public const int abc_ab_share_pack_holo_light = 2130837509;

			// aapt resource value: 0x7f020006
			public const int abc_ab_solid_dark_holo = 2130837510;

			// aapt resource value: 0x7f020007
			public const int abc_ab_solid_light_holo = 2130837511;

			// aapt resource value: 0x7f020008
			public const int abc_ab_stacked_solid_dark_holo = 2130837512;

			// aapt resource value: 0x7f020009
			public const int abc_ab_stacked_solid_light_holo = 2130837513;

			// aapt resource value: 0x7f02000a
			public const int abc_ab_stacked_transparent_dark_holo = 2130837514;

			// aapt resource value: 0x7f02000b
			public const int abc_ab_stacked_transparent_light_holo = 2130837515;

			// aapt resource value: 0x7f02000c
			public const int abc_ab_transparent_dark_holo = 2130837516;

			// aapt resource value: 0x7f02000d
			public const int abc_ab_transparent_light_holo = 2130837517;

			// aapt resource value: 0x7f02000e
			public const int abc_cab_background_bottom_holo_dark = 2130837518;

			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_bottom_holo_light = 2130837519;

			// aapt resource value: 0x7f020010
			public const int abc_cab_background_top_holo_dark = 2130837520;

			// aapt resource value: 0x7f020011
			public const int abc_cab_background_top_holo_light = 2130837521;

			// aapt resource value: 0x7f020012
			public const int abc_ic_ab_back_holo_dark = 2130837522;

			// aapt resource value: 0x7f020013
			public const int abc_ic_ab_back_holo_light = 2130837523;

			// aapt resource value: 0x7f020014
			public const int abc_ic_cab_done_holo_dark = 2130837524;

			// aapt resource value: 0x7f020015
			public const int abc_ic_cab_done_holo_light = 2130837525;

			// aapt resource value: 0x7f020016
			public const int abc_ic_clear = 2130837526;

			// aapt resource value: 0x7f020017
			public const int abc_ic_clear_disabled = 2130837527;

			// aapt resource value: 0x7f020018
			public const int abc_ic_clear_holo_light = 2130837528;

			// aapt resource value: 0x7f020019
			public const int abc_ic_clear_normal = 2130837529;

			// aapt resource value: 0x7f02001a
			public const int abc_ic_clear_search_api_disabled_holo_light = 2130837530;

			// aapt resource value: 0x7f02001b
			public const int abc_ic_clear_search_api_holo_light = 2130837531;

			// aapt resource value: 0x7f02001c
			public const int abc_ic_commit_search_api_holo_dark = 2130837532;

			// aapt resource value: 0x7f02001d
			public const int abc_ic_commit_search_api_holo_light = 2130837533;

			// aapt resource value: 0x7f02001e
			public const int abc_ic_go = 2130837534;

			// aapt resource value: 0x7f02001f
			public const int abc_ic_go_search_api_holo_light = 2130837535;

			// aapt resource value: 0x7f020020
			public const int abc_ic_menu_moreoverflow_normal_holo_dark = 2130837536;

			// aapt resource value: 0x7f020021
			public const int abc_ic_menu_moreoverflow_normal_holo_light = 2130837537;

			// aapt resource value: 0x7f020022
			public const int abc_ic_menu_share_holo_dark = 2130837538;

			// aapt resource value: 0x7f020023
			public const int abc_ic_menu_share_holo_light = 2130837539;

			// aapt resource value: 0x7f020024
			public const int abc_ic_search = 2130837540;

			// aapt resource value: 0x7f020025
			public const int abc_ic_search_api_holo_light = 2130837541;

			// aapt resource value: 0x7f020026
			public const int abc_ic_voice_search = 2130837542;

			// aapt resource value: 0x7f020027
			public const int abc_ic_voice_search_api_holo_light = 2130837543;

			// aapt resource value: 0x7f020028
			public const int abc_item_background_holo_dark = 2130837544;

			// aapt resource value: 0x7f020029
			public const int abc_item_background_holo_light = 2130837545;

			// aapt resource value: 0x7f02002a
			public const int abc_list_divider_holo_dark = 2130837546;

			// aapt resource value: 0x7f02002b
			public const int abc_list_divider_holo_light = 2130837547;

			// aapt resource value: 0x7f02002c
			public const int abc_list_focused_holo = 2130837548;

			// aapt resource value: 0x7f02002d
			public const int abc_list_longpressed_holo = 2130837549;

			// aapt resource value: 0x7f02002e
			public const int abc_list_pressed_holo_dark = 2130837550;

			// aapt resource value: 0x7f02002f
			public const int abc_list_pressed_holo_light = 2130837551;

			// aapt resource value: 0x7f020030
			public const int abc_list_selector_background_transition_holo_dark = 2130837552;

			// aapt resource value: 0x7f020031
			public const int abc_list_selector_background_transition_holo_light = 2130837553;

			// aapt resource value: 0x7f020032
			public const int abc_list_selector_disabled_holo_dark = 2130837554;

			// aapt resource value: 0x7f020033
			public const int abc_list_selector_disabled_holo_light = 2130837555;

			// aapt resource value: 0x7f020034
			public const int abc_list_selector_holo_dark = 2130837556;

			// aapt resource value: 0x7f020035
			public const int abc_list_selector_holo_light = 2130837557;

			// aapt resource value: 0x7f020036
			public const int abc_menu_dropdown_panel_holo_dark = 2130837558;

			// aapt resource value: 0x7f020037
			public const int abc_menu_dropdown_panel_holo_light = 2130837559;

			// aapt resource value: 0x7f020038
			public const int abc_menu_hardkey_panel_holo_dark = 2130837560;

			// aapt resource value: 0x7f020039
			public const int abc_menu_hardkey_panel_holo_light = 2130837561;

			// aapt resource value: 0x7f02003a
			public const int abc_search_dropdown_dark = 2130837562;

			// aapt resource value: 0x7f02003b
			public const int abc_search_dropdown_light = 2130837563;

			// aapt resource value: 0x7f02003c
			public const int abc_spinner_ab_default_holo_dark = 2130837564;

			// aapt resource value: 0x7f02003d
			public const int abc_spinner_ab_default_holo_light = 2130837565;

			// aapt resource value: 0x7f02003e
			public const int abc_spinner_ab_disabled_holo_dark = 2130837566;

			// aapt resource value: 0x7f02003f
			public const int abc_spinner_ab_disabled_holo_light = 2130837567;

			// aapt resource value: 0x7f020040
			public const int abc_spinner_ab_focused_holo_dark = 2130837568;

			// aapt resource value: 0x7f020041
			public const int abc_spinner_ab_focused_holo_light = 2130837569;

			// aapt resource value: 0x7f020042
			public const int abc_spinner_ab_holo_dark = 2130837570;

			// aapt resource value: 0x7f020043
			public const int abc_spinner_ab_holo_light = 2130837571;

			// aapt resource value: 0x7f020044
			public const int abc_spinner_ab_pressed_holo_dark = 2130837572;

			// aapt resource value: 0x7f020045
			public const int abc_spinner_ab_pressed_holo_light = 2130837573;

			// aapt resource value: 0x7f020046
			public const int abc_tab_indicator_ab_holo = 2130837574;

			// aapt resource value: 0x7f020047
			public const int abc_tab_selected_focused_holo = 2130837575;

			// aapt resource value: 0x7f020048
			public const int abc_tab_selected_holo = 2130837576;

			// aapt resource value: 0x7f020049
			public const int abc_tab_selected_pressed_holo = 2130837577;

			// aapt resource value: 0x7f02004a
			public const int abc_tab_unselected_pressed_holo = 2130837578;

			// aapt resource value: 0x7f02004b
			public const int abc_textfield_search_default_holo_dark = 2130837579;

			// aapt resource value: 0x7f02004c
			public const int abc_textfield_search_default_holo_light = 2130837580;

			// aapt resource value: 0x7f02004d
			public const int abc_textfield_search_right_default_holo_dark = 2130837581;

			// aapt resource value: 0x7f02004e
			public const int abc_textfield_search_right_default_holo_light = 2130837582;

			// aapt resource value: 0x7f02004f
			public const int abc_textfield_search_right_selected_holo_dark = 2130837583;

			// aapt resource value: 0x7f020050
			public const int abc_textfield_search_right_selected_holo_light = 2130837584;

			// aapt resource value: 0x7f020051
			public const int abc_textfield_search_selected_holo_dark = 2130837585;

			// aapt resource value: 0x7f020052
			public const int abc_textfield_search_selected_holo_light = 2130837586;

			// aapt resource value: 0x7f020053
			public const int abc_textfield_searchview_holo_dark = 2130837587;

			// aapt resource value: 0x7f020054
			public const int abc_textfield_searchview_holo_light = 2130837588;

			// aapt resource value: 0x7f020055
			public const int abc_textfield_searchview_right_holo_dark = 2130837589;

			// aapt resource value: 0x7f020056
			public const int abc_textfield_searchview_right_holo_light = 2130837590;

			// aapt resource value: 0x7f020057
			public const int alert = 2130837591;

			// aapt resource value: 0x7f020058
			public const int arrow = 2130837592;

			// aapt resource value: 0x7f020059
			public const int bg_login = 2130837593;

			// aapt resource value: 0x7f02005a
			public const int Button1 = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int Button2 = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int Button3 = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int Button4 = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int Button5 = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int Button6 = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int Button7 = 2130837600;

			// aapt resource value: 0x7f020061
			public const int button_login = 2130837601;

			// aapt resource value: 0x7f020062
			public const int button_login_pressed = 2130837602;

			// aapt resource value: 0x7f020063
			public const int button_login_selector = 2130837603;

			// aapt resource value: 0x7f020064
			public const int button_register = 2130837604;

			// aapt resource value: 0x7f020065
			public const int button_register_pressed = 2130837605;

			// aapt resource value: 0x7f020066
			public const int button_register_selector = 2130837606;

			// aapt resource value: 0x7f020067
			public const int button_reset = 2130837607;

			// aapt resource value: 0x7f020068
			public const int button_reset_pressed = 2130837608;

			// aapt resource value: 0x7f020069
			public const int button_reset_selector = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int ButtonLeft = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int ButtonRight = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int ClozeMenu = 2130837612;

			// aapt resource value: 0x7f02006d
			public const int divider_bottom = 2130837613;

			// aapt resource value: 0x7f02006e
			public const int divider_top = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int DopPanel = 2130837615;

			// aapt resource value: 0x7f020070
			public const int edit_text_selector = 2130837616;

			// aapt resource value: 0x7f020071
			public const int edittext_bg_selector = 2130837617;

			// aapt resource value: 0x7f020072
			public const int edittext_textcolor_selector = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int ExcitButton = 2130837619;

			// aapt resource value: 0x7f020074
			public const int Icon = 2130837620;

			// aapt resource value: 0x7f020075
			public const int image_password = 2130837621;

			// aapt resource value: 0x7f020076
			public const int image_password_active = 2130837622;

			// aapt resource value: 0x7f020077
			public const int image_username = 2130837623;

			// aapt resource value: 0x7f020078
			public const int image_username_active = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int instock = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int irsadglav = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int Korzina = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int NewAddition = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int OpenMenu = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int outofstock = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int Panel = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int PanelH = 2130837632;

			// aapt resource value: 0x7f020081
			public const int password_right_selector = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int RazdelVert = 2130837634;

			// aapt resource value: 0x7f020083
			public const int textfield = 2130837635;

			// aapt resource value: 0x7f020084
			public const int textfield_active = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int TextDalrara = 2130837637;

			// aapt resource value: 0x7f020086
			public const int username_right_selector = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int optionButton = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int backButtonD = 2130837640;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {

			// aapt resource value: 0x7f090062
			public const int EditText1 = 2131296354;
			
			// aapt resource value: 0x7f090063
			public const int EditText2 = 2131296355;
			
			// aapt resource value: 0x7f090064
			public const int EditText3 = 2131296356;
			
			// aapt resource value: 0x7f090066
			public const int EditText4 = 2131296358;
			
			// aapt resource value: 0x7f090065
			public const int EditText5 = 2131296357;
			
			// aapt resource value: 0x7f090006
			public const int MvxBindingTagUnique = 2131296262;

			// aapt resource value: 0x7f090056
			public const int MyTextView1 = 2131296342;
			
			// aapt resource value: 0x7f090057
			public const int MyTextView2 = 2131296343;

			// aapt resource value: 0x7f09008d
			public const int TextView1 = 2131296397;
			
			// aapt resource value: 0x7f09008b
			public const int TextView2 = 2131296395;
			
			// aapt resource value: 0x7f09008e
			public const int TextView3 = 2131296398;
			
			// aapt resource value: 0x7f090033
			public const int action_bar = 2131296307;
			
			// aapt resource value: 0x7f090001
			public const int action_bar_activity_content = 2131296257;
			
			// aapt resource value: 0x7f090032
			public const int action_bar_container = 2131296306;
			
			// aapt resource value: 0x7f090036
			public const int action_bar_overlay_layout = 2131296310;
			
			// aapt resource value: 0x7f090031
			public const int action_bar_root = 2131296305;
			
			// aapt resource value: 0x7f09003a
			public const int action_bar_subtitle = 2131296314;
			
			// aapt resource value: 0x7f090039
			public const int action_bar_title = 2131296313;
			
			// aapt resource value: 0x7f090034
			public const int action_context_bar = 2131296308;
			
			// aapt resource value: 0x7f090002
			public const int action_menu_divider = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int action_menu_presenter = 2131296259;
			
			// aapt resource value: 0x7f09003b
			public const int action_mode_close_button = 2131296315;
			
			// aapt resource value: 0x7f09003c
			public const int activity_chooser_view_content = 2131296316;
			
			// aapt resource value: 0x7f090010
			public const int always = 2131296272;
			
			// aapt resource value: 0x7f090017
			public const int beginning = 2131296279;

			// aapt resource value: 0x7f090028
			public const int bottomSpace = 2131296296;

			// aapt resource value: 0x7f09005c
			public const int button1 = 2131296348;
			
			// aapt resource value: 0x7f09009e
			public const int button2 = 2131296414;

			// aapt resource value: 0x7f090085
			public const int button4 = 2131296389;
			
			// aapt resource value: 0x7f090087
			public const int buttonLeft = 2131296391;
			
			// aapt resource value: 0x7f090089
			public const int buttonRight = 2131296393;

			// aapt resource value: 0x7f09007d
			public const int checkBox1 = 2131296381;
			
			// aapt resource value: 0x7f090044
			public const int checkbox = 2131296324;
			
			// aapt resource value: 0x7f090011
			public const int collapseActionView = 2131296273;

			// aapt resource value: 0x7f09002c
			public const int confirmPasswordEdit = 2131296300;
			
			// aapt resource value: 0x7f09003f
			public const int default_activity_button = 2131296319;
			
			// aapt resource value: 0x7f090015
			public const int dialog = 2131296277;
			
			// aapt resource value: 0x7f09000a
			public const int disableHome = 2131296266;
			
			// aapt resource value: 0x7f090016
			public const int dropdown = 2131296278;

			// aapt resource value: 0x7f090067
			public const int editText1 = 2131296359;
			
			// aapt resource value: 0x7f09007a
			public const int editText2 = 2131296378;
			
			// aapt resource value: 0x7f090078
			public const int editText3 = 2131296376;
			
			// aapt resource value: 0x7f090079
			public const int editText4 = 2131296377;
			
			// aapt resource value: 0x7f090081
			public const int editText5 = 2131296385;

			// aapt resource value: 0x7f090047
			public const int edit_query = 2131296327;

			// aapt resource value: 0x7f09002b
			public const int emailEdit = 2131296299;

			// aapt resource value: 0x7f090018
			public const int end = 2131296280;
			
			// aapt resource value: 0x7f09002f
			public const int errorLayout = 2131296303;
			
			// aapt resource value: 0x7f090030
			public const int errorMessage = 2131296304;

			// aapt resource value: 0x7f09003d
			public const int expand_activities_button = 2131296317;
			
			// aapt resource value: 0x7f090043
			public const int expanded_menu = 2131296323;
			
			// aapt resource value: 0x7f090023
			public const int fake = 2131296291;

			// aapt resource value: 0x7f090021
			public const int forgotLayout = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int forgotText = 2131296290;

			// aapt resource value: 0x7f090090
			public const int frameLayout1 = 2131296400;
			
			// aapt resource value: 0x7f090097
			public const int frameLayout2 = 2131296407;
			
			// aapt resource value: 0x7f090000
			public const int home = 2131296256;
			
			// aapt resource value: 0x7f09000b
			public const int homeAsUp = 2131296267;
			
			// aapt resource value: 0x7f090041
			public const int icon = 2131296321;
			
			// aapt resource value: 0x7f090012
			public const int ifRoom = 2131296274;
			
			// aapt resource value: 0x7f09003e
			public const int image = 2131296318;
			
			// aapt resource value: 0x7f09005e
			public const int imageButton1 = 2131296350;
			
			// aapt resource value: 0x7f09005f
			public const int imageButton2 = 2131296351;
			
			// aapt resource value: 0x7f090060
			public const int imageButton3 = 2131296352;
			
			// aapt resource value: 0x7f090061
			public const int imageButton5 = 2131296353;
			
			// aapt resource value: 0x7f090054
			public const int imageButton6 = 2131296340;
			
			// aapt resource value: 0x7f09007b
			public const int imageButton7 = 2131296379;
			
			// aapt resource value: 0x7f090093
			public const int imageButton9 = 2131296403;
			
			// aapt resource value: 0x7f090086
			public const int imageView1 = 2131296390;

			// aapt resource value: 0x7f090077
			public const int dalrara_Droid_Adapter_MyTextView1 = 2131296375;
			
			// aapt resource value: 0x7f090073
			public const int dalrara_Droid_Adapter_MyTextView10 = 2131296371;
			
			// aapt resource value: 0x7f090074
			public const int dalrara_Droid_Adapter_MyTextView11 = 2131296372;
			
			// aapt resource value: 0x7f090075
			public const int dalrara_Droid_Adapter_MyTextView12 = 2131296373;
			
			// aapt resource value: 0x7f090059
			public const int dalrara_Droid_Adapter_MyTextView2 = 2131296345;
			
			// aapt resource value: 0x7f09005b
			public const int dalrara_Droid_Adapter_MyTextView3 = 2131296347;
			
			// aapt resource value: 0x7f090094
			public const int dalrara_Droid_Adapter_MyTextView4 = 2131296404;
			
			// aapt resource value: 0x7f090069
			public const int dalrara_Droid_Adapter_MyTextView7 = 2131296361;
			
			// aapt resource value: 0x7f09006a
			public const int dalrara_Droid_Adapter_MyTextView8 = 2131296362;
			
			// aapt resource value: 0x7f09006b
			public const int dalrara_Droid_Adapter_MyTextView9 = 2131296363;
			
			// aapt resource value: 0x7f090053
			public const int linearLayout1 = 2131296339;
			
			// aapt resource value: 0x7f09007f
			public const int linearLayout10 = 2131296383;
			
			// aapt resource value: 0x7f090082
			public const int linearLayout11 = 2131296386;
			
			// aapt resource value: 0x7f090083
			public const int linearLayout12 = 2131296387;
			
			// aapt resource value: 0x7f090084
			public const int linearLayout13 = 2131296388;
			
			// aapt resource value: 0x7f090092
			public const int linearLayout17 = 2131296402;
			
			// aapt resource value: 0x7f090095
			public const int linearLayout18 = 2131296405;
			
			// aapt resource value: 0x7f090091
			public const int linearLayout19 = 2131296401;

			// aapt resource value: 0x7f09008a
			public const int linearLayout2 = 2131296394;
			
			// aapt resource value: 0x7f09009a
			public const int linearLayout21 = 2131296410;
			
			// aapt resource value: 0x7f090099
			public const int linearLayout22 = 2131296409;
			
			// aapt resource value: 0x7f09009c
			public const int linearLayout24 = 2131296412;
			
			// aapt resource value: 0x7f090098
			public const int linearLayout25 = 2131296408;
			
			// aapt resource value: 0x7f09009f
			public const int linearLayout26 = 2131296415;
			
			// aapt resource value: 0x7f09009b
			public const int linearLayout27 = 2131296411;

			// aapt resource value: 0x7f09008c
			public const int linearLayout3 = 2131296396;
			
			// aapt resource value: 0x7f09005d
			public const int linearLayout4 = 2131296349;
			
			// aapt resource value: 0x7f090055
			public const int linearLayout5 = 2131296341;
			
			// aapt resource value: 0x7f090058
			public const int linearLayout6 = 2131296344;
			
			// aapt resource value: 0x7f090068
			public const int linearLayout7 = 2131296360;
			
			// aapt resource value: 0x7f09006e
			public const int linearLayout8 = 2131296366;
			
			// aapt resource value: 0x7f090072
			public const int linearLayout9 = 2131296370;
			
			// aapt resource value: 0x7f090007
			public const int listMode = 2131296263;

			// aapt resource value: 0x7f090040
			public const int list_item = 2131296320;
			
			// aapt resource value: 0x7f090020
			public const int loginButton = 2131296288;
			
			// aapt resource value: 0x7f09001e
			public const int loginEdit = 2131296286;
			
			// aapt resource value: 0x7f09001c
			public const int loginLayout = 2131296284;
			
			// aapt resource value: 0x7f09001d
			public const int loginText = 2131296285;

			// aapt resource value: 0x7f0900a1
			public const int menu_new_form = 2131296417;

			// aapt resource value: 0x7f090019
			public const int middle = 2131296281;
			
			// aapt resource value: 0x7f09008f
			public const int mvx_MvxGridView1 = 2131296399;
			
			// aapt resource value: 0x7f09006c
			public const int mvx_MvxImageView1 = 2131296364;
			
			// aapt resource value: 0x7f090071
			public const int mvx_MvxImageView2 = 2131296369;
			
			// aapt resource value: 0x7f09006d
			public const int mvx_MvxListView1 = 2131296365;
			
			// aapt resource value: 0x7f09005a
			public const int mvx_MvxSpinner1 = 2131296346;
			
			// aapt resource value: 0x7f09006f
			public const int mvx_MvxSpinner3 = 2131296367;
			
			// aapt resource value: 0x7f090076
			public const int mvx_MvxSpinner4 = 2131296374;
			
			// aapt resource value: 0x7f09007e
			public const int mvx_MvxSpinner5 = 2131296382;
			
			// aapt resource value: 0x7f090080
			public const int mvx_MvxSpinner6 = 2131296384;

			// aapt resource value: 0x7f090013
			public const int never = 2131296275;

			// aapt resource value: 0x7f090025
			public const int noAccountImage = 2131296293;
			
			// aapt resource value: 0x7f090024
			public const int noAccountSection = 2131296292;
			
			// aapt resource value: 0x7f090026
			public const int noAccountText = 2131296294;
			
			// aapt resource value: 0x7f09001a
			public const int none = 2131296282;
			
			// aapt resource value: 0x7f090008
			public const int normal = 2131296264;
			
			// aapt resource value: 0x7f09001f
			public const int passwordEdit = 2131296287;
			
			// aapt resource value: 0x7f090004
			public const int progress_circular = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int progress_horizontal = 2131296261;
			
			// aapt resource value: 0x7f090046
			public const int radio = 2131296326;
			
			// aapt resource value: 0x7f090027
			public const int registerButton = 2131296295;
			
			// aapt resource value: 0x7f09002a
			public const int registerText = 2131296298;
			
			// aapt resource value: 0x7f09002e
			public const int resetButton = 2131296302;
			
			// aapt resource value: 0x7f09002d
			public const int resetText = 2131296301;
			
			// aapt resource value: 0x7f09001b
			public const int rootLayout = 2131296283;
			
			// aapt resource value: 0x7f0900a0
			public const int scrollView1 = 2131296416;
			
			// aapt resource value: 0x7f09009d
			public const int scrollView2 = 2131296413;

			// aapt resource value: 0x7f090049
			public const int search_badge = 2131296329;
			
			// aapt resource value: 0x7f090048
			public const int search_bar = 2131296328;
			
			// aapt resource value: 0x7f09004a
			public const int search_button = 2131296330;
			
			// aapt resource value: 0x7f09004f
			public const int search_close_btn = 2131296335;
			
			// aapt resource value: 0x7f09004b
			public const int search_edit_frame = 2131296331;
			
			// aapt resource value: 0x7f090051
			public const int search_go_btn = 2131296337;
			
			// aapt resource value: 0x7f09004c
			public const int search_mag_icon = 2131296332;
			
			// aapt resource value: 0x7f09004d
			public const int search_plate = 2131296333;
			
			// aapt resource value: 0x7f09004e
			public const int search_src_text = 2131296334;
			
			// aapt resource value: 0x7f090052
			public const int search_voice_btn = 2131296338;
			
			// aapt resource value: 0x7f090045
			public const int shortcut = 2131296325;
			
			// aapt resource value: 0x7f09000c
			public const int showCustom = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int showHome = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int showTitle = 2131296270;
			
			// aapt resource value: 0x7f090035
			public const int split_action_bar = 2131296309;
			
			// aapt resource value: 0x7f090050
			public const int submit_area = 2131296336;
			
			// aapt resource value: 0x7f090009
			public const int tabMode = 2131296265;
			
			// aapt resource value: 0x7f09007c
			public const int textView1 = 2131296380;
			
			// aapt resource value: 0x7f090096
			public const int textView3 = 2131296406;
			
			// aapt resource value: 0x7f090070
			public const int textView4 = 2131296368;
			
			// aapt resource value: 0x7f090042
			public const int title = 2131296322;
			
			// aapt resource value: 0x7f090029
			public const int titleLayout = 2131296297;
			
			// aapt resource value: 0x7f090037
			public const int top_action_bar = 2131296311;
			
			// aapt resource value: 0x7f090038
			public const int up = 2131296312;
			
			// aapt resource value: 0x7f09000f
			public const int useLogo = 2131296271;
			
			// aapt resource value: 0x7f090088
			public const int viewPagerView = 2131296392;
			
			// aapt resource value: 0x7f090014
			public const int withText = 2131296276;
			
			// aapt resource value: 0x7f0900a2
			public const int Back = 2131296418;
			
			// aapt resource value: 0x7f0900a3
			public const int CallButton = 2131296419;
			
			// aapt resource value: 0x7f0900a4
			public const int SaveCash = 2131296420;
			
			// aapt resource value: 0x7f0900a5
			public const int btn_ok = 2131296421;
			
			// aapt resource value: 0x7f0900a6
			public const int buttonTopNext = 2131296422;
			
			// aapt resource value: 0x7f0900a7
			public const int buttonTopPrevious = 2131296423;
			
			// aapt resource value: 0x7f0900a8
			public const int changeLanguage = 2131296424;
			
			// aapt resource value: 0x7f0900a9
			public const int editText = 2131296425;
			
			// aapt resource value: 0x7f0900aa
			public const int imageButtonCall = 2131296426;
			
			// aapt resource value: 0x7f0900ab
			public const int imageButtonLanguage = 2131296427;
			
			// aapt resource value: 0x7f0900ac
			public const int imageButtonSorting = 2131296428;
			
			// aapt resource value: 0x7f0900ad
			public const int imageOption = 2131296429;
			
			// aapt resource value: 0x7f0900ae
			public const int pager = 2131296430;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f080000
			public const int abc_max_action_buttons = 2131230720;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int a_login = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int a_register = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int a_reset = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int a_validationerror = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_bar_decor = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_bar_decor_include = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_action_bar_decor_overlay = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_action_bar_home = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_action_bar_tab = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_action_bar_tabbar = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_action_bar_title_item = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_action_bar_view_list_nav_layout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_action_menu_item_layout = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_action_menu_layout = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_action_mode_bar = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_action_mode_close_item = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_activity_chooser_view = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_activity_chooser_view_include = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_activity_chooser_view_list_item = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_expanded_menu_layout = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_list_menu_item_checkbox = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_list_menu_item_icon = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_list_menu_item_layout = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_list_menu_item_radio = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int abc_popup_menu_item_layout = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int abc_search_dropdown_item_icons_2line = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int abc_search_view = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int abc_simple_decor = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int CashItem = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int CategoriesDetails = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int CreditForm1 = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int CreditForm2 = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int CreditForm3 = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int CreditForm4 = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int FirstView = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int Item_Banners = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int Item_Category = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int Item_CategoryDetalis = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int Item_CategorySpinner = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int Item_CreditTable = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int Item_EditSpinner = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int Item_ListViewTelephones = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int Item_TelephonesView = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int ListViewTelephones = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int SplashScreen = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int support_simple_spinner_dropdown_item = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int TelephonView = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int Cash = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int CategorysViewLayoutSample = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int Credit1 = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int Credit2 = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int Credit3 = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int Credit4 = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int activity_login = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int AdditionalView = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int TelephonesListView = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int Splashscreen = 2130903096;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f0d0000
			public const int MainMenu = 2131558400;

			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f0a0014
			public const int Button1 = 2131361812;
			
			// aapt resource value: 0x7f0a0015
			public const int Button2 = 2131361813;
			
			// aapt resource value: 0x7f0a0016
			public const int Cash1 = 2131361814;
			
			// aapt resource value: 0x7f0a001f
			public const int Cash10 = 2131361823;
			
			// aapt resource value: 0x7f0a0020
			public const int Cash11 = 2131361824;
			
			// aapt resource value: 0x7f0a0021
			public const int Cash12 = 2131361825;
			
			// aapt resource value: 0x7f0a0022
			public const int Cash13 = 2131361826;
			
			// aapt resource value: 0x7f0a0017
			public const int Cash2 = 2131361815;
			
			// aapt resource value: 0x7f0a0018
			public const int Cash3 = 2131361816;
			
			// aapt resource value: 0x7f0a0019
			public const int Cash4 = 2131361817;
			
			// aapt resource value: 0x7f0a001a
			public const int Cash5 = 2131361818;
			
			// aapt resource value: 0x7f0a001b
			public const int Cash6 = 2131361819;
			
			// aapt resource value: 0x7f0a001c
			public const int Cash7 = 2131361820;
			
			// aapt resource value: 0x7f0a001d
			public const int Cash8 = 2131361821;
			
			// aapt resource value: 0x7f0a001e
			public const int Cash9 = 2131361822;
			
			// aapt resource value: 0x7f0a0023
			public const int Credit1 = 2131361827;
			
			// aapt resource value: 0x7f0a002c
			public const int Credit10 = 2131361836;
			
			// aapt resource value: 0x7f0a002d
			public const int Credit11 = 2131361837;
			
			// aapt resource value: 0x7f0a002e
			public const int Credit12 = 2131361838;
			
			// aapt resource value: 0x7f0a002f
			public const int Credit13 = 2131361839;
			
			// aapt resource value: 0x7f0a0030
			public const int Credit14 = 2131361840;
			
			// aapt resource value: 0x7f0a0031
			public const int Credit15 = 2131361841;
			
			// aapt resource value: 0x7f0a0032
			public const int Credit16 = 2131361842;
			
			// aapt resource value: 0x7f0a0033
			public const int Credit17 = 2131361843;
			
			// aapt resource value: 0x7f0a0034
			public const int Credit18 = 2131361844;
			
			// aapt resource value: 0x7f0a0035
			public const int Credit19 = 2131361845;
			
			// aapt resource value: 0x7f0a0024
			public const int Credit2 = 2131361828;
			
			// aapt resource value: 0x7f0a0036
			public const int Credit20 = 2131361846;
			
			// aapt resource value: 0x7f0a0037
			public const int Credit21 = 2131361847;
			
			// aapt resource value: 0x7f0a0038
			public const int Credit22 = 2131361848;
			
			// aapt resource value: 0x7f0a0039
			public const int Credit23 = 2131361849;
			
			// aapt resource value: 0x7f0a003a
			public const int Credit24 = 2131361850;
			
			// aapt resource value: 0x7f0a003b
			public const int Credit25 = 2131361851;
			
			// aapt resource value: 0x7f0a003c
			public const int Credit26 = 2131361852;
			
			// aapt resource value: 0x7f0a0025
			public const int Credit3 = 2131361829;
			
			// aapt resource value: 0x7f0a0026
			public const int Credit4 = 2131361830;
			
			// aapt resource value: 0x7f0a0027
			public const int Credit5 = 2131361831;
			
			// aapt resource value: 0x7f0a0028
			public const int Credit6 = 2131361832;
			
			// aapt resource value: 0x7f0a0029
			public const int Credit7 = 2131361833;
			
			// aapt resource value: 0x7f0a002a
			public const int Credit8 = 2131361834;
			
			// aapt resource value: 0x7f0a002b
			public const int Credit9 = 2131361835;
			
			// aapt resource value: 0x7f0a0011
			public const int Language = 2131361809;
			
			// aapt resource value: 0x7f0a0010
			public const int SetCategory = 2131361808;
			
			// aapt resource value: 0x7f0a0012
			public const int Sorting = 2131361810;
			
			// aapt resource value: 0x7f0a0001
			public const int abc_action_bar_home_description = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int abc_action_bar_up_description = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int abc_action_menu_overflow_description = 2131361795;
			
			// aapt resource value: 0x7f0a0000
			public const int abc_action_mode_done = 2131361792;
			
			// aapt resource value: 0x7f0a000a
			public const int abc_activity_chooser_view_see_all = 2131361802;
			
			// aapt resource value: 0x7f0a0009
			public const int abc_activitychooserview_choose_application = 2131361801;
			
			// aapt resource value: 0x7f0a0006
			public const int abc_searchview_description_clear = 2131361798;
			
			// aapt resource value: 0x7f0a0005
			public const int abc_searchview_description_query = 2131361797;
			
			// aapt resource value: 0x7f0a0004
			public const int abc_searchview_description_search = 2131361796;
			
			// aapt resource value: 0x7f0a0007
			public const int abc_searchview_description_submit = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int abc_searchview_description_voice = 2131361800;
			
			// aapt resource value: 0x7f0a000c
			public const int abc_shareactionprovider_share_with = 2131361804;
			
			// aapt resource value: 0x7f0a000b
			public const int abc_shareactionprovider_share_with_application = 2131361803;
			
			// aapt resource value: 0x7f0a000e
			public const int category = 2131361806;
			
			// aapt resource value: 0x7f0a000d
			public const int library_name = 2131361805;
			
			// aapt resource value: 0x7f0a000f
			public const int newaddition = 2131361807;
			
			// aapt resource value: 0x7f0a0013
			public const int search = 2131361811;
			
			// aapt resource value: 0x7f0a003d
			public const int CheckDataError1 = 2131361853;
			
			// aapt resource value: 0x7f0a003e
			public const int CheckDataError2 = 2131361854;
			
			// aapt resource value: 0x7f0a003f
			public const int CheckDataOk = 2131361855;
			
			// aapt resource value: 0x7f0a0040
			public const int Langu = 2131361856;
			
			// aapt resource value: 0x7f0a0041
			public const int language = 2131361857;
			
			// aapt resource value: 0x7f0a0042
			public const int sortingit = 2131361858;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {

			// aapt resource value: 0x7f0b0063
			public const int TextAppearance_AppCompat_Base_CompactMenu_Dialog = 2131427427;

			// aapt resource value: 0x7f0b006d
			public const int TextAppearance_AppCompat_Base_SearchResult = 2131427437;

			// aapt resource value: 0x7f0b006f
			public const int TextAppearance_AppCompat_Base_SearchResult_Subtitle = 2131427439;

			// aapt resource value: 0x7f0b006e
			public const int TextAppearance_AppCompat_Base_SearchResult_Title = 2131427438;

			// aapt resource value: 0x7f0b0069
			public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Large = 2131427433;
			
			// aapt resource value: 0x7f0b006a
			public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Small = 2131427434;

			// aapt resource value: 0x7f0b0070
			public const int TextAppearance_AppCompat_Light_Base_SearchResult = 2131427440;

			// aapt resource value: 0x7f0b0072
			public const int TextAppearance_AppCompat_Light_Base_SearchResult_Subtitle = 2131427442;

			// aapt resource value: 0x7f0b0071
			public const int TextAppearance_AppCompat_Light_Base_SearchResult_Title = 2131427441;

			// aapt resource value: 0x7f0b006b
			public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Large = 2131427435;
			
			// aapt resource value: 0x7f0b006c
			public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Small = 2131427436;

			// aapt resource value: 0x7f0b0035
			public const int TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131427381;

			// aapt resource value: 0x7f0b0034
			public const int TextAppearance_AppCompat_Light_SearchResult_Title = 2131427380;

			// aapt resource value: 0x7f0b0030
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131427376;
			
			// aapt resource value: 0x7f0b0031
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131427377;

			// aapt resource value: 0x7f0b0033
			public const int TextAppearance_AppCompat_SearchResult_Subtitle = 2131427379;

			// aapt resource value: 0x7f0b0032
			public const int TextAppearance_AppCompat_SearchResult_Title = 2131427378;

			// aapt resource value: 0x7f0b001a
			public const int TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131427354;

			// aapt resource value: 0x7f0b0006
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131427334;
			
			// aapt resource value: 0x7f0b0008
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131427336;
			
			// aapt resource value: 0x7f0b0005
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title = 2131427333;
			
			// aapt resource value: 0x7f0b0007
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131427335;

			// aapt resource value: 0x7f0b001e
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131427358;

			// aapt resource value: 0x7f0b0020
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131427360;

			// aapt resource value: 0x7f0b001d
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title = 2131427357;

			// aapt resource value: 0x7f0b001f
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131427359;

			// aapt resource value: 0x7f0b0054
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Menu = 2131427412;

			// aapt resource value: 0x7f0b0056
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle = 2131427414;

			// aapt resource value: 0x7f0b0058
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle_Inverse = 2131427416;

			// aapt resource value: 0x7f0b0055
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title = 2131427413;

			// aapt resource value: 0x7f0b0057
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title_Inverse = 2131427415;

			// aapt resource value: 0x7f0b0051
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle = 2131427409;

			// aapt resource value: 0x7f0b0053
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle_Inverse = 2131427411;

			// aapt resource value: 0x7f0b0050
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title = 2131427408;

			// aapt resource value: 0x7f0b0052
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title_Inverse = 2131427410;

			// aapt resource value: 0x7f0b0061
			public const int TextAppearance_AppCompat_Widget_Base_DropDownItem = 2131427425;

			// aapt resource value: 0x7f0b0021
			public const int TextAppearance_AppCompat_Widget_DropDownItem = 2131427361;

			// aapt resource value: 0x7f0b002e
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131427374;
			
			// aapt resource value: 0x7f0b002f
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131427375;

			// aapt resource value: 0x7f0b0062
			public const int TextAppearance_Widget_AppCompat_Base_ExpandedMenu_Item = 2131427426;

			// aapt resource value: 0x7f0b0028
			public const int TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131427368;

			// aapt resource value: 0x7f0b0077
			public const int Theme_AppCompat = 2131427447;
			
			// aapt resource value: 0x7f0b0083
			public const int Theme_AppCompat_Base_CompactMenu = 2131427459;
			
			// aapt resource value: 0x7f0b0084
			public const int Theme_AppCompat_Base_CompactMenu_Dialog = 2131427460;

			// aapt resource value: 0x7f0b007c
			public const int Theme_AppCompat_CompactMenu = 2131427452;

			// aapt resource value: 0x7f0b007d
			public const int Theme_AppCompat_CompactMenu_Dialog = 2131427453;
			
			// aapt resource value: 0x7f0b007a
			public const int Theme_AppCompat_DialogWhenLarge = 2131427450;
			
			// aapt resource value: 0x7f0b0078
			public const int Theme_AppCompat_Light = 2131427448;
			
			// aapt resource value: 0x7f0b0079
			public const int Theme_AppCompat_Light_DarkActionBar = 2131427449;
			
			// aapt resource value: 0x7f0b007b
			public const int Theme_AppCompat_Light_DialogWhenLarge = 2131427451;
			
			// aapt resource value: 0x7f0b007e
			public const int Theme_Base = 2131427454;

			// aapt resource value: 0x7f0b0080
			public const int Theme_Base_AppCompat = 2131427456;

			// aapt resource value: 0x7f0b0087
			public const int Theme_Base_AppCompat_Dialog_FixedSize = 2131427463;

			// aapt resource value: 0x7f0b0088
			public const int Theme_Base_AppCompat_Dialog_Light_FixedSize = 2131427464;

			// aapt resource value: 0x7f0b0085
			public const int Theme_Base_AppCompat_DialogWhenLarge = 2131427461;

			// aapt resource value: 0x7f0b0089
			public const int Theme_Base_AppCompat_DialogWhenLarge_Base = 2131427465;

			// aapt resource value: 0x7f0b0081
			public const int Theme_Base_AppCompat_Light = 2131427457;

			// aapt resource value: 0x7f0b0082
			public const int Theme_Base_AppCompat_Light_DarkActionBar = 2131427458;

			// aapt resource value: 0x7f0b0086
			public const int Theme_Base_AppCompat_Light_DialogWhenLarge = 2131427462;

			// aapt resource value: 0x7f0b008a
			public const int Theme_Base_AppCompat_Light_DialogWhenLarge_Base = 2131427466;

			// aapt resource value: 0x7f0b007f
			public const int Theme_Base_Light = 2131427455;

			// aapt resource value: 0x7f0b008b
			public const int Theme_Splash = 2131427467;

			// aapt resource value: 0x7f0b0000
			public const int Widget_AppCompat_ActionBar = 2131427328;

			// aapt resource value: 0x7f0b0002
			public const int Widget_AppCompat_ActionBar_Solid = 2131427330;

			// aapt resource value: 0x7f0b0011
			public const int Widget_AppCompat_ActionBar_TabBar = 2131427345;

			// aapt resource value: 0x7f0b0017
			public const int Widget_AppCompat_ActionBar_TabText = 2131427351;

			// aapt resource value: 0x7f0b0014
			public const int Widget_AppCompat_ActionBar_TabView = 2131427348;

			// aapt resource value: 0x7f0b000b
			public const int Widget_AppCompat_ActionButton = 2131427339;

			// aapt resource value: 0x7f0b000d
			public const int Widget_AppCompat_ActionButton_CloseMode = 2131427341;

			// aapt resource value: 0x7f0b000f
			public const int Widget_AppCompat_ActionButton_Overflow = 2131427343;

			// aapt resource value: 0x7f0b001b
			public const int Widget_AppCompat_ActionMode = 2131427355;

			// aapt resource value: 0x7f0b0038
			public const int Widget_AppCompat_ActivityChooserView = 2131427384;

			// aapt resource value: 0x7f0b0036
			public const int Widget_AppCompat_AutoCompleteTextView = 2131427382;

			// aapt resource value: 0x7f0b003a
			public const int Widget_AppCompat_Base_ActionBar = 2131427386;
			
			// aapt resource value: 0x7f0b003c
			public const int Widget_AppCompat_Base_ActionBar_Solid = 2131427388;
			
			// aapt resource value: 0x7f0b0045
			public const int Widget_AppCompat_Base_ActionBar_TabBar = 2131427397;

			// aapt resource value: 0x7f0b004b
			public const int Widget_AppCompat_Base_ActionBar_TabText = 2131427403;

			// aapt resource value: 0x7f0b0048
			public const int Widget_AppCompat_Base_ActionBar_TabView = 2131427400;

			// aapt resource value: 0x7f0b003f
			public const int Widget_AppCompat_Base_ActionButton = 2131427391;

			// aapt resource value: 0x7f0b0041
			public const int Widget_AppCompat_Base_ActionButton_CloseMode = 2131427393;

			// aapt resource value: 0x7f0b0043
			public const int Widget_AppCompat_Base_ActionButton_Overflow = 2131427395;

			// aapt resource value: 0x7f0b004e
			public const int Widget_AppCompat_Base_ActionMode = 2131427406;

			// aapt resource value: 0x7f0b0075
			public const int Widget_AppCompat_Base_ActivityChooserView = 2131427445;
			
			// aapt resource value: 0x7f0b0073
			public const int Widget_AppCompat_Base_AutoCompleteTextView = 2131427443;

			// aapt resource value: 0x7f0b005d
			public const int Widget_AppCompat_Base_DropDownItem_Spinner = 2131427421;

			// aapt resource value: 0x7f0b0065
			public const int Widget_AppCompat_Base_ListPopupWindow = 2131427429;

			// aapt resource value: 0x7f0b005f
			public const int Widget_AppCompat_Base_ListView_DropDown = 2131427423;

			// aapt resource value: 0x7f0b0064
			public const int Widget_AppCompat_Base_ListView_Menu = 2131427428;
			
			// aapt resource value: 0x7f0b0067
			public const int Widget_AppCompat_Base_PopupMenu = 2131427431;

			// aapt resource value: 0x7f0b005a
			public const int Widget_AppCompat_Base_ProgressBar = 2131427418;
			
			// aapt resource value: 0x7f0b0059
			public const int Widget_AppCompat_Base_ProgressBar_Horizontal = 2131427417;
			
			// aapt resource value: 0x7f0b005b
			public const int Widget_AppCompat_Base_Spinner = 2131427419;

			// aapt resource value: 0x7f0b0024
			public const int Widget_AppCompat_DropDownItem_Spinner = 2131427364;

			// aapt resource value: 0x7f0b0001
			public const int Widget_AppCompat_Light_ActionBar = 2131427329;

			// aapt resource value: 0x7f0b0003
			public const int Widget_AppCompat_Light_ActionBar_Solid = 2131427331;

			// aapt resource value: 0x7f0b0004
			public const int Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131427332;

			// aapt resource value: 0x7f0b0012
			public const int Widget_AppCompat_Light_ActionBar_TabBar = 2131427346;

			// aapt resource value: 0x7f0b0013
			public const int Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131427347;

			// aapt resource value: 0x7f0b0018
			public const int Widget_AppCompat_Light_ActionBar_TabText = 2131427352;

			// aapt resource value: 0x7f0b0019
			public const int Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131427353;

			// aapt resource value: 0x7f0b0015
			public const int Widget_AppCompat_Light_ActionBar_TabView = 2131427349;

			// aapt resource value: 0x7f0b0016
			public const int Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131427350;

			// aapt resource value: 0x7f0b000c
			public const int Widget_AppCompat_Light_ActionButton = 2131427340;

			// aapt resource value: 0x7f0b000e
			public const int Widget_AppCompat_Light_ActionButton_CloseMode = 2131427342;

			// aapt resource value: 0x7f0b0010
			public const int Widget_AppCompat_Light_ActionButton_Overflow = 2131427344;

			// aapt resource value: 0x7f0b001c
			public const int Widget_AppCompat_Light_ActionMode_Inverse = 2131427356;

			// aapt resource value: 0x7f0b0039
			public const int Widget_AppCompat_Light_ActivityChooserView = 2131427385;

			// aapt resource value: 0x7f0b0037
			public const int Widget_AppCompat_Light_AutoCompleteTextView = 2131427383;

			// aapt resource value: 0x7f0b003b
			public const int Widget_AppCompat_Light_Base_ActionBar = 2131427387;

			// aapt resource value: 0x7f0b003d
			public const int Widget_AppCompat_Light_Base_ActionBar_Solid = 2131427389;

			// aapt resource value: 0x7f0b003e
			public const int Widget_AppCompat_Light_Base_ActionBar_Solid_Inverse = 2131427390;

			// aapt resource value: 0x7f0b0046
			public const int Widget_AppCompat_Light_Base_ActionBar_TabBar = 2131427398;

			// aapt resource value: 0x7f0b0047
			public const int Widget_AppCompat_Light_Base_ActionBar_TabBar_Inverse = 2131427399;

			// aapt resource value: 0x7f0b004c
			public const int Widget_AppCompat_Light_Base_ActionBar_TabText = 2131427404;

			// aapt resource value: 0x7f0b004d
			public const int Widget_AppCompat_Light_Base_ActionBar_TabText_Inverse = 2131427405;

			// aapt resource value: 0x7f0b0049
			public const int Widget_AppCompat_Light_Base_ActionBar_TabView = 2131427401;

			// aapt resource value: 0x7f0b004a
			public const int Widget_AppCompat_Light_Base_ActionBar_TabView_Inverse = 2131427402;

			// aapt resource value: 0x7f0b0040
			public const int Widget_AppCompat_Light_Base_ActionButton = 2131427392;

			// aapt resource value: 0x7f0b0042
			public const int Widget_AppCompat_Light_Base_ActionButton_CloseMode = 2131427394;

			// aapt resource value: 0x7f0b0044
			public const int Widget_AppCompat_Light_Base_ActionButton_Overflow = 2131427396;

			// aapt resource value: 0x7f0b004f
			public const int Widget_AppCompat_Light_Base_ActionMode_Inverse = 2131427407;

			// aapt resource value: 0x7f0b0076
			public const int Widget_AppCompat_Light_Base_ActivityChooserView = 2131427446;

			// aapt resource value: 0x7f0b0074
			public const int Widget_AppCompat_Light_Base_AutoCompleteTextView = 2131427444;

			// aapt resource value: 0x7f0b005e
			public const int Widget_AppCompat_Light_Base_DropDownItem_Spinner = 2131427422;

			// aapt resource value: 0x7f0b0066
			public const int Widget_AppCompat_Light_Base_ListPopupWindow = 2131427430;

			// aapt resource value: 0x7f0b0060
			public const int Widget_AppCompat_Light_Base_ListView_DropDown = 2131427424;

			// aapt resource value: 0x7f0b0068
			public const int Widget_AppCompat_Light_Base_PopupMenu = 2131427432;

			// aapt resource value: 0x7f0b005c
			public const int Widget_AppCompat_Light_Base_Spinner = 2131427420;

			// aapt resource value: 0x7f0b0025
			public const int Widget_AppCompat_Light_DropDownItem_Spinner = 2131427365;

			// aapt resource value: 0x7f0b002a
			public const int Widget_AppCompat_Light_ListPopupWindow = 2131427370;

			// aapt resource value: 0x7f0b0027
			public const int Widget_AppCompat_Light_ListView_DropDown = 2131427367;

			// aapt resource value: 0x7f0b002c
			public const int Widget_AppCompat_Light_PopupMenu = 2131427372;

			// aapt resource value: 0x7f0b0023
			public const int Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131427363;

			// aapt resource value: 0x7f0b0029
			public const int Widget_AppCompat_ListPopupWindow = 2131427369;

			// aapt resource value: 0x7f0b0026
			public const int Widget_AppCompat_ListView_DropDown = 2131427366;

			// aapt resource value: 0x7f0b002d
			public const int Widget_AppCompat_ListView_Menu = 2131427373;

			// aapt resource value: 0x7f0b002b
			public const int Widget_AppCompat_PopupMenu = 2131427371;

			// aapt resource value: 0x7f0b000a
			public const int Widget_AppCompat_ProgressBar = 2131427338;

			// aapt resource value: 0x7f0b0009
			public const int Widget_AppCompat_ProgressBar_Horizontal = 2131427337;

			// aapt resource value: 0x7f0b0022
			public const int Widget_AppCompat_Spinner_DropDown_ActionBar = 2131427362;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Styleable {
			
			public static int[] ActionBar = new int[] {
					2130772005, 2130772006, 2130772007, 2130772008, 2130772009, 2130772010, 2130772011, 2130772012, 2130772013, 2130772014, 2130772015, 2130772016, 2130772017, 2130772018, 2130772019, 2130772020, 2130772021, 2130772022, 2130772023};
			
			public static int[] ActionBarLayout = new int[] {
					16842931};
			
			public static int[] ActionBarWindow = new int[] {
					2130771968, 2130771969, 2130771970, 2130771971, 2130771972, 2130771973, 2130771974};
			
			public static int[] ActionMenuItemView = new int[] {
					16843071};
			
			public static int[] ActionMenuView;
			
			public static int[] ActionMode = new int[] {
					2130772006, 2130772010, 2130772011, 2130772015, 2130772017};
			
			public static int[] ActivityChooserView = new int[] {
					2130772074, 2130772075};
			
			public static int[] CompatTextView = new int[] {
					2130772077};
			
			public static int[] CustomFonts = new int[] {
					2130772078};
			
			public static int[] LinearLayoutICS = new int[] {
					2130772014, 2130772053, 2130772054};
			
			public static int[] MenuGroup = new int[] {
					16842766, 16842960, 16843156, 16843230, 16843231, 16843232};
			
			public static int[] MenuItem = new int[] {
					16842754, 16842766, 16842960, 16843014, 16843156, 16843230, 16843231, 16843233, 16843234, 16843235, 16843236, 16843237, 16843375, 2130772045, 2130772046, 2130772047, 2130772048};
			
			public static int[] MenuView = new int[] {
					16842926, 16843052, 16843053, 16843054, 16843055, 16843056, 16843057, 16843829};
			
			public static int[] MvxBinding = new int[] {
					2130772079, 2130772080};
			
			public static int[] MvxControl = new int[] {
					2130772081};
			
			public static int[] MvxImageView = new int[] {
					2130772084};
			
			public static int[] MvxListView = new int[] {
					2130772082, 2130772083};
			
			public static int[] SearchView = new int[] {
					16843039, 16843296, 16843364, 2130772058, 2130772059};
			
			public static int[] Spinner = new int[] {
					16842927, 16843125, 16843126, 16843362, 16843436, 16843437, 2130772049, 2130772050, 2130772051, 2130772052};
			
			public static int[] Theme = new int[] {
					2130772039, 2130772040, 2130772041, 2130772042, 2130772043, 2130772044};
			
			public static int[] View = new int[] {
					16842970, 2130772024, 2130772025};
			
			// aapt resource value: 10
			public const int ActionBar_background = 10;
			
			// aapt resource value: 12
			public const int ActionBar_backgroundSplit = 12;
			
			// aapt resource value: 11
			public const int ActionBar_backgroundStacked = 11;
			
			// aapt resource value: 13
			public const int ActionBar_customNavigationLayout = 13;
			
			// aapt resource value: 3
			public const int ActionBar_displayOptions = 3;
			
			// aapt resource value: 9
			public const int ActionBar_divider = 9;
			
			// aapt resource value: 1
			public const int ActionBar_height = 1;
			
			// aapt resource value: 14
			public const int ActionBar_homeLayout = 14;
			
			// aapt resource value: 7
			public const int ActionBar_icon = 7;
			
			// aapt resource value: 16
			public const int ActionBar_indeterminateProgressStyle = 16;
			
			// aapt resource value: 18
			public const int ActionBar_itemPadding = 18;
			
			// aapt resource value: 8
			public const int ActionBar_logo = 8;
			
			// aapt resource value: 2
			public const int ActionBar_navigationMode = 2;
			
			// aapt resource value: 17
			public const int ActionBar_progressBarPadding = 17;
			
			// aapt resource value: 15
			public const int ActionBar_progressBarStyle = 15;
			
			// aapt resource value: 4
			public const int ActionBar_subtitle = 4;
			
			// aapt resource value: 6
			public const int ActionBar_subtitleTextStyle = 6;
			
			// aapt resource value: 0
			public const int ActionBar_title = 0;
			
			// aapt resource value: 5
			public const int ActionBar_titleTextStyle = 5;
			
			// aapt resource value: 0
			public const int ActionBarLayout_android_layout_gravity = 0;
			
			// aapt resource value: 0
			public const int ActionBarWindow_windowActionBar = 0;
			
			// aapt resource value: 1
			public const int ActionBarWindow_windowActionBarOverlay = 1;
			
			// aapt resource value: 6
			public const int ActionBarWindow_windowFixedHeightMajor = 6;
			
			// aapt resource value: 4
			public const int ActionBarWindow_windowFixedHeightMinor = 4;
			
			// aapt resource value: 3
			public const int ActionBarWindow_windowFixedWidthMajor = 3;
			
			// aapt resource value: 5
			public const int ActionBarWindow_windowFixedWidthMinor = 5;
			
			// aapt resource value: 2
			public const int ActionBarWindow_windowSplitActionBar = 2;
			
			// aapt resource value: 0
			public const int ActionMenuItemView_android_minWidth = 0;
			
			// aapt resource value: 3
			public const int ActionMode_background = 3;
			
			// aapt resource value: 4
			public const int ActionMode_backgroundSplit = 4;
			
			// aapt resource value: 0
			public const int ActionMode_height = 0;
			
			// aapt resource value: 2
			public const int ActionMode_subtitleTextStyle = 2;
			
			// aapt resource value: 1
			public const int ActionMode_titleTextStyle = 1;
			
			// aapt resource value: 1
			public const int ActivityChooserView_expandActivityOverflowButtonDrawable = 1;
			
			// aapt resource value: 0
			public const int ActivityChooserView_initialActivityCount = 0;
			
			// aapt resource value: 0
			public const int CompatTextView_textAllCaps = 0;
			
			// aapt resource value: 0
			public const int CustomFonts_customFont = 0;
			
			// aapt resource value: 0
			public const int LinearLayoutICS_divider = 0;
			
			// aapt resource value: 2
			public const int LinearLayoutICS_dividerPadding = 2;
			
			// aapt resource value: 1
			public const int LinearLayoutICS_showDividers = 1;
			
			// aapt resource value: 5
			public const int MenuGroup_android_checkableBehavior = 5;
			
			// aapt resource value: 0
			public const int MenuGroup_android_enabled = 0;
			
			// aapt resource value: 1
			public const int MenuGroup_android_id = 1;
			
			// aapt resource value: 3
			public const int MenuGroup_android_menuCategory = 3;
			
			// aapt resource value: 4
			public const int MenuGroup_android_orderInCategory = 4;
			
			// aapt resource value: 2
			public const int MenuGroup_android_visible = 2;
			
			// aapt resource value: 14
			public const int MenuItem_actionLayout = 14;
			
			// aapt resource value: 16
			public const int MenuItem_actionProviderClass = 16;
			
			// aapt resource value: 15
			public const int MenuItem_actionViewClass = 15;
			
			// aapt resource value: 9
			public const int MenuItem_android_alphabeticShortcut = 9;
			
			// aapt resource value: 11
			public const int MenuItem_android_checkable = 11;
			
			// aapt resource value: 3
			public const int MenuItem_android_checked = 3;
			
			// aapt resource value: 1
			public const int MenuItem_android_enabled = 1;
			
			// aapt resource value: 0
			public const int MenuItem_android_icon = 0;
			
			// aapt resource value: 2
			public const int MenuItem_android_id = 2;
			
			// aapt resource value: 5
			public const int MenuItem_android_menuCategory = 5;
			
			// aapt resource value: 10
			public const int MenuItem_android_numericShortcut = 10;
			
			// aapt resource value: 12
			public const int MenuItem_android_onClick = 12;
			
			// aapt resource value: 6
			public const int MenuItem_android_orderInCategory = 6;
			
			// aapt resource value: 7
			public const int MenuItem_android_title = 7;
			
			// aapt resource value: 8
			public const int MenuItem_android_titleCondensed = 8;
			
			// aapt resource value: 4
			public const int MenuItem_android_visible = 4;
			
			// aapt resource value: 13
			public const int MenuItem_showAsAction = 13;
			
			// aapt resource value: 4
			public const int MenuView_android_headerBackground = 4;
			
			// aapt resource value: 2
			public const int MenuView_android_horizontalDivider = 2;
			
			// aapt resource value: 5
			public const int MenuView_android_itemBackground = 5;
			
			// aapt resource value: 6
			public const int MenuView_android_itemIconDisabledAlpha = 6;
			
			// aapt resource value: 1
			public const int MenuView_android_itemTextAppearance = 1;
			
			// aapt resource value: 7
			public const int MenuView_android_preserveIconSpacing = 7;
			
			// aapt resource value: 3
			public const int MenuView_android_verticalDivider = 3;
			
			// aapt resource value: 0
			public const int MenuView_android_windowAnimationStyle = 0;
			
			// aapt resource value: 0
			public const int MvxBinding_MvxBind = 0;
			
			// aapt resource value: 1
			public const int MvxBinding_MvxLang = 1;
			
			// aapt resource value: 0
			public const int MvxControl_MvxTemplate = 0;
			
			// aapt resource value: 0
			public const int MvxImageView_MvxSource = 0;
			
			// aapt resource value: 1
			public const int MvxListView_MvxDropDownItemTemplate = 1;
			
			// aapt resource value: 0
			public const int MvxListView_MvxItemTemplate = 0;
			
			// aapt resource value: 2
			public const int SearchView_android_imeOptions = 2;
			
			// aapt resource value: 1
			public const int SearchView_android_inputType = 1;
			
			// aapt resource value: 0
			public const int SearchView_android_maxWidth = 0;
			
			// aapt resource value: 3
			public const int SearchView_iconifiedByDefault = 3;
			
			// aapt resource value: 4
			public const int SearchView_queryHint = 4;
			
			// aapt resource value: 4
			public const int Spinner_android_dropDownHorizontalOffset = 4;
			
			// aapt resource value: 1
			public const int Spinner_android_dropDownSelector = 1;
			
			// aapt resource value: 5
			public const int Spinner_android_dropDownVerticalOffset = 5;
			
			// aapt resource value: 3
			public const int Spinner_android_dropDownWidth = 3;
			
			// aapt resource value: 0
			public const int Spinner_android_gravity = 0;
			
			// aapt resource value: 2
			public const int Spinner_android_popupBackground = 2;
			
			// aapt resource value: 9
			public const int Spinner_disableChildrenWhenDisabled = 9;
			
			// aapt resource value: 8
			public const int Spinner_popupPromptView = 8;
			
			// aapt resource value: 6
			public const int Spinner_prompt = 6;
			
			// aapt resource value: 7
			public const int Spinner_spinnerMode = 7;
			
			// aapt resource value: 0
			public const int Theme_actionDropDownStyle = 0;
			
			// aapt resource value: 1
			public const int Theme_dropdownListPreferredItemHeight = 1;
			
			// aapt resource value: 5
			public const int Theme_listChoiceBackgroundIndicator = 5;
			
			// aapt resource value: 4
			public const int Theme_panelMenuListTheme = 4;
			
			// aapt resource value: 3
			public const int Theme_panelMenuListWidth = 3;
			
			// aapt resource value: 2
			public const int Theme_popupMenuStyle = 2;
			
			// aapt resource value: 0
			public const int View_android_focusable = 0;
			
			// aapt resource value: 2
			public const int View_paddingEnd = 2;
			
			// aapt resource value: 1
			public const int View_paddingStart = 1;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
