#pragma warning disable 1591

namespace TownAndCountry {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource {
        
        public class Drawable {
            public const int abc_ab_share_pack_mtrl_alpha = 2131165191;
            
            public const int abc_action_bar_item_background_material = 2131165192;
            
            public const int abc_btn_borderless_material = 2131165193;
            
            public const int abc_btn_check_material = 2131165194;
            
            public const int abc_btn_check_to_on_mtrl_000 = 2131165195;
            
            public const int abc_btn_check_to_on_mtrl_015 = 2131165196;
            
            public const int abc_btn_colored_material = 2131165197;
            
            public const int abc_btn_default_mtrl_shape = 2131165198;
            
            public const int abc_btn_radio_material = 2131165199;
            
            public const int abc_btn_radio_to_on_mtrl_000 = 2131165200;
            
            public const int abc_btn_radio_to_on_mtrl_015 = 2131165201;
            
            public const int abc_btn_switch_to_on_mtrl_00001 = 2131165202;
            
            public const int abc_btn_switch_to_on_mtrl_00012 = 2131165203;
            
            public const int abc_cab_background_internal_bg = 2131165204;
            
            public const int abc_cab_background_top_material = 2131165205;
            
            public const int abc_cab_background_top_mtrl_alpha = 2131165206;
            
            public const int abc_control_background_material = 2131165207;
            
            public const int abc_dialog_material_background = 2131165208;
            
            public const int abc_edit_text_material = 2131165209;
            
            public const int abc_ic_ab_back_material = 2131165210;
            
            public const int abc_ic_arrow_drop_right_black_24dp = 2131165211;
            
            public const int abc_ic_clear_material = 2131165212;
            
            public const int abc_ic_commit_search_api_mtrl_alpha = 2131165213;
            
            public const int abc_ic_go_search_api_material = 2131165214;
            
            public const int abc_ic_menu_copy_mtrl_am_alpha = 2131165215;
            
            public const int abc_ic_menu_cut_mtrl_alpha = 2131165216;
            
            public const int abc_ic_menu_overflow_material = 2131165217;
            
            public const int abc_ic_menu_paste_mtrl_am_alpha = 2131165218;
            
            public const int abc_ic_menu_selectall_mtrl_alpha = 2131165219;
            
            public const int abc_ic_menu_share_mtrl_alpha = 2131165220;
            
            public const int abc_ic_search_api_material = 2131165221;
            
            public const int abc_ic_star_black_16dp = 2131165222;
            
            public const int abc_ic_star_black_36dp = 2131165223;
            
            public const int abc_ic_star_black_48dp = 2131165224;
            
            public const int abc_ic_star_half_black_16dp = 2131165225;
            
            public const int abc_ic_star_half_black_36dp = 2131165226;
            
            public const int abc_ic_star_half_black_48dp = 2131165227;
            
            public const int abc_ic_voice_search_api_material = 2131165228;
            
            public const int abc_item_background_holo_dark = 2131165229;
            
            public const int abc_item_background_holo_light = 2131165230;
            
            public const int abc_list_divider_material = 2131165231;
            
            public const int abc_list_divider_mtrl_alpha = 2131165232;
            
            public const int abc_list_focused_holo = 2131165233;
            
            public const int abc_list_longpressed_holo = 2131165234;
            
            public const int abc_list_pressed_holo_dark = 2131165235;
            
            public const int abc_list_pressed_holo_light = 2131165236;
            
            public const int abc_list_selector_background_transition_holo_dark = 2131165237;
            
            public const int abc_list_selector_background_transition_holo_light = 2131165238;
            
            public const int abc_list_selector_disabled_holo_dark = 2131165239;
            
            public const int abc_list_selector_disabled_holo_light = 2131165240;
            
            public const int abc_list_selector_holo_dark = 2131165241;
            
            public const int abc_list_selector_holo_light = 2131165242;
            
            public const int abc_menu_hardkey_panel_mtrl_mult = 2131165243;
            
