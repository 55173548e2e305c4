#pragma warning disable 1591

namespace MisaTec
{
	public partial class Resource
	{

		public class Interpolator
		{

			// aapt resource value: 0x7f0a0000
			public const int btn_checkbox_checked_mtrl_animation_interpolator_0 = 2131361792;

			// aapt resource value: 0x7f0a0001
			public const int btn_checkbox_checked_mtrl_animation_interpolator_1 = 2131361793;

			// aapt resource value: 0x7f0a0002
			public const int btn_checkbox_unchecked_mtrl_animation_interpolator_0 = 2131361794;

			// aapt resource value: 0x7f0a0003
			public const int btn_checkbox_unchecked_mtrl_animation_interpolator_1 = 2131361795;

			// aapt resource value: 0x7f0a0004
			public const int btn_radio_to_off_mtrl_animation_interpolator_0 = 2131361796;

			// aapt resource value: 0x7f0a0005
			public const int btn_radio_to_on_mtrl_animation_interpolator_0 = 2131361797;

			// aapt resource value: 0x7f0a0006
			public const int fast_out_slow_in = 2131361798;

			// aapt resource value: 0x7f0a0007
			public const int mtrl_fast_out_linear_in = 2131361799;

			// aapt resource value: 0x7f0a0008
			public const int mtrl_fast_out_slow_in = 2131361800;

			// aapt resource value: 0x7f0a0009
			public const int mtrl_linear = 2131361801;

			// aapt resource value: 0x7f0a000a
			public const int mtrl_linear_out_slow_in = 2131361802;

			static Interpolator()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Interpolator()
			{
			}
		}

		public partial class Layout
		{

			// aapt resource value: 0x7f0b0000
			public const int abc_action_bar_title_item = 2131427328;

			// aapt resource value: 0x7f0b0001
			public const int abc_action_bar_up_container = 2131427329;

			// aapt resource value: 0x7f0b0002
			public const int abc_action_menu_item_layout = 2131427330;

			// aapt resource value: 0x7f0b0003
			public const int abc_action_menu_layout = 2131427331;

			// aapt resource value: 0x7f0b0004
			public const int abc_action_mode_bar = 2131427332;

			// aapt resource value: 0x7f0b0005
			public const int abc_action_mode_close_item_material = 2131427333;

			// aapt resource value: 0x7f0b0006
			public const int abc_activity_chooser_view = 2131427334;

			// aapt resource value: 0x7f0b0007
			public const int abc_activity_chooser_view_list_item = 2131427335;

			// aapt resource value: 0x7f0b0008
			public const int abc_alert_dialog_button_bar_material = 2131427336;

			// aapt resource value: 0x7f0b0009
			public const int abc_alert_dialog_material = 2131427337;

			// aapt resource value: 0x7f0b000a
			public const int abc_alert_dialog_title_material = 2131427338;

			// aapt resource value: 0x7f0b000b
			public const int abc_cascading_menu_item_layout = 2131427339;

			// aapt resource value: 0x7f0b000c
			public const int abc_dialog_title_material = 2131427340;

			// aapt resource value: 0x7f0b000d
			public const int abc_expanded_menu_layout = 2131427341;

			// aapt resource value: 0x7f0b000e
			public const int abc_list_menu_item_checkbox = 2131427342;

			// aapt resource value: 0x7f0b000f
			public const int abc_list_menu_item_icon = 2131427343;

			// aapt resource value: 0x7f0b0010
			public const int abc_list_menu_item_layout = 2131427344;

			// aapt resource value: 0x7f0b0011
			public const int abc_list_menu_item_radio = 2131427345;

			// aapt resource value: 0x7f0b0012
			public const int abc_popup_menu_header_item_layout = 2131427346;

			// aapt resource value: 0x7f0b0013
			public const int abc_popup_menu_item_layout = 2131427347;

			// aapt resource value: 0x7f0b0014
			public const int abc_screen_content_include = 2131427348;

			// aapt resource value: 0x7f0b0015
			public const int abc_screen_simple = 2131427349;

			// aapt resource value: 0x7f0b0016
			public const int abc_screen_simple_overlay_action_mode = 2131427350;

			// aapt resource value: 0x7f0b0017
			public const int abc_screen_toolbar = 2131427351;

