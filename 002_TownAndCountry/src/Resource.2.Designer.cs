#pragma warning disable 1591

namespace TownAndCountry
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		public class String
		{
			// aapt resource value: 0x7f0d0001
			public const int abc_action_bar_home_description = 2131623937;
			
			// aapt resource value: 0x7f0d0002
			public const int abc_action_bar_up_description = 2131623938;
			
			// aapt resource value: 0x7f0d0003
			public const int abc_action_menu_overflow_description = 2131623939;
			
			// aapt resource value: 0x7f0d0004
			public const int abc_action_mode_done = 2131623940;
			
			// aapt resource value: 0x7f0d0005
			public const int abc_activity_chooser_view_see_all = 2131623941;
			
			// aapt resource value: 0x7f0d0006
			public const int abc_activitychooserview_choose_application = 2131623942;
			
			// aapt resource value: 0x7f0d0007
			public const int abc_capital_off = 2131623943;
			
			// aapt resource value: 0x7f0d0008
			public const int abc_capital_on = 2131623944;
			
			// aapt resource value: 0x7f0d0009
			public const int abc_font_family_body_1_material = 2131623945;
			
			// aapt resource value: 0x7f0d000a
			public const int abc_font_family_body_2_material = 2131623946;
			
			// aapt resource value: 0x7f0d000b
			public const int abc_font_family_button_material = 2131623947;
			
			// aapt resource value: 0x7f0d000c
			public const int abc_font_family_caption_material = 2131623948;
			
			// aapt resource value: 0x7f0d000d
			public const int abc_font_family_display_1_material = 2131623949;
			
			// aapt resource value: 0x7f0d000e
			public const int abc_font_family_display_2_material = 2131623950;
			
			// aapt resource value: 0x7f0d000f
			public const int abc_font_family_display_3_material = 2131623951;
			
			// aapt resource value: 0x7f0d0010
			public const int abc_font_family_display_4_material = 2131623952;
			
			// aapt resource value: 0x7f0d0011
			public const int abc_font_family_headline_material = 2131623953;
			
			// aapt resource value: 0x7f0d0012
			public const int abc_font_family_menu_material = 2131623954;
			
			// aapt resource value: 0x7f0d0013
			public const int abc_font_family_subhead_material = 2131623955;
			
			// aapt resource value: 0x7f0d0014
			public const int abc_font_family_title_material = 2131623956;
			
			// aapt resource value: 0x7f0d0015
			public const int abc_menu_alt_shortcut_label = 2131623957;
			
			// aapt resource value: 0x7f0d0016
			public const int abc_menu_ctrl_shortcut_label = 2131623958;
			
			// aapt resource value: 0x7f0d0017
			public const int abc_menu_delete_shortcut_label = 2131623959;
			
			// aapt resource value: 0x7f0d0018
			public const int abc_menu_enter_shortcut_label = 2131623960;
			
			// aapt resource value: 0x7f0d0019
			public const int abc_menu_function_shortcut_label = 2131623961;
			
			// aapt resource value: 0x7f0d001a
			public const int abc_menu_meta_shortcut_label = 2131623962;
			
			// aapt resource value: 0x7f0d001b
			public const int abc_menu_shift_shortcut_label = 2131623963;
			
			// aapt resource value: 0x7f0d001c
			public const int abc_menu_space_shortcut_label = 2131623964;
			
			// aapt resource value: 0x7f0d001d
			public const int abc_menu_sym_shortcut_label = 2131623965;
			
			// aapt resource value: 0x7f0d001e
			public const int abc_prepend_shortcut_label = 2131623966;
			
			// aapt resource value: 0x7f0d001f
			public const int abc_search_hint = 2131623967;
			
			// aapt resource value: 0x7f0d0020
			public const int abc_searchview_description_clear = 2131623968;
			
			// aapt resource value: 0x7f0d0021
			public const int abc_searchview_description_query = 2131623969;
			
			// aapt resource value: 0x7f0d0022
			public const int abc_searchview_description_search = 2131623970;
			
			// aapt resource value: 0x7f0d0023
			public const int abc_searchview_description_submit = 2131623971;
			
			// aapt resource value: 0x7f0d0024
			public const int abc_searchview_description_voice = 2131623972;
			
			// aapt resource value: 0x7f0d0025
			public const int abc_shareactionprovider_share_with = 2131623973;
			
			// aapt resource value: 0x7f0d0026
			public const int abc_shareactionprovider_share_with_application = 2131623974;
			
			// aapt resource value: 0x7f0d0027
			public const int abc_toolbar_collapse_description = 2131623975;
			
			// aapt resource value: 0x7f0d0028
			public const int achievement_aficionado = 2131623976;
			
			// aapt resource value: 0x7f0d0029
			public const int achievement_need_a_coffee_ = 2131623977;
			
			// aapt resource value: 0x7f0d002a
			public const int achievement_no_peeking = 2131623978;
			
			// aapt resource value: 0x7f0d002b
			public const int achievement_oiling_the_cogs = 2131623979;
			
			// aapt resource value: 0x7f0d002c
			public const int achievement_panoramic = 2131623980;
			
			// aapt resource value: 0x7f0d002d
			public const int achievement_perfect_score_ = 2131623981;
			
			// aapt resource value: 0x7f0d002e
			public const int achievement_puzzle_detective = 2131623982;
			
			// aapt resource value: 0x7f0d002f
			public const int achievement_puzzle_devil = 2131623983;
			
			// aapt resource value: 0x7f0d0030
			public const int achievement_puzzle_genius = 2131623984;
			
			// aapt resource value: 0x7f0d0031
			public const int achievement_puzzle_hard_worker = 2131623985;
			
			// aapt resource value: 0x7f0d0032
			public const int achievement_puzzle_magician = 2131623986;
			
			// aapt resource value: 0x7f0d0033
			public const int achievement_puzzle_schoolboy = 2131623987;
			
			// aapt resource value: 0x7f0d0034
			public const int achievement_puzzle_schoolmaster = 2131623988;
			
			// aapt resource value: 0x7f0d0035
			public const int achievement_puzzle_scientist = 2131623989;
			
			// aapt resource value: 0x7f0d0036
			public const int achievement_small_steps = 2131623990;
			
			// aapt resource value: 0x7f0d0037
			public const int achievement_solve_your_first_puzzle = 2131623991;
			
			// aapt resource value: 0x7f0d0038
			public const int achievement_still_not_peeking_ = 2131623992;
			
			// aapt resource value: 0x7f0d0039
			public const int achievement_you_dont_give_up = 2131623993;
			
			// aapt resource value: 0x7f0d003a
			public const int achievement_you_won_ = 2131623994;
			
			// aapt resource value: 0x7f0d003b
			public const int action_cant_be_completed = 2131623995;
			
			// aapt resource value: 0x7f0d003c
			public const int adactivity_missing = 2131623996;
			
			// aapt resource value: 0x7f0d003d
			public const int adactivity_no_type = 2131623997;
			
			// aapt resource value: 0x7f0d003e
			public const int adsize_too_big = 2131623998;
			
			// aapt resource value: 0x7f0d003f
			public const int allow = 2131623999;
			
			// aapt resource value: 0x7f0d0040
			public const int already_expanded = 2131624000;
			
			// aapt resource value: 0x7f0d0041
			public const int apn_webview_failed_to_destroy = 2131624001;
			
			// aapt resource value: 0x7f0d0042
			public const int app_id = 2131624002;
			
			// aapt resource value: 0x7f0d0043
			public const int app_name = 2131624003;
			
			// aapt resource value: 0x7f0d0044
			public const int appbar_scrolling_view_behavior = 2131624004;
			
			// aapt resource value: 0x7f0d0045
			public const int appid = 2131624005;
			
			// aapt resource value: 0x7f0d0046
			public const int back = 2131624006;
			
			// aapt resource value: 0x7f0d0047
			public const int blank_ad = 2131624007;
			
			// aapt resource value: 0x7f0d0048
			public const int bottom_sheet_behavior = 2131624008;
			
			// aapt resource value: 0x7f0d0049
			public const int cancel_request = 2131624009;
			
			// aapt resource value: 0x7f0d004a
			public const int character_counter_content_description = 2131624010;
			
			// aapt resource value: 0x7f0d004b
			public const int character_counter_pattern = 2131624011;
			
			// aapt resource value: 0x7f0d004c
			public const int common_google_play_services_enable_button = 2131624012;
			
			// aapt resource value: 0x7f0d004d
			public const int common_google_play_services_enable_text = 2131624013;
			
			// aapt resource value: 0x7f0d004e
			public const int common_google_play_services_enable_title = 2131624014;
			
			// aapt resource value: 0x7f0d004f
			public const int common_google_play_services_install_button = 2131624015;
			
			// aapt resource value: 0x7f0d0050
			public const int common_google_play_services_install_text = 2131624016;
			
			// aapt resource value: 0x7f0d0051
			public const int common_google_play_services_install_title = 2131624017;
			
			// aapt resource value: 0x7f0d0052
			public const int common_google_play_services_notification_channel_name = 2131624018;
			
			// aapt resource value: 0x7f0d0053
			public const int common_google_play_services_notification_ticker = 2131624019;
			
			// aapt resource value: 0x7f0d0054
			public const int common_google_play_services_unknown_issue = 2131624020;
			
			// aapt resource value: 0x7f0d0055
			public const int common_google_play_services_unsupported_text = 2131624021;
			
			// aapt resource value: 0x7f0d0056
			public const int common_google_play_services_update_button = 2131624022;
			
			// aapt resource value: 0x7f0d0057
			public const int common_google_play_services_update_text = 2131624023;
			
			// aapt resource value: 0x7f0d0058
			public const int common_google_play_services_update_title = 2131624024;
			
			// aapt resource value: 0x7f0d0059
			public const int common_google_play_services_updating_text = 2131624025;
			
			// aapt resource value: 0x7f0d005a
			public const int common_google_play_services_wear_update_text = 2131624026;
			
			// aapt resource value: 0x7f0d005b
			public const int common_open_on_phone = 2131624027;
			
			// aapt resource value: 0x7f0d005c
			public const int common_signin_button_text = 2131624028;
			
			// aapt resource value: 0x7f0d005d
			public const int common_signin_button_text_long = 2131624029;
			
			// aapt resource value: 0x7f0d005e
			public const int consent_label = 2131624030;
			
			// aapt resource value: 0x7f0d005f
			public const int console_message = 2131624031;
			
			// aapt resource value: 0x7f0d0060
			public const int conversion_pixel = 2131624032;
			
			// aapt resource value: 0x7f0d0061
			public const int conversion_pixel_delay = 2131624033;
			
			// aapt resource value: 0x7f0d0062
			public const int conversion_pixel_fail = 2131624034;
			
			// aapt resource value: 0x7f0d0063
			public const int conversion_pixel_success = 2131624035;
			
			// aapt resource value: 0x7f0d0064
			public const int create_calendar_event = 2131624036;
			
			// aapt resource value: 0x7f0d0065
			public const int deny = 2131624037;
			
			// aapt resource value: 0x7f0d0066
			public const int destroy_int = 2131624038;
			
			// aapt resource value: 0x7f0d0067
			public const int do_not_show_again = 2131624039;
			
			// aapt resource value: 0x7f0d0068
			public const int empty_queue = 2131624040;
			
			// aapt resource value: 0x7f0d0069
			public const int fab_transformation_scrim_behavior = 2131624041;
			
			// aapt resource value: 0x7f0d006a
			public const int fab_transformation_sheet_behavior = 2131624042;
			
			// aapt resource value: 0x7f0d006b
			public const int fetch_url = 2131624043;
			
			// aapt resource value: 0x7f0d006c
			public const int fetcher_start_auto = 2131624044;
			
			// aapt resource value: 0x7f0d006d
			public const int fetcher_start_single = 2131624045;
			
			// aapt resource value: 0x7f0d006e
			public const int fire_cb_requester_null = 2131624046;
			
			// aapt resource value: 0x7f0d006f
			public const int fire_responseurl_null = 2131624047;
			
			// aapt resource value: 0x7f0d0070
			public const int fire_tracker_succesfully_message = 2131624048;
			
			// aapt resource value: 0x7f0d0071
			public const int first_opensdk_launch = 2131624049;
			
			// aapt resource value: 0x7f0d0072
			public const int forward = 2131624050;
			
			// aapt resource value: 0x7f0d0073
			public const int found_n_in_xml = 2131624051;
			
			// aapt resource value: 0x7f0d0074
			public const int fullscreen_video_hide_error = 2131624052;
			
			// aapt resource value: 0x7f0d0075
			public const int fullscreen_video_show_error = 2131624053;
			
			// aapt resource value: 0x7f0d0076
			public const int get_ad_listener = 2131624054;
			
			// aapt resource value: 0x7f0d0077
			public const int get_ad_sizes = 2131624055;
			
			// aapt resource value: 0x7f0d0078
			public const int get_allowed_sizes = 2131624056;
			
			// aapt resource value: 0x7f0d0079
			public const int get_auto_refresh = 2131624057;
			
			// aapt resource value: 0x7f0d007a
			public const int get_bg = 2131624058;
			
			// aapt resource value: 0x7f0d007b
			public const int get_gender = 2131624059;
			
			// aapt resource value: 0x7f0d007c
			public const int get_height = 2131624060;
			
			// aapt resource value: 0x7f0d007d
			public const int get_max_height = 2131624061;
			
			// aapt resource value: 0x7f0d007e
			public const int get_max_width = 2131624062;
			
			// aapt resource value: 0x7f0d007f
			public const int get_opens_native_browser = 2131624063;
			
			// aapt resource value: 0x7f0d0080
			public const int get_override_max_size = 2131624064;
			
			// aapt resource value: 0x7f0d0081
			public const int get_period = 2131624065;
			
			// aapt resource value: 0x7f0d0082
			public const int get_placement_id = 2131624066;
			
			// aapt resource value: 0x7f0d0083
			public const int get_should_resume = 2131624067;
			
			// aapt resource value: 0x7f0d0084
			public const int get_width = 2131624068;
			
			// aapt resource value: 0x7f0d0085
			public const int handler_message_pass = 2131624069;
			
			// aapt resource value: 0x7f0d0086
			public const int hidden = 2131624070;
			
			// aapt resource value: 0x7f0d0087
			public const int hide_bottom_view_on_scroll_behavior = 2131624071;
			
			// aapt resource value: 0x7f0d0088
			public const int html5_geo_permission_prompt = 2131624072;
			
			// aapt resource value: 0x7f0d0089
			public const int html5_geo_permission_prompt_title = 2131624073;
			
			// aapt resource value: 0x7f0d008a
			public const int http_bad_status = 2131624074;
			
			// aapt resource value: 0x7f0d008b
			public const int http_get_io = 2131624075;
			
			// aapt resource value: 0x7f0d008c
			public const int http_get_unknown_exception = 2131624076;
			
			// aapt resource value: 0x7f0d008d
			public const int http_get_url_malformed = 2131624077;
			
			// aapt resource value: 0x7f0d008e
			public const int http_io = 2131624078;
			
			// aapt resource value: 0x7f0d008f
			public const int http_timeout = 2131624079;
			
			// aapt resource value: 0x7f0d0090
			public const int http_unknown = 2131624080;
			
			// aapt resource value: 0x7f0d0091
			public const int http_unreachable = 2131624081;
			
			// aapt resource value: 0x7f0d0092
			public const int http_url_malformed = 2131624082;
			
			// aapt resource value: 0x7f0d0093
			public const int ignoring_url = 2131624083;
			
			// aapt resource value: 0x7f0d0094
			public const int init = 2131624084;
			
			// aapt resource value: 0x7f0d0095
			public const int instance_exception = 2131624085;
			
			// aapt resource value: 0x7f0d0096
			public const int instantiating_class = 2131624086;
			
			// aapt resource value: 0x7f0d0097
			public const int js_alert = 2131624087;
			
			// aapt resource value: 0x7f0d0098
			public const int leaderboard_game_completion_high_scores = 2131624088;
			
			// aapt resource value: 0x7f0d0099
			public const int leaderboard_high_scores = 2131624089;
			
			// aapt resource value: 0x7f0d009a
			public const int load_ad_int = 2131624090;
			
			// aapt resource value: 0x7f0d009b
			public const int loading = 2131624091;
			
			// aapt resource value: 0x7f0d009c
			public const int making_adman = 2131624092;
			
			// aapt resource value: 0x7f0d009d
			public const int max_size_not_set = 2131624093;
			
			// aapt resource value: 0x7f0d009e
			public const int mediated_no_ads = 2131624094;
			
			// aapt resource value: 0x7f0d009f
			public const int mediated_request = 2131624095;
			
			// aapt resource value: 0x7f0d00a0
			public const int mediated_request_error = 2131624096;
			
			// aapt resource value: 0x7f0d00a1
			public const int mediated_request_exception = 2131624097;
			
			// aapt resource value: 0x7f0d00a2
			public const int mediated_request_null_activity = 2131624098;
			
			// aapt resource value: 0x7f0d00a3
			public const int mediated_view_null = 2131624099;
			
			// aapt resource value: 0x7f0d00a4
			public const int mediation_adding_invalid = 2131624100;
			
			// aapt resource value: 0x7f0d00a5
			public const int mediation_finish = 2131624101;
			
			// aapt resource value: 0x7f0d00a6
			public const int mediation_instantiation_failure = 2131624102;
			
			// aapt resource value: 0x7f0d00a7
			public const int mediation_timeout = 2131624103;
			
			// aapt resource value: 0x7f0d00a8
			public const int moot_restart = 2131624104;
			
			// aapt resource value: 0x7f0d00a9
			public const int mtrl_chip_close_icon_content_description = 2131624105;
			
			// aapt resource value: 0x7f0d00ab
			public const int new_ad_since = 2131624107;
			
			// aapt resource value: 0x7f0d00aa
			public const int native_tag = 2131624106;
			
			// aapt resource value: 0x7f0d00ac
			public const int new_adview = 2131624108;
			
			// aapt resource value: 0x7f0d00ad
			public const int no = 2131624109;
			
			// aapt resource value: 0x7f0d00ae
			public const int no_ad_url = 2131624110;
			
			// aapt resource value: 0x7f0d00af
			public const int no_connectivity = 2131624111;
			
			// aapt resource value: 0x7f0d00b0
			public const int no_identification = 2131624112;
			
			// aapt resource value: 0x7f0d00b1
			public const int no_response = 2131624113;
			
			// aapt resource value: 0x7f0d00b2
			public const int no_size_info = 2131624114;
			
			// aapt resource value: 0x7f0d00b3
			public const int no_user_interaction = 2131624115;
			
			// aapt resource value: 0x7f0d00b4
			public const int not_first_opensdk_launch = 2131624116;
			
			// aapt resource value: 0x7f0d00b5
			public const int notify_url = 2131624117;
			
			// aapt resource value: 0x7f0d00b6
			public const int number_format = 2131624118;
			
			// aapt resource value: 0x7f0d00b7
			public const int open_browser = 2131624119;
			
			// aapt resource value: 0x7f0d00b8
			public const int opening_app_store = 2131624120;
			
			// aapt resource value: 0x7f0d00b9
			public const int opening_inapp = 2131624121;
			
			// aapt resource value: 0x7f0d00ba
			public const int opening_native = 2131624122;
			
			// aapt resource value: 0x7f0d00bb
			public const int opening_native_current = 2131624123;
			
			// aapt resource value: 0x7f0d00bc
			public const int opening_url = 2131624124;
			
			// aapt resource value: 0x7f0d00bd
			public const int opening_url_failed = 2131624125;
			
			// aapt resource value: 0x7f0d00be
			public const int package_name = 2131624126;
			
			// aapt resource value: 0x7f0d00bf
			public const int password_toggle_content_description = 2131624127;
			
			// aapt resource value: 0x7f0d00c0
			public const int path_password_eye = 2131624128;
			
			// aapt resource value: 0x7f0d00c1
			public const int path_password_eye_mask_strike_through = 2131624129;
			
			// aapt resource value: 0x7f0d00c2
			public const int path_password_eye_mask_visible = 2131624130;
			
			// aapt resource value: 0x7f0d00c3
			public const int path_password_strike_through = 2131624131;
			
			// aapt resource value: 0x7f0d00c7
			public const int placement_id = 2131624135;
			
			// aapt resource value: 0x7f0d00c4
			public const int permissions_internet = 2131624132;
			
			// aapt resource value: 0x7f0d00c5
			public const int permissions_missing_location = 2131624133;
			
			// aapt resource value: 0x7f0d00c6
			public const int permissions_missing_network_state = 2131624134;
			
			// aapt resource value: 0x7f0d00c8
			public const int play_vide_no_uri = 2131624136;
			
			// aapt resource value: 0x7f0d00c9
			public const int presage_app_install_notification_title = 2131624137;
			
			// aapt resource value: 0x7f0d00ca
			public const int presage_app_install_wait = 2131624138;
			
			// aapt resource value: 0x7f0d00cb
			public const int purpose_details_button_label = 2131624139;
			
			// aapt resource value: 0x7f0d00cc
			public const int refresh = 2131624140;
			
			// aapt resource value: 0x7f0d00cd
			public const int report_ad_message = 2131624141;
			
			// aapt resource value: 0x7f0d00ce
			public const int report_ad_reason_imagery = 2131624142;
			
			// aapt resource value: 0x7f0d00cf
			public const int report_ad_reason_inappropriate = 2131624143;
			
			// aapt resource value: 0x7f0d00d0
			public const int report_ad_reason_misleading = 2131624144;
			
			// aapt resource value: 0x7f0d00d1
			public const int report_ad_reason_not_specified = 2131624145;
			
			// aapt resource value: 0x7f0d00d2
			public const int report_ad_reason_playAudio = 2131624146;
			
			// aapt resource value: 0x7f0d00d3
			public const int report_ad_reason_shaky = 2131624147;
			
			// aapt resource value: 0x7f0d00d4
			public const int report_ad_reason_unwantedBehavior = 2131624148;
			
			// aapt resource value: 0x7f0d00d5
			public const int report_ad_title_reason = 2131624149;
			
			// aapt resource value: 0x7f0d00d6
			public const int request_delayed_by_x_ms = 2131624150;
			
			// aapt resource value: 0x7f0d00d7
			public const int request_manager_owner_error = 2131624151;
			
			// aapt resource value: 0x7f0d00d8
			public const int request_parameter_override_attempt = 2131624152;
			
			// aapt resource value: 0x7f0d00d9
			public const int resize = 2131624153;
			
			// aapt resource value: 0x7f0d00da
			public const int response_blank = 2131624154;
			
			// aapt resource value: 0x7f0d00db
			public const int response_body = 2131624155;
			
			// aapt resource value: 0x7f0d00dc
			public const int response_error = 2131624156;
			
			// aapt resource value: 0x7f0d00dd
			public const int response_header = 2131624157;
			
			// aapt resource value: 0x7f0d00de
			public const int response_json_error = 2131624158;
			
			// aapt resource value: 0x7f0d00df
			public const int response_no_ads = 2131624159;
			
			// aapt resource value: 0x7f0d00e0
			public const int result_cb_bad_response = 2131624160;
			
			// aapt resource value: 0x7f0d00e1
			public const int result_cb_ignored = 2131624161;
			
			// aapt resource value: 0x7f0d00e2
			public const int s1 = 2131624162;
			
			// aapt resource value: 0x7f0d00e3
			public const int s2 = 2131624163;
			
			// aapt resource value: 0x7f0d00e4
			public const int s3 = 2131624164;
			
			// aapt resource value: 0x7f0d00e5
			public const int s4 = 2131624165;
			
			// aapt resource value: 0x7f0d00e6
			public const int s5 = 2131624166;
			
			// aapt resource value: 0x7f0d00e7
			public const int s6 = 2131624167;
			
			// aapt resource value: 0x7f0d00e8
			public const int s7 = 2131624168;
			
			// aapt resource value: 0x7f0d00e9
			public const int sas_native_video_close_button_label = 2131624169;
			
			// aapt resource value: 0x7f0d00ea
			public const int sas_native_video_download_button_label = 2131624170;
			
			// aapt resource value: 0x7f0d00eb
			public const int sas_native_video_more_info_button_label = 2131624171;
			
			// aapt resource value: 0x7f0d00ec
			public const int sas_native_video_replay_button_label = 2131624172;
			
			// aapt resource value: 0x7f0d00ed
			public const int sas_native_video_watch_button_label = 2131624173;
			
			// aapt resource value: 0x7f0d00ee
			public const int sas_preview_refresh_label = 2131624174;
			
			// aapt resource value: 0x7f0d00ef
			public const int sas_preview_stop_label = 2131624175;
			
			// aapt resource value: 0x7f0d00f0
			public const int sas_preview_tab_default_label = 2131624176;
			
			// aapt resource value: 0x7f0d00f1
			public const int sas_preview_tab_ko_label = 2131624177;
			
			// aapt resource value: 0x7f0d00f2
			public const int screen_off_stop = 2131624178;
			
			// aapt resource value: 0x7f0d00f3
			public const int screen_on_start = 2131624179;
			
			// aapt resource value: 0x7f0d00f4
			public const int search_menu_title = 2131624180;
			
			// aapt resource value: 0x7f0d00f5
			public const int set_ad_listener = 2131624181;
			
			// aapt resource value: 0x7f0d00f6
			public const int set_ad_sizes = 2131624182;
			
			// aapt resource value: 0x7f0d00f7
			public const int set_ad_sizes_no_elements = 2131624183;
			
			// aapt resource value: 0x7f0d00f8
			public const int set_ad_sizes_null = 2131624184;
			
			// aapt resource value: 0x7f0d00f9
			public const int set_allow_native = 2131624185;
			
			// aapt resource value: 0x7f0d00fa
			public const int set_allow_video = 2131624186;
			
			// aapt resource value: 0x7f0d00fb
			public const int set_allowed_sizes = 2131624187;
			
			// aapt resource value: 0x7f0d00fc
			public const int set_auto_refresh = 2131624188;
			
			// aapt resource value: 0x7f0d00fd
			public const int set_bg = 2131624189;
			
			// aapt resource value: 0x7f0d00fe
			public const int set_gender = 2131624190;
			
			// aapt resource value: 0x7f0d00ff
			public const int set_height = 2131624191;
			
			// aapt resource value: 0x7f0d0100
			public const int set_max_size = 2131624192;
			
			// aapt resource value: 0x7f0d0101
			public const int set_opens_native_browser = 2131624193;
			
			// aapt resource value: 0x7f0d0102
			public const int set_orientation_properties = 2131624194;
			
			// aapt resource value: 0x7f0d0103
			public const int set_override_max_size = 2131624195;
			
			// aapt resource value: 0x7f0d0104
			public const int set_period = 2131624196;
			
			// aapt resource value: 0x7f0d0105
			public const int set_placement_id = 2131624197;
			
			// aapt resource value: 0x7f0d0106
			public const int set_should_resume = 2131624198;
			
			// aapt resource value: 0x7f0d0107
			public const int set_size = 2131624199;
			
			// aapt resource value: 0x7f0d0108
			public const int set_width = 2131624200;
			
			// aapt resource value: 0x7f0d0109
			public const int show_int = 2131624201;
			
			// aapt resource value: 0x7f0d010a
			public const int show_loading_indicator_xml = 2131624202;
			
			// aapt resource value: 0x7f0d010b
			public const int start = 2131624203;
			
			// aapt resource value: 0x7f0d010c
			public const int status_bar_notification_info_overflow = 2131624204;
			
			// aapt resource value: 0x7f0d010d
			public const int stop = 2131624205;
			
			// aapt resource value: 0x7f0d010e
			public const int store_picture_accept = 2131624206;
			
			// aapt resource value: 0x7f0d010f
			public const int store_picture_decline = 2131624207;
			
			// aapt resource value: 0x7f0d0110
			public const int store_picture_error = 2131624208;
			
			// aapt resource value: 0x7f0d0111
			public const int store_picture_message = 2131624209;
			
			// aapt resource value: 0x7f0d0112
			public const int store_picture_title = 2131624210;
			
			// aapt resource value: 0x7f0d0113
			public const int too_old = 2131624211;
			
			// aapt resource value: 0x7f0d0114
			public const int transition_direction = 2131624212;
			
			// aapt resource value: 0x7f0d0115
			public const int transition_duration = 2131624213;
			
			// aapt resource value: 0x7f0d0116
			public const int transition_type = 2131624214;
			
			// aapt resource value: 0x7f0d0117
			public const int ua = 2131624215;
			
			// aapt resource value: 0x7f0d0118
			public const int unhidden = 2131624216;
			
			// aapt resource value: 0x7f0d0119
			public const int unknown_exception = 2131624217;
			
			// aapt resource value: 0x7f0d011a
			public const int unsupported_encoding = 2131624218;
			
			// aapt resource value: 0x7f0d011b
			public const int unsupported_mraid = 2131624219;
			
			// aapt resource value: 0x7f0d011c
			public const int webclient_error = 2131624220;
			
			// aapt resource value: 0x7f0d011d
			public const int webview_loading = 2131624221;
			
			// aapt resource value: 0x7f0d011e
			public const int webview_received_error = 2131624222;
			
			// aapt resource value: 0x7f0d011f
			public const int xml_ad_height = 2131624223;
			
			// aapt resource value: 0x7f0d0120
			public const int xml_ad_width = 2131624224;
			
			// aapt resource value: 0x7f0d0121
			public const int xml_load_landing_page_in_background = 2131624225;
			
			// aapt resource value: 0x7f0d0122
			public const int xml_resize_ad_to_fit_container = 2131624226;
			
			// aapt resource value: 0x7f0d0123
			public const int xml_set_auto_refresh = 2131624227;
			
			// aapt resource value: 0x7f0d0124
			public const int xml_set_expands_to_full_screen_width = 2131624228;
			
			// aapt resource value: 0x7f0d0125
			public const int xml_set_opens_native_browser = 2131624229;
			
			// aapt resource value: 0x7f0d0126
			public const int xml_set_period = 2131624230;
			
			// aapt resource value: 0x7f0d0127
			public const int xml_set_should_reload = 2131624231;
			
			// aapt resource value: 0x7f0d0128
			public const int xml_set_test = 2131624232;
			
			// aapt resource value: 0x7f0d0129
			public const int yes = 2131624233;
			
			// aapt resource value: 0x7f0d0000
			public const int License = 2131623936;
			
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