            public const int abc_popup_background_mtrl_mult = 2131165244;
            
            public const int abc_ratingbar_indicator_material = 2131165245;
            
            public const int abc_ratingbar_material = 2131165246;
            
            public const int abc_ratingbar_small_material = 2131165247;
            
            public const int abc_scrubber_control_off_mtrl_alpha = 2131165248;
            
            public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131165249;
            
            public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131165250;
            
            public const int abc_scrubber_primary_mtrl_alpha = 2131165251;
            
            public const int abc_scrubber_track_mtrl_alpha = 2131165252;
            
            public const int abc_seekbar_thumb_material = 2131165253;
            
            public const int abc_seekbar_tick_mark_material = 2131165254;
            
            public const int abc_seekbar_track_material = 2131165255;
            
            public const int abc_spinner_mtrl_am_alpha = 2131165256;
            
            public const int abc_spinner_textfield_background_material = 2131165257;
            
            public const int abc_switch_thumb_material = 2131165258;
            
            public const int abc_switch_track_mtrl_alpha = 2131165259;
            
            public const int abc_tab_indicator_material = 2131165260;
            
            public const int abc_tab_indicator_mtrl_alpha = 2131165261;
            
            public const int abc_text_cursor_material = 2131165262;
            
            public const int abc_text_select_handle_left_mtrl_dark = 2131165263;
            
            public const int abc_text_select_handle_left_mtrl_light = 2131165264;
            
            public const int abc_text_select_handle_middle_mtrl_dark = 2131165265;
            
            public const int abc_text_select_handle_middle_mtrl_light = 2131165266;
            
            public const int abc_text_select_handle_right_mtrl_dark = 2131165267;
            
            public const int abc_text_select_handle_right_mtrl_light = 2131165268;
            
            public const int abc_textfield_activated_mtrl_alpha = 2131165269;
            
            public const int abc_textfield_default_mtrl_alpha = 2131165270;
            
            public const int abc_textfield_search_activated_mtrl_alpha = 2131165271;
            
            public const int abc_textfield_search_default_mtrl_alpha = 2131165272;
            
            public const int abc_textfield_search_material = 2131165273;
            
            public const int abc_vector_test = 2131165274;
            
            public const int Appbar_DarkTheme_back = 2131165275;
            
            public const int Appbar_DarkTheme_dots = 2131165276;
            
            public const int Appbar_DarkTheme_down = 2131165277;
            
            public const int Appbar_DarkTheme_home = 2131165278;
            
            public const int Appbar_DarkTheme_left = 2131165279;
            
            public const int Appbar_DarkTheme_messanger = 2131165280;
            
            public const int Appbar_DarkTheme_questionmark = 2131165281;
            
            public const int Appbar_DarkTheme_star = 2131165282;
            
            public const int Appbar_DarkTheme_sync = 2131165283;
            
            public const int Appbar_DarkTheme_tasks = 2131165284;
            
            public const int Appbar_DarkTheme_undo = 2131165285;
            
            public const int Appbar_DarkTheme_up = 2131165286;
            
            public const int Appbar_LightTheme_back = 2131165287;
            
            public const int Appbar_LightTheme_dots = 2131165288;
            
            public const int Appbar_LightTheme_down = 2131165289;
            
            public const int Appbar_LightTheme_home = 2131165290;
            
            public const int Appbar_LightTheme_left = 2131165291;
            
            public const int Appbar_LightTheme_messanger = 2131165292;
            
            public const int Appbar_LightTheme_questionmark = 2131165293;
            
            public const int Appbar_LightTheme_star = 2131165294;
            
            public const int Appbar_LightTheme_sync = 2131165295;
            
            public const int Appbar_LightTheme_tasks = 2131165296;
            
            public const int Appbar_LightTheme_undo = 2131165297;
            
            public const int Appbar_LightTheme_up = 2131165298;
            
            public const int avd_hide_password = 2131165299;
            