			// aapt resource value: 0x7f0b0018
			public const int abc_search_dropdown_item_icons_2line = 2131427352;

			// aapt resource value: 0x7f0b0019
			public const int abc_search_view = 2131427353;

			// aapt resource value: 0x7f0b001a
			public const int abc_select_dialog_material = 2131427354;

			// aapt resource value: 0x7f0b001b
			public const int abc_tooltip = 2131427355;

			// aapt resource value: 0x7f0b001c
			public const int ActivationDialog = 2131427356;

			// aapt resource value: 0x7f0b001d
			public const int AlertDialog = 2131427357;

			// aapt resource value: 0x7f0b001e
			public const int annotationlayout = 2131427358;

			// aapt resource value: 0x7f0b001f
			public const int bookmarkListRow = 2131427359;

			// aapt resource value: 0x7f0b0020
			public const int bookmarkToolbar = 2131427360;

			// aapt resource value: 0x7f0b0021
			public const int bottomhomelayout = 2131427361;

			// aapt resource value: 0x7f0b0022
			public const int browser_actions_context_menu_page = 2131427362;

			// aapt resource value: 0x7f0b0023
			public const int browser_actions_context_menu_row = 2131427363;

			// aapt resource value: 0x7f0b0024
			public const int chart_layout = 2131427364;

			// aapt resource value: 0x7f0b0025
			public const int chart_legend = 2131427365;

			// aapt resource value: 0x7f0b0026
			public const int chart_legend_item = 2131427366;

			// aapt resource value: 0x7f0b0027
			public const int colorpickerlayout = 2131427367;

			// aapt resource value: 0x7f0b0028
			public const int colorwidthselectorlayout = 2131427368;

			// aapt resource value: 0x7f0b0029
			public const int custom_dialog = 2131427369;

			// aapt resource value: 0x7f0b002a
			public const int CustomListView1 = 2131427370;

			// aapt resource value: 0x7f0b002b
			public const int CustomListView2 = 2131427371;

			// aapt resource value: 0x7f0b002c
			public const int design_bottom_navigation_item = 2131427372;

			// aapt resource value: 0x7f0b002d
			public const int design_bottom_sheet_dialog = 2131427373;

			// aapt resource value: 0x7f0b002e
			public const int design_layout_snackbar = 2131427374;

			// aapt resource value: 0x7f0b002f
			public const int design_layout_snackbar_include = 2131427375;

			// aapt resource value: 0x7f0b0030
			public const int design_layout_tab_icon = 2131427376;

			// aapt resource value: 0x7f0b0031
			public const int design_layout_tab_text = 2131427377;

			// aapt resource value: 0x7f0b0032
			public const int design_menu_item_action_area = 2131427378;

			// aapt resource value: 0x7f0b0033
			public const int design_navigation_item = 2131427379;

			// aapt resource value: 0x7f0b0034
			public const int design_navigation_item_header = 2131427380;

			// aapt resource value: 0x7f0b0035
			public const int design_navigation_item_separator = 2131427381;

			// aapt resource value: 0x7f0b0036
			public const int design_navigation_item_subheader = 2131427382;

			// aapt resource value: 0x7f0b0037
			public const int design_navigation_menu = 2131427383;

			// aapt resource value: 0x7f0b0038
			public const int design_navigation_menu_item = 2131427384;

			// aapt resource value: 0x7f0b0039
			public const int design_text_input_password_icon = 2131427385;

			// aapt resource value: 0x7f0b003a
			public const int dialogListViewRow = 2131427386;

			// aapt resource value: 0x7f0b003b
			public const int editannotationlayout = 2131427387;

			// aapt resource value: 0x7f0b003c
			public const int EditText = 2131427388;

			// aapt resource value: 0x7f0b003d
			public const int formfieldButtonLayout = 2131427389;

			// aapt resource value: 0x7f0b003e
			public const int ListView = 2131427390;

			// aapt resource value: 0x7f0b003f
			public const int listViewRow = 2131427391;

			// aapt resource value: 0x7f0b0040
			public const int Main = 2131427392;

			// aapt resource value: 0x7f0b0041
			public const int moreoptionslayout = 2131427393;

			// aapt resource value: 0x7f0b0042
			public const int mtrl_layout_snackbar = 2131427394;

			// aapt resource value: 0x7f0b0043
			public const int mtrl_layout_snackbar_include = 2131427395;

			// aapt resource value: 0x7f0b0044
			public const int notification_action = 2131427396;

			// aapt resource value: 0x7f0b0045
			public const int notification_action_tombstone = 2131427397;

			// aapt resource value: 0x7f0b0046
			public const int notification_template_custom_big = 2131427398;

			// aapt resource value: 0x7f0b0047
			public const int notification_template_icon_group = 2131427399;

			// aapt resource value: 0x7f0b0048
			public const int notification_template_part_chronometer = 2131427400;

			// aapt resource value: 0x7f0b0049
			public const int notification_template_part_time = 2131427401;

			// aapt resource value: 0x7f0b004a
			public const int opacitylayout = 2131427402;

			// aapt resource value: 0x7f0b004b
			public const int PasswordAlertDialog = 2131427403;

			// aapt resource value: 0x7f0b004c
			public const int range_navigator_layout = 2131427404;

			// aapt resource value: 0x7f0b004d
			public const int ScrollViewer = 2131427405;

			// aapt resource value: 0x7f0b004e
			public const int searchtoolbar = 2131427406;

			// aapt resource value: 0x7f0b004f
			public const int select_dialog_item_material = 2131427407;

			// aapt resource value: 0x7f0b0050
			public const int select_dialog_multichoice_material = 2131427408;

			// aapt resource value: 0x7f0b0051
			public const int select_dialog_singlechoice_material = 2131427409;

			// aapt resource value: 0x7f0b0052
			public const int shapeannotationlayout = 2131427410;

			// aapt resource value: 0x7f0b0053
			public const int signaturepadlayout = 2131427411;

			// aapt resource value: 0x7f0b0054
			public const int Slider = 2131427412;

			// aapt resource value: 0x7f0b0055
			public const int support_simple_spinner_dropdown_item = 2131427413;

			// aapt resource value: 0x7f0b0056
			public const int TabLayout1 = 2131427414;

			// aapt resource value: 0x7f0b0057
			public const int TabLayout2 = 2131427415;

			// aapt resource value: 0x7f0b0058
			public const int TabLayout3 = 2131427416;

			// aapt resource value: 0x7f0b0059
			public const int TabLayout4 = 2131427417;

			// aapt resource value: 0x7f0b005a
			public const int TabLayout5 = 2131427418;

			// aapt resource value: 0x7f0b005b
			public const int textmarkuplayout = 2131427419;

			// aapt resource value: 0x7f0b005c
			public const int TextView = 2131427420;

			// aapt resource value: 0x7f0b005d
			public const int thicklines = 2131427421;

			// aapt resource value: 0x7f0b005e
			public const int toptoolbar = 2131427422;

			// aapt resource value: 0x7f0b005f
			public const int undoredosave = 2131427423;

			// aapt resource value: 0x7f0b0060
			public const int viewmodeoptionslayout = 2131427424;

			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout()
			{
			}
		}

		public partial class Menu
		{

			// aapt resource value: 0x7f0c0000
			public const int options_menu = 2131492864;

			// aapt resource value: 0x7f0c0001
			public const int results_menu = 2131492865;

			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Menu()
			{
			}
		}

		public partial class String
		{

			// aapt resource value: 0x7f0d0000
			public const int abc_action_bar_home_description = 2131558400;

			// aapt resource value: 0x7f0d0001
			public const int abc_action_bar_up_description = 2131558401;

			// aapt resource value: 0x7f0d0002
			public const int abc_action_menu_overflow_description = 2131558402;

			// aapt resource value: 0x7f0d0003
			public const int abc_action_mode_done = 2131558403;

			// aapt resource value: 0x7f0d0004
			public const int abc_activity_chooser_view_see_all = 2131558404;

			// aapt resource value: 0x7f0d0005
			public const int abc_activitychooserview_choose_application = 2131558405;

			// aapt resource value: 0x7f0d0006
			public const int abc_capital_off = 2131558406;

			// aapt resource value: 0x7f0d0007
			public const int abc_capital_on = 2131558407;

			// aapt resource value: 0x7f0d0008
			public const int abc_menu_alt_shortcut_label = 2131558408;