            public const int avd_show_password = 2131165300;
            
            public const int background_button = 2131165301;
            
            public const int border_200 = 2131165302;
            
            public const int btn_presage_mraid_close = 2131165303;
            
            public const int cancel_grey = 2131165304;
            
            public const int cancel_round = 2131165305;
            
            public const int check = 2131165306;
            
            public const int common_full_open_on_phone = 2131165307;
            
            public const int common_google_signin_btn_icon_dark = 2131165308;
            
            public const int common_google_signin_btn_icon_dark_focused = 2131165309;
            
            public const int common_google_signin_btn_icon_dark_normal = 2131165310;
            
            public const int common_google_signin_btn_icon_dark_normal_background = 2131165311;
            
            public const int common_google_signin_btn_icon_disabled = 2131165312;
            
            public const int common_google_signin_btn_icon_light = 2131165313;
            
            public const int common_google_signin_btn_icon_light_focused = 2131165314;
            
            public const int common_google_signin_btn_icon_light_normal = 2131165315;
            
            public const int common_google_signin_btn_icon_light_normal_background = 2131165316;
            
            public const int common_google_signin_btn_text_dark = 2131165317;
            
            public const int common_google_signin_btn_text_dark_focused = 2131165318;
            
            public const int common_google_signin_btn_text_dark_normal = 2131165319;
            
            public const int common_google_signin_btn_text_dark_normal_background = 2131165320;
            
            public const int common_google_signin_btn_text_disabled = 2131165321;
            
            public const int common_google_signin_btn_text_light = 2131165322;
            
            public const int common_google_signin_btn_text_light_focused = 2131165323;
            
            public const int common_google_signin_btn_text_light_normal = 2131165324;
            
            public const int common_google_signin_btn_text_light_normal_background = 2131165325;
            
            public const int currency_dollar = 2131165326;
            
            public const int design_bottom_navigation_item_background = 2131165327;
            
            public const int design_fab_background = 2131165328;
            
            public const int design_ic_visibility = 2131165329;
            
            public const int design_ic_visibility_off = 2131165330;
            
            public const int design_password_eye = 2131165331;
            
            public const int design_snackbar_background = 2131165332;
            
            public const int down1 = 2131165333;
            
            public const int email = 2131165334;
            
            public const int email_small = 2131165335;
            
            public const int eraser = 2131165336;
            
            public const int facebook = 2131165337;
            
            public const int facebook_small = 2131165338;
            
            public const int gears = 2131165339;
            
            public const int gears_32 = 2131165340;
            
            public const int gears_bw = 2131165341;
            
            public const int googleg_disabled_color_18 = 2131165342;
            
            public const int googleg_standard_color_18 = 2131165343;
            
            public const int GooglePlayGameServices = 2131165344;
            
            public const int help = 2131165345;
            
            public const int ia_collapse = 2131165346;
            
            public const int ia_expand = 2131165347;
            
            public const int ia_mute = 2131165348;
            
            public const int ia_sel_collapse = 2131165349;
            
            public const int ia_sel_expand = 2131165350;
            
            public const int ia_sel_mute = 2131165351;
            
            public const int ia_unmute = 2131165352;
            
            public const int ic_backward_40dp = 2131165353;
            
            public const int ic_browser_close_40dp = 2131165354;
            
            public const int ic_forward_40dp = 2131165355;
            
            public const int ic_fullscreen = 2131165356;
            
            public const int ic_fullscreen_exit = 2131165357;
            
            public const int ic_launcher_background = 2131165358;
            
            public const int ic_launcher_foreground = 2131165359;
            
            public const int ic_mtrl_chip_checked_black = 2131165360;
            
            public const int ic_mtrl_chip_checked_circle = 2131165361;
            
            public const int ic_mtrl_chip_close_circle = 2131165362;
            
            public const int ic_open_in_browser_40dp = 2131165363;
            
            public const int ic_presage_notification_icon = 2131165364;
            