			// aapt resource value: 0x7f0d0009
			public const int abc_menu_ctrl_shortcut_label = 2131558409;

			// aapt resource value: 0x7f0d000a
			public const int abc_menu_delete_shortcut_label = 2131558410;

			// aapt resource value: 0x7f0d000b
			public const int abc_menu_enter_shortcut_label = 2131558411;

			// aapt resource value: 0x7f0d000c
			public const int abc_menu_function_shortcut_label = 2131558412;

			// aapt resource value: 0x7f0d000d
			public const int abc_menu_meta_shortcut_label = 2131558413;

			// aapt resource value: 0x7f0d000e
			public const int abc_menu_shift_shortcut_label = 2131558414;

			// aapt resource value: 0x7f0d000f
			public const int abc_menu_space_shortcut_label = 2131558415;

			// aapt resource value: 0x7f0d0010
			public const int abc_menu_sym_shortcut_label = 2131558416;

			// aapt resource value: 0x7f0d0011
			public const int abc_prepend_shortcut_label = 2131558417;

			// aapt resource value: 0x7f0d0012
			public const int abc_search_hint = 2131558418;

			// aapt resource value: 0x7f0d0013
			public const int abc_searchview_description_clear = 2131558419;

			// aapt resource value: 0x7f0d0014
			public const int abc_searchview_description_query = 2131558420;

			// aapt resource value: 0x7f0d0015
			public const int abc_searchview_description_search = 2131558421;

			// aapt resource value: 0x7f0d0016
			public const int abc_searchview_description_submit = 2131558422;

			// aapt resource value: 0x7f0d0017
			public const int abc_searchview_description_voice = 2131558423;

			// aapt resource value: 0x7f0d0018
			public const int abc_shareactionprovider_share_with = 2131558424;

			// aapt resource value: 0x7f0d0019
			public const int abc_shareactionprovider_share_with_application = 2131558425;

			// aapt resource value: 0x7f0d001a
			public const int abc_toolbar_collapse_description = 2131558426;

			// aapt resource value: 0x7f0d001b
			public const int about_app_name = 2131558427;

			// aapt resource value: 0x7f0d001c
			public const int app_name = 2131558428;

			// aapt resource value: 0x7f0d001d
			public const int appbar_scrolling_view_behavior = 2131558429;

			// aapt resource value: 0x7f0d001e
			public const int back_close_rtl = 2131558430;

			// aapt resource value: 0x7f0d001f
			public const int back_icon_rtl = 2131558431;

			// aapt resource value: 0x7f0d0020
			public const int bottom_sheet_behavior = 2131558432;

			// aapt resource value: 0x7f0d0021
			public const int character_counter_content_description = 2131558433;

			// aapt resource value: 0x7f0d0022
			public const int character_counter_pattern = 2131558434;

			// aapt resource value: 0x7f0d0023
			public const int fab_transformation_scrim_behavior = 2131558435;

			// aapt resource value: 0x7f0d0024
			public const int fab_transformation_sheet_behavior = 2131558436;

			// aapt resource value: 0x7f0d0025
			public const int hide_bottom_view_on_scroll_behavior = 2131558437;

			// aapt resource value: 0x7f0d0026
			public const int library_name = 2131558438;

			// aapt resource value: 0x7f0d0027
			public const int mtrl_chip_close_icon_content_description = 2131558439;

			// aapt resource value: 0x7f0d0028
			public const int password_toggle_content_description = 2131558440;

			// aapt resource value: 0x7f0d0029
			public const int path_password_eye = 2131558441;

			// aapt resource value: 0x7f0d002a
			public const int path_password_eye_mask_strike_through = 2131558442;

			// aapt resource value: 0x7f0d002b
			public const int path_password_eye_mask_visible = 2131558443;

			// aapt resource value: 0x7f0d002c
			public const int path_password_strike_through = 2131558444;

			// aapt resource value: 0x7f0d002d
			public const int q = 2131558445;

			// aapt resource value: 0x7f0d002e
			public const int quarter = 2131558446;

			// aapt resource value: 0x7f0d002f
			public const int search_menu_title = 2131558447;

			// aapt resource value: 0x7f0d0030
			public const int sfchart_Median_label = 2131558448;