            public const int ic_reload_40dp = 2131165365;
            
            public const int ic_report_ad_20dp = 2131165366;
            
            public const int Icon = 2131165367;
            
            public const int Icons_apple_red = 2131165368;
            
            public const int Icons_bigtent = 2131165369;
            
            public const int Icons_blackboard = 2131165370;
            
            public const int Icons_bottle = 2131165371;
            
            public const int Icons_bottle_1 = 2131165372;
            
            public const int Icons_bottle_2 = 2131165373;
            
            public const int Icons_bottle_2_upgrade = 2131165374;
            
            public const int Icons_calendar_tree = 2131165375;
            
            public const int Icons_calendar_tree_small = 2131165376;
            
            public const int Icons_calendar_trees = 2131165377;
            
            public const int Icons_door2 = 2131165378;
            
            public const int Icons_fireworks = 2131165379;
            
            public const int Icons_fireworks_2 = 2131165380;
            
            public const int Icons_flower_blue = 2131165381;
            
            public const int Icons_flower_red = 2131165382;
            
            public const int Icons_flower_white = 2131165383;
            
            public const int Icons_flower_yellow = 2131165384;
            
            public const int Icons_glass = 2131165385;
            
            public const int Icons_holidayisland = 2131165386;
            
            public const int Icons_houses = 2131165387;
            
            public const int Icons_navigate_right = 2131165388;
            
            public const int Icons_office_building = 2131165389;
            
            public const int Icons_office_building_2 = 2131165390;
            
            public const int Icons_office_building_sum = 2131165391;
            
            public const int Icons_recycle = 2131165392;
            
            public const int Icons_snowflake = 2131165393;
            
            public const int Icons_star_yellow = 2131165394;
            
            public const int Icons_sun = 2131165395;
            
            public const int Icons_tent = 2131165396;
            
            public const int Icons_tree = 2131165397;
            
            public const int Icons_tree_apple = 2131165398;
            
            public const int Icons_tree_apple_upgrade = 2131165399;
            
            public const int Icons_tree_christmas = 2131165400;
            
            public const int Icons_tree_christmas_upgrade = 2131165401;
            
            public const int Icons_tree_flowers = 2131165402;
            
            public const int Icons_tree_flowers_upgrade = 2131165403;
            
            public const int Icons_tree_snow = 2131165404;
            
            public const int Icons_tree_snow_upgrade = 2131165405;
            
            public const int Icons_tree_sun = 2131165406;
            
            public const int Icons_tree_sun_upgrade = 2131165407;
            
            public const int information = 2131165408;
            
            public const int Instructions_1 = 2131165409;
            
            public const int Instructions_a = 2131165410;
            
            public const int Instructions_active = 2131165411;
            
            public const int Instructions_compas = 2131165412;
            
            public const int Instructions_dot = 2131165413;
            
            public const int Instructions_filled = 2131165414;
            
            public const int Instructions_finger = 2131165415;
            
            public const int Instructions_help = 2131165416;
            
            public const int Instructions_info = 2131165417;
            
            public const int Instructions_light = 2131165418;
            
            public const int Instructions_net = 2131165419;
            
            public const int Instructions_note = 2131165420;
            
            public const int Instructions_pensil = 2131165421;
            
            public const int Instructions_pinch = 2131165422;
            
            public const int Instructions_save = 2131165423;
            
            public const int Instructions_solved = 2131165424;
            
            public const int Instructions_spot = 2131165425;
            
            public const int Instructions_sync = 2131165426;
            
            public const int Instructions_tap = 2131165427;
            
            public const int Instructions_tasks = 2131165428;
            
            public const int Instructions_tasks_grey = 2131165429;
            
            public const int Instructions_tasks_white = 2131165430;
            
            public const int Instructions_tree = 2131165431;
            
            public const int Instructions_undo = 2131165432;
            
            public const int Landscapes_banner = 2131165433;
            
            public const int Landscapes_Logo_round_300 = 2131165434;
            