			// aapt resource value: 0x7f0d0031
			public const int sfchart_Q1_label = 2131558449;

			// aapt resource value: 0x7f0d0032
			public const int sfchart_Q3_label = 2131558450;

			// aapt resource value: 0x7f0d0033
			public const int sfchart_close_label = 2131558451;

			// aapt resource value: 0x7f0d0034
			public const int sfchart_decrease_label = 2131558452;

			// aapt resource value: 0x7f0d0035
			public const int sfchart_high_label = 2131558453;

			// aapt resource value: 0x7f0d0036
			public const int sfchart_increase_label = 2131558454;

			// aapt resource value: 0x7f0d0037
			public const int sfchart_low_label = 2131558455;

			// aapt resource value: 0x7f0d0038
			public const int sfchart_maximum_label = 2131558456;

			// aapt resource value: 0x7f0d0039
			public const int sfchart_minimum_label = 2131558457;

			// aapt resource value: 0x7f0d003a
			public const int sfchart_open_label = 2131558458;

			// aapt resource value: 0x7f0d003b
			public const int sfchart_others_label = 2131558459;

			// aapt resource value: 0x7f0d003c
			public const int sfchart_total_label = 2131558460;

			// aapt resource value: 0x7f0d003d
			public const int sfpdfviewer_Textmarkupsbutton = 2131558461;

			// aapt resource value: 0x7f0d003e
			public const int sfpdfviewer_annotationsbackbutton = 2131558462;

			// aapt resource value: 0x7f0d003f
			public const int sfpdfviewer_annotationsbutton = 2131558463;

			// aapt resource value: 0x7f0d0040
			public const int sfpdfviewer_arrowbackbutton = 2131558464;

			// aapt resource value: 0x7f0d0041
			public const int sfpdfviewer_arrowbutton = 2131558465;

			// aapt resource value: 0x7f0d0042
			public const int sfpdfviewer_bookmarkbackbutton = 2131558466;

			// aapt resource value: 0x7f0d0043
			public const int sfpdfviewer_bookmarkbutton = 2131558467;

			// aapt resource value: 0x7f0d0044
			public const int sfpdfviewer_bookmarkclosebutton = 2131558468;

			// aapt resource value: 0x7f0d0045
			public const int sfpdfviewer_button_color_cyan = 2131558469;

			// aapt resource value: 0x7f0d0046
			public const int sfpdfviewer_button_color_green = 2131558470;

			// aapt resource value: 0x7f0d0047
			public const int sfpdfviewer_button_color_red = 2131558471;

			// aapt resource value: 0x7f0d0048
			public const int sfpdfviewer_button_color_yellow = 2131558472;

			// aapt resource value: 0x7f0d0049
			public const int sfpdfviewer_button_thicknessfive = 2131558473;

			// aapt resource value: 0x7f0d004a
			public const int sfpdfviewer_button_thicknessnine = 2131558474;

			// aapt resource value: 0x7f0d004b
			public const int sfpdfviewer_button_thicknessone = 2131558475;

			// aapt resource value: 0x7f0d004c
			public const int sfpdfviewer_button_thicknessseven = 2131558476;

			// aapt resource value: 0x7f0d004d
			public const int sfpdfviewer_button_thicknessthree = 2131558477;

			// aapt resource value: 0x7f0d004e
			public const int sfpdfviewer_cancel = 2131558478;

			// aapt resource value: 0x7f0d004f
			public const int sfpdfviewer_cancelsearchbutton = 2131558479;

			// aapt resource value: 0x7f0d0050
			public const int sfpdfviewer_clearsearchbutton = 2131558480;

			// aapt resource value: 0x7f0d0051
			public const int sfpdfviewer_colorbutton = 2131558481;

			// aapt resource value: 0x7f0d0052
			public const int sfpdfviewer_continousModeIcon = 2131558482;

			// aapt resource value: 0x7f0d0053
			public const int sfpdfviewer_copy = 2131558483;

			// aapt resource value: 0x7f0d0054
			public const int sfpdfviewer_deletebutton = 2131558484;

			// aapt resource value: 0x7f0d0055
			public const int sfpdfviewer_editbutton = 2131558485;

			// aapt resource value: 0x7f0d0056
			public const int sfpdfviewer_ellipsebackbutton = 2131558486;