            public const int Landscapes_mid_banner = 2131165435;
            
            public const int Landscapes_square_banner = 2131165436;
            
            public const int Landscapes_tall_banner = 2131165437;
            
            public const int lg2_300_lightgreen2 = 2131165438;
            
            public const int lg2_512_lightgreen2 = 2131165439;
            
            public const int lg2_512_lightgreen2_round = 2131165440;
            
            public const int loading = 2131165441;
            
            public const int LogicGames2Banner = 2131165442;
            
            public const int LogicGames_120 = 2131165443;
            
            public const int LogicGames_173 = 2131165444;
            
            public const int LogicGames_Logo_300_noborder = 2131165445;
            
            public const int LogicGames_Logo_noborder_300 = 2131165446;
            
            public const int LogicGames_Logo_thin_border_300 = 2131165447;
            
            public const int LogicGamesBanner = 2131165448;
            
            public const int logo_173 = 2131165449;
            
            public const int logo_300 = 2131165450;
            
            public const int Logo_noborder_300 = 2131165451;
            
            public const int Logo_thin_border_300 = 2131165452;
            
            public const int Logo_thin_border_512_orange = 2131165453;
            
            public const int Logo_TownAndCountry_300 = 2131165454;
            
            public const int messanger = 2131165455;
            
            public const int mtrl_snackbar_background = 2131165456;
            
            public const int mtrl_tabs_default_indicator = 2131165457;
            
            public const int navigation_empty_icon = 2131165458;
            
            public const int notification_action_background = 2131165459;
            
            public const int notification_bg = 2131165460;
            
            public const int notification_bg_low = 2131165461;
            
            public const int notification_bg_low_normal = 2131165462;
            
            public const int notification_bg_low_pressed = 2131165463;
            
            public const int notification_bg_normal = 2131165464;
            
            public const int notification_bg_normal_pressed = 2131165465;
            
            public const int notification_icon_background = 2131165466;
            
            public const int notification_template_icon_bg = 2131165467;
            
            public const int notification_template_icon_low_bg = 2131165468;
            
            public const int notification_tile_bg = 2131165469;
            
            public const int notify_panel_notification_icon_bg = 2131165470;
            
            public const int Parks_Logo_noborder_300 = 2131165471;
            
            public const int ParksBanner = 2131165472;
            
            public const int progress = 2131165473;
            
            public const int refresh = 2131165474;
            
            public const int Rules_arrow_right_circle = 2131165475;
            
            public const int Rules_bullet_ball_glass_grey = 2131165476;
            
            public const int Rules_cityplanner1 = 2131165477;
            
            public const int Rules_cityplanner2 = 2131165478;
            
            public const int Rules_holidayisland1 = 2131165479;
            
            public const int Rules_holidayisland2 = 2131165480;
            
            public const int Rules_parks1 = 2131165481;
            
            public const int Rules_parks2 = 2131165482;
            
            public const int Rules_parks_tut_1 = 2131165483;
            
            public const int Rules_parks_tut_10 = 2131165484;
            
            public const int Rules_parks_tut_11 = 2131165485;
            
            public const int Rules_parks_tut_12 = 2131165486;
            
            public const int Rules_parks_tut_13 = 2131165487;
            
            public const int Rules_parks_tut_14 = 2131165488;
            
            public const int Rules_parks_tut_15 = 2131165489;
            
            public const int Rules_parks_tut_16 = 2131165490;
            
            public const int Rules_parks_tut_17 = 2131165491;
            
            public const int Rules_parks_tut_2 = 2131165492;
            
            public const int Rules_parks_tut_3 = 2131165493;
            
            public const int Rules_parks_tut_4 = 2131165494;
            
            public const int Rules_parks_tut_5 = 2131165495;
            
            public const int Rules_parks_tut_6 = 2131165496;
            
            public const int Rules_parks_tut_7 = 2131165497;
            
            public const int Rules_parks_tut_8 = 2131165498;
            