			// aapt resource value: 0x7f0d0057
			public const int sfpdfviewer_ellipsebutton = 2131558487;

			// aapt resource value: 0x7f0d0058
			public const int sfpdfviewer_error = 2131558488;

			// aapt resource value: 0x7f0d0059
			public const int sfpdfviewer_fontsizebutton = 2131558489;

			// aapt resource value: 0x7f0d005a
			public const int sfpdfviewer_freeTextbutton = 2131558490;

			// aapt resource value: 0x7f0d005b
			public const int sfpdfviewer_freeeditplaceholdertext = 2131558491;

			// aapt resource value: 0x7f0d005c
			public const int sfpdfviewer_freetext_cancelbutton = 2131558492;

			// aapt resource value: 0x7f0d005d
			public const int sfpdfviewer_freetext_donebutton = 2131558493;

			// aapt resource value: 0x7f0d005e
			public const int sfpdfviewer_freetextbackbutton = 2131558494;

			// aapt resource value: 0x7f0d005f
			public const int sfpdfviewer_highlight = 2131558495;

			// aapt resource value: 0x7f0d0060
			public const int sfpdfviewer_highlighttextbackbutton = 2131558496;

			// aapt resource value: 0x7f0d0061
			public const int sfpdfviewer_highlighttextbutton = 2131558497;

			// aapt resource value: 0x7f0d0062
			public const int sfpdfviewer_hyperlink_cancel = 2131558498;

			// aapt resource value: 0x7f0d0063
			public const int sfpdfviewer_hyperlink_message = 2131558499;

			// aapt resource value: 0x7f0d0064
			public const int sfpdfviewer_hyperlink_open = 2131558500;

			// aapt resource value: 0x7f0d0065
			public const int sfpdfviewer_hyperlink_title = 2131558501;

			// aapt resource value: 0x7f0d0066
			public const int sfpdfviewer_ink_redobutton = 2131558502;

			// aapt resource value: 0x7f0d0067
			public const int sfpdfviewer_ink_savebutton = 2131558503;

			// aapt resource value: 0x7f0d0068
			public const int sfpdfviewer_ink_undobutton = 2131558504;

			// aapt resource value: 0x7f0d0069
			public const int sfpdfviewer_inkbackbutton = 2131558505;

			// aapt resource value: 0x7f0d006a
			public const int sfpdfviewer_inkbutton = 2131558506;

			// aapt resource value: 0x7f0d006b
			public const int sfpdfviewer_invalid_page_message = 2131558507;

			// aapt resource value: 0x7f0d006c
			public const int sfpdfviewer_linebackbutton = 2131558508;

			// aapt resource value: 0x7f0d006d
			public const int sfpdfviewer_linebutton = 2131558509;

			// aapt resource value: 0x7f0d006e
			public const int sfpdfviewer_moreoptions_printbutton = 2131558510;

			// aapt resource value: 0x7f0d006f
			public const int sfpdfviewer_moreoptions_redobutton = 2131558511;

			// aapt resource value: 0x7f0d0070
			public const int sfpdfviewer_moreoptions_savebutton = 2131558512;

			// aapt resource value: 0x7f0d0071
			public const int sfpdfviewer_moreoptions_undobutton = 2131558513;

			// aapt resource value: 0x7f0d0072
			public const int sfpdfviewer_moreoptionsbutton = 2131558514;

			// aapt resource value: 0x7f0d0073
			public const int sfpdfviewer_nextlevelbookmarkbutton = 2131558515;

			// aapt resource value: 0x7f0d0074
			public const int sfpdfviewer_of = 2131558516;

			// aapt resource value: 0x7f0d0075
			public const int sfpdfviewer_ok = 2131558517;

			// aapt resource value: 0x7f0d0076
			public const int sfpdfviewer_opacitybutton = 2131558518;

			// aapt resource value: 0x7f0d0077
			public const int sfpdfviewer_pagenavigation_title = 2131558519;

			// aapt resource value: 0x7f0d0078
			public const int sfpdfviewer_passworddialogpassworddialogedittexthint = 2131558520;

			// aapt resource value: 0x7f0d0079
			public const int sfpdfviewer_passworddialogviewcancelbutton = 2131558521;