            public const int Rules_parks_tut_9 = 2131165499;
            
            public const int Rules_skyscrapers1 = 2131165500;
            
            public const int Rules_skyscrapers2 = 2131165501;
            
            public const int Rules_sumscrapers1 = 2131165502;
            
            public const int Rules_sumscrapers2 = 2131165503;
            
            public const int Rules_tents1 = 2131165504;
            
            public const int Rules_tents2 = 2131165505;
            
            public const int Rules_TentsRule01 = 2131165506;
            
            public const int Rules_Tutorials_Skyscrapers_skyscrapers_tut_0 = 2131165507;
            
            public const int Rules_Tutorials_Skyscrapers_skyscrapers_tut_1 = 2131165508;
            
            public const int Rules_Tutorials_Skyscrapers_skyscrapers_tut_2 = 2131165509;
            
            public const int Rules_Tutorials_Skyscrapers_skyscrapers_tut_3 = 2131165510;
            
            public const int Rules_Tutorials_Skyscrapers_skyscrapers_tut_4 = 2131165511;
            
            public const int Rules_Tutorials_Skyscrapers_skyscrapers_tut_5 = 2131165512;
            
            public const int Rules_Tutorials_Skyscrapers_skyscrapers_tut_6 = 2131165513;
            
            public const int Rules_Tutorials_Skyscrapers_skyscrapers_tut_7 = 2131165514;
            
            public const int Rules_Tutorials_Tents_00 = 2131165515;
            
            public const int Rules_Tutorials_Tents_01 = 2131165516;
            
            public const int Rules_Tutorials_Tents_02 = 2131165517;
            
            public const int Rules_Tutorials_Tents_03 = 2131165518;
            
            public const int Rules_Tutorials_Tents_04 = 2131165519;
            
            public const int Rules_Tutorials_Tents_05 = 2131165520;
            
            public const int Rules_Tutorials_Tents_06 = 2131165521;
            
            public const int Rules_Tutorials_Tents_07 = 2131165522;
            
            public const int share = 2131165523;
            
            public const int skip_ad = 2131165524;
            
            public const int splash_centered = 2131165525;
            
            public const int splashscreen = 2131165526;
            
            public const int splashscreen2 = 2131165527;
            
            public const int switch_thumb = 2131165528;
            
            public const int switch_thumb_selector = 2131165529;
            
            public const int switch_track_off = 2131165530;
            
            public const int switch_track_on = 2131165531;
            
            public const int switch_track_selector = 2131165532;
            
            public const int table = 2131165533;
            
            public const int TileContent_cabinet_flash = 2131165534;
            
            public const int TileContent_cocktail = 2131165535;
            
            public const int TileContent_factory = 2131165536;
            
            public const int TileContent_fire = 2131165537;
            
            public const int TileContent_fountain = 2131165538;
            
            public const int TileContent_home = 2131165539;
            
            public const int TileContent_hospital = 2131165540;
            
            public const int TileContent_house = 2131165541;
            
            public const int TileContent_icecream = 2131165542;
            
            public const int TileContent_lightbulb_on = 2131165543;
            
            public const int TileContent_office_building = 2131165544;
            
            public const int TileContent_policeman_usa = 2131165545;
            
            public const int TileContent_school = 2131165546;
            
            public const int TileContent_sea = 2131165547;
            
            public const int TileContent_shoppingcart = 2131165548;
            
            public const int TileContent_store = 2131165549;
            
            public const int TileContent_tent = 2131165550;
            
            public const int TileContent_tree = 2131165551;
            
            public const int TileContent_trees = 2131165552;
            
            public const int tooltip_frame_dark = 2131165553;
            
            public const int tooltip_frame_light = 2131165554;
            
            public const int twitter = 2131165555;
            
            public const int work_in_progress = 2131165556;
            
            static Drawable() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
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
			
			// aapt resource value: 0x7f0d012a
			public const int config_url = 2131624234;
			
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