			// aapt resource value: 0x7f0d007a
			public const int sfpdfviewer_passworddialogviewcontent = 2131558522;

			// aapt resource value: 0x7f0d007b
			public const int sfpdfviewer_passworddialogviewerrorcontent = 2131558523;

			// aapt resource value: 0x7f0d007c
			public const int sfpdfviewer_passworddialogviewokbutton = 2131558524;

			// aapt resource value: 0x7f0d007d
			public const int sfpdfviewer_passworddialogviewtitle = 2131558525;

			// aapt resource value: 0x7f0d007e
			public const int sfpdfviewer_previouslevebookmarkbutton = 2131558526;

			// aapt resource value: 0x7f0d007f
			public const int sfpdfviewer_printAlertDialogMessage = 2131558527;

			// aapt resource value: 0x7f0d0080
			public const int sfpdfviewer_printAlertDialogOkButton = 2131558528;

			// aapt resource value: 0x7f0d0081
			public const int sfpdfviewer_printAlertDialogTitle = 2131558529;

			// aapt resource value: 0x7f0d0082
			public const int sfpdfviewer_rectanglebackbutton = 2131558530;

			// aapt resource value: 0x7f0d0083
			public const int sfpdfviewer_rectanglebutton = 2131558531;

			// aapt resource value: 0x7f0d0084
			public const int sfpdfviewer_searchbarplaceholdertext = 2131558532;

			// aapt resource value: 0x7f0d0085
			public const int sfpdfviewer_searchbutton = 2131558533;

			// aapt resource value: 0x7f0d0086
			public const int sfpdfviewer_searchnextbutton = 2131558534;

			// aapt resource value: 0x7f0d0087
			public const int sfpdfviewer_searchpreviousbutton = 2131558535;

			// aapt resource value: 0x7f0d0088
			public const int sfpdfviewer_shapesbackbutton = 2131558536;

			// aapt resource value: 0x7f0d0089
			public const int sfpdfviewer_shapesbutton = 2131558537;

			// aapt resource value: 0x7f0d008a
			public const int sfpdfviewer_signaturebutton = 2131558538;

			// aapt resource value: 0x7f0d008b
			public const int sfpdfviewer_signaturepad_clear = 2131558539;

			// aapt resource value: 0x7f0d008c
			public const int sfpdfviewer_signaturepad_done = 2131558540;

			// aapt resource value: 0x7f0d008d
			public const int sfpdfviewer_signaturepad_title = 2131558541;

			// aapt resource value: 0x7f0d008e
			public const int sfpdfviewer_singlePageModeIcon = 2131558542;

			// aapt resource value: 0x7f0d008f
			public const int sfpdfviewer_strikethrough = 2131558543;

			// aapt resource value: 0x7f0d0090
			public const int sfpdfviewer_strikethroughtextbackbutton = 2131558544;

			// aapt resource value: 0x7f0d0091
			public const int sfpdfviewer_strikethroughtextbutton = 2131558545;

			// aapt resource value: 0x7f0d0092
			public const int sfpdfviewer_submit = 2131558546;

			// aapt resource value: 0x7f0d0093
			public const int sfpdfviewer_textbackbutton = 2131558547;

			// aapt resource value: 0x7f0d0094
			public const int sfpdfviewer_textmarkupsbackbutton = 2131558548;

			// aapt resource value: 0x7f0d0095
			public const int sfpdfviewer_thicknessbutton = 2131558549;

			// aapt resource value: 0x7f0d0096
			public const int sfpdfviewer_underline = 2131558550;

			// aapt resource value: 0x7f0d0097
			public const int sfpdfviewer_underlinetextbackbutton = 2131558551;

			// aapt resource value: 0x7f0d0098
			public const int sfpdfviewer_underlinetextbutton = 2131558552;

			// aapt resource value: 0x7f0d0099
			public const int sfpdfviewer_viewmodebutton = 2131558553;

			// aapt resource value: 0x7f0d009a
			public const int status_bar_notification_info_overflow = 2131558554;

			// aapt resource value: 0x7f0d009b
			public const int w = 2131558555;

			// aapt resource value: 0x7f0d009c
			public const int week = 2131558556;

			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private String()
			{
			}
		}
	}
}

#pragma warning restore 1591
