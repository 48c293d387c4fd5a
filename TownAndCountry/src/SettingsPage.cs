/*
 * Builds the Settings screen as one scrolling list whose rows come from three parallel arrays
 * (titles, descriptions, row types) indexed by the row constants. The adapter creates a view for
 * each row type. Each time a row is bound, it fills the row's controls from AppDelegate settings.
 * Control events write changes straight back to AppDelegate, and taps on plain rows open other
 * apps, the Pro page or an alert. The activity saves settings in OnStop, and keeps the window's
 * keep-screen-on flag matched to NoLockscreenTimeout through an event subscribed at creation and
 * removed in OnDestroy.
 */
using System;

using Android.App;
using Android.Content;
using Android.Views;
using Android.OS;
using Android.Widget;
using Color=Android.Graphics.Color;
using Android.Graphics.Drawables;
using Android.Graphics;
using System.Linq;
using Android.Views.Animations;
using Android.Gms.Ads;
using Android.Media;

namespace TownAndCountry
{
    /// <summary>
    /// Activity that hosts a title bar and the settings list inside the layout's splashListContent
    /// container.
    /// </summary>
    [Activity (Label = "Settings")]			
    class SettingsPage : Activity
    {
		/// <summary>
		/// List view that builds one SettingsItem per settingsStrings entry, then attaches the
		/// adapter and a one-pixel gradient divider.
		/// </summary>
		class SettingsListView : ListView
		{
			/// <summary>
			/// Adapter that maps each SettingsItem to a row view chosen by its SettingType;
			/// controls are wired to handlers once, when a view is created, and refreshed from
			/// AppDelegate every time a row is bound.
			/// </summary>
			internal class SettingsAdapter : ArrayAdapter<SettingsItem>
			{
				SettingsItem[] items;

                /// <summary>
                /// Labels for the tap-sound cycle: slot 0 reads "no" and every other slot shows its
                /// own number, so a count of 4 gives "no", "1", "2", "3".
                /// </summary>
                static string[] clickSoundNames;

                /// <summary>
                /// True while GetView pushes stored values into checkboxes, so any CheckChanged
                /// raised then is not written back to AppDelegate.
                /// </summary>
                bool ignoreChecks;

				/// <summary>
				/// Passes -1 resource ids to the base because GetView builds every row view itself,
				/// then fills the label array from SoundHelpers.ClickSoundsCount.
				/// </summary>
				public SettingsAdapter (Context context, SettingsItem[] items) 
					: base (context, -1, -1, items)
				{
					this.items = items;
				    clickSoundNames = new string[SoundHelpers.ClickSoundsCount];
				    clickSoundNames[0] = "no";
				    for(var r = 1; r < SoundHelpers.ClickSoundsCount; r++)
						clickSoundNames[r] = r.ToString();
				}

				/// <summary>
				/// Android requires each value from GetItemViewType to be below this count; it
				/// equals the number of SettingType members, which covers every type only if those
				/// members are numbered from zero without gaps.
				/// </summary>
				public override int ViewTypeCount 
				{
					get 
					{
						return Enum.GetValues (typeof(SettingsItem.SettingType)).Length;
					}
				}

				public override int GetItemViewType (int position)
				{
					// Get the type from your datasource corresponding to the name/value in the SettingType enum
					var s = items [position];
					return (int)s.Type;
				}

				public override int Count {
					get {
						return items.Length;
					}
				}

				/// <summary>
				/// Row ids are just positions; the items array is set once in the constructor and
				/// never changes.
				/// </summary>
				public override long GetItemId (int position)
				{
					return position;
				}

				/// <summary>
				/// Android passes back a recycled convertView only from a row of the same view
				/// type, so handlers attached on creation are subscribed once per view and the
				/// casts below match.
				/// </summary>
				public override View GetView (int position, View convertView, ViewGroup parent)
				{
					var s = GetItem (position);
					var type = (SettingsItem.SettingType)GetItemViewType (position);

					if (convertView == null) 
					{
						switch(type)
						{
							case SettingsItem.SettingType.Item:
								var cv = new SettingsListViewBaseItem (Context);
                                cv.Click += item_Click;
								convertView = cv;
								break;
							case SettingsItem.SettingType.Separator:
								convertView = new SettingsListViewSeparatorItem (Context);
								break;
							case SettingsItem.SettingType.SectionHeader:
								convertView = new SettingsListViewHeaderItem (Context);
								break;
							case SettingsItem.SettingType.SectionSubtitle:
								convertView = new SettingsListViewSubtitleItem (Context);
								break;
							case SettingsItem.SettingType.Checkbox:
								var checkItem = new SettingsListViewCheckItem (Context);
								checkItem.CheckChanged += checkItem_CheckChanged;
								convertView = checkItem;
								break;
							case SettingsItem.SettingType.Slider:
								var volumeItem = new SettingsListViewSliderItem (Context);
								volumeItem.ValueChanged += volumeItem_ValueChanged;
								convertView = volumeItem;
								break;
							case SettingsItem.SettingType.CycleColour:
                                // The colour cycle is built over AppDelegate.accentBrushes, so its
                                // SelectedIndex is an index into that collection.
                                var coloursItem = new SettingsListViewCycleColourItem(Context, AppDelegate.accentBrushes);
								coloursItem.ButtonClicked += coloursItem_ButtonClicked;
								convertView = coloursItem;
								break;
							case SettingsItem.SettingType.CycleText:
							    // Only the clickIndex row gets a CycleText view; any other CycleText
							    // row would leave convertView null and fail at the cast below.
							    if (position == clickIndex)
							    {
							        var clickItem = new SettingsListViewCycleTextItem (Context, clickSoundNames, 100);
							        clickItem.ButtonClicked += cClick_ButtonClicked;
							        convertView = clickItem;
							    }
							    break;
						}
					}

					// The cast assumes every row view derives from SettingsListViewBaseItem; Setup
					// applies the row's own data before the type-specific value is set.
					var item = (SettingsListViewBaseItem)convertView;
					item.Setup (s);
				    // Guard on so checkbox values restored below do not trigger writes; it is
				    // cleared again before returning.
				    ignoreChecks = true;
					switch(type)
					{
						// Each checkbox row is matched by its Index to one AppDelegate flag;
						// checkItem_CheckChanged uses the same pairs in the other direction.
						case SettingsItem.SettingType.Checkbox:
							if(s.Index == themeIndex)
								((SettingsListViewCheckItem)convertView).Checked = AppDelegate.LightTheme;
						    else if (s.Index == noLockscreenIndex)
						        ((SettingsListViewCheckItem)convertView).Checked = AppDelegate.NoLockscreenTimeout;
						    else if (s.Index == invertTapIndex)
						        ((SettingsListViewCheckItem)convertView).Checked = AppDelegate.InvertTapOrder;
						    else if (s.Index == hintsIndex)
						        ((SettingsListViewCheckItem)convertView).Checked = AppDelegate.HintsDisabled;
                            else if (s.Index == classicalIndex)
						        ((SettingsListViewCheckItem)convertView).Checked = AppDelegate.ILikeMusic;
                            else if (s.Index == fireworksIndex)
						        ((SettingsListViewCheckItem)convertView).Checked = AppDelegate.ILikeFireworks;
							break;
						// Volume is stored as a 0–1 fraction and shown as a percent, so 0.37
						// becomes Math.Round(37.0) = 37.
						case SettingsItem.SettingType.Slider:
							((SettingsListViewSliderItem)convertView).PercentValue = (int)Math.Round (AppDelegate.Volume * 100);
							break;
						case SettingsItem.SettingType.CycleColour:
							((SettingsListViewCycleColourItem)convertView).SelectedIndex = AppDelegate.AccentBrushIndex;
							break;
						// The click row shows the sound labels with AppDelegate.ClickSound
						// selected; any other CycleText row would show the parks theme names.
						case SettingsItem.SettingType.CycleText:
						    if (position == clickIndex)
						    {
                                ((SettingsListViewCycleTextItem)convertView).Setup (clickSoundNames, AppDelegate.ClickSound);
                            }
                            else
                            {
                                ((SettingsListViewCycleTextItem)convertView).Setup (AllColoursHelper.ParksThemeNames, AppDelegate.CurrentParksTheme);
                            }
						    break;
					}
				    ignoreChecks = false;

					return convertView;
				}

				/// <summary>
				/// Dispatches taps on plain rows by row index. Row 0 shows an alert, the four game
				/// rows open the matching OtherGames entry, and proIndex opens the Pro page. Any
				/// other index does nothing.
				/// </summary>
				void item_Click (object sender, EventArgs e)
				{
					var view = (SettingsListViewBaseItem)sender;
                    if (view.Index == 0)
				    {
						Helpers.ShowAlert(Context, "Coming up", ToastLength.Long);
				    }
                    else if (view.Index == lgIndex)
				    {
						OtherGame.OtherGames[LogicGameType.LogicGames].OpenApp(Context);
				    }
                    else if (view.Index == lg2Index)
				    {
						OtherGame.OtherGames[LogicGameType.LogicGames2].OpenApp(Context);
				    }
                    else if (view.Index == psIndex)
				    {
						OtherGame.OtherGames[LogicGameType.ParksSeasons].OpenApp(Context);
				    }
                    else if (view.Index == plIndex)
				    {
						OtherGame.OtherGames[LogicGameType.ParksLandscapes].OpenApp(Context);
				    }
                    else if (view.Index == proIndex)
				    {
                        NavigationHelpers.OpenProPage(Context);
				    }
				}

				/// <summary>
				/// Converts the slider percent back to a fraction with float division, so 37
				/// becomes 0.37f.
				/// </summary>
				void volumeItem_ValueChanged (object sender, EventArgs e)
				{
					var slider = (SettingsListViewSliderItem)sender;
					AppDelegate.Volume = slider.PercentValue / 100.0f;
				}

				/// <summary>
				/// Stores the cycle's position as the accent brush index, the same value GetView
				/// uses to select it.
				/// </summary>
				void coloursItem_ButtonClicked (object sender, EventArgs e)
				{
					var cycle = (SettingsListViewCycleColourItem)sender;
					AppDelegate.AccentBrushIndex = cycle.SelectedIndex;
				}

				/// <summary>
				/// Skips events raised during binding; otherwise writes the new checked state to
				/// the AppDelegate flag for that row's index.
				/// </summary>
				void checkItem_CheckChanged (object sender, EventArgs e)
				{
				    if (ignoreChecks)
				        return;
                    
					var check = (SettingsListViewCheckItem)sender;
				    switch (check.Index)
				    {
				        case themeIndex:
				            AppDelegate.LightTheme = check.Checked;
				            break;
				        case noLockscreenIndex:
				            AppDelegate.NoLockscreenTimeout = check.Checked;
				            break;
				        case invertTapIndex:
				            AppDelegate.InvertTapOrder = check.Checked;
				            break;
				        case hintsIndex:
				            AppDelegate.HintsDisabled = check.Checked;
				            break;
                        case fireworksIndex:
				            AppDelegate.ILikeFireworks = check.Checked;
				            break;
                        case classicalIndex:
				            AppDelegate.ILikeMusic = check.Checked;
				            break;
				    }
				}

				/// <summary>
				/// Plays the newly selected sound as a preview before storing its index.
				/// </summary>
				void cClick_ButtonClicked (object sender, EventArgs e)
				{
					var cycle = (SettingsListViewCycleTextItem)sender;
					SoundHelpers.PlayClickSound (cycle.SelectedIndex);
					AppDelegate.ClickSound = cycle.SelectedIndex;
				}

				void cTheme_ButtonClicked (object sender, EventArgs e)
				{
					var cycle = (SettingsListViewCycleTextItem)sender;
					AppDelegate.CurrentParksTheme = cycle.SelectedIndex;
				}
			}

			/// <summary>
			/// Row titles; each position is the row index that the constants refer to, so all three
			/// arrays must keep the same length and order.
			/// </summary>
			string[] settingsStrings = new [] {
				"Play Games Services (coming up)",
				"",
				"Light Theme", 
				"Tap sound", "Volume", 
				"No Screen Timeout",
                "Notes Colour",
                "Invert Tap Order",
                "Disable Hints",
                "I like Fireworks !",
                "...and music !",
				"",
				"Our other games ! (links to Play store)",
				"100 Logic Games - Time Killers",
				"100² Logic Games - The Sequel",
				"Parks Seasons",
				"Parks Landscapes",
                "",
                "Town & Country Pro"
			};
			/// <summary>
			/// Subtitle for each row, aligned with settingsStrings by position.
			/// </summary>
			string[] settingsDescriptionStrings = new [] {
				"Check your progress", 
				"", 
				"I like it bright", 
				"Click click click", 
				"Too loud ?",
				"Keep screen on, I must think !",
                "Also used for drawing at times",
				"Fill first, empty later", 
				"Earn achievements and more points", 
                "Bang, Boom, Wheeee !",
				"Win and dance",
				"",
				"",
				"More Free Logic Games", 
				"Done with the first one ?", 
				"More of the best LG puzzle", 
				"Even More Themed Parks !",
                "",
                "Ad-free"
			};
			/// <summary>
			/// One entry per row of settingsStrings; the last one is the Pro row at proIndex.
			/// </summary>
			SettingsItem.SettingType[] settingsTypes = new [] {
				SettingsItem.SettingType.Item,
				SettingsItem.SettingType.Separator,
				SettingsItem.SettingType.Checkbox, 
				SettingsItem.SettingType.CycleText, 
				SettingsItem.SettingType.Slider, 
				SettingsItem.SettingType.Checkbox,
                SettingsItem.SettingType.CycleColour,
				SettingsItem.SettingType.Checkbox,
				SettingsItem.SettingType.Checkbox,
                SettingsItem.SettingType.Checkbox,
                SettingsItem.SettingType.Checkbox,
				SettingsItem.SettingType.Separator,
				SettingsItem.SettingType.SectionHeader, 
				SettingsItem.SettingType.Item, SettingsItem.SettingType.Item, 
				SettingsItem.SettingType.Item, SettingsItem.SettingType.Item,
				SettingsItem.SettingType.Separator, 
                SettingsItem.SettingType.Item,
			};

			/// <summary>
			/// Builds items from the three arrays by position, so a shorter
			/// settingsDescriptionStrings or settingsTypes would throw IndexOutOfRangeException
			/// here.
			/// </summary>
			public SettingsListView (Context context) : base (context)
			{
				SetBackgroundColor (AllColoursHelper.BackgroundBrush);

				var items = new SettingsItem[settingsStrings.Length];
				for (var i = 0; i < settingsStrings.Length; i++)
				{
					items[i] = new SettingsItem {
                        Title = settingsStrings[i], 
                        Description = settingsDescriptionStrings[i],
                        Index = i,
						Type = settingsTypes[i]
					};
				}

				// Image names for row 0 and the four game rows; game icons are taken from the
				// OtherGames table, so they follow it.
				items[0].ImageFile = "GooglePlayGameServices";

                items[lgIndex].ImageFile = OtherGame.OtherGames[LogicGameType.LogicGames].AppIconFile;
                items[lg2Index].ImageFile = OtherGame.OtherGames[LogicGameType.LogicGames2].AppIconFile;
                items[psIndex].ImageFile = OtherGame.OtherGames[LogicGameType.ParksSeasons].AppIconFile;
                items[plIndex].ImageFile = OtherGame.OtherGames[LogicGameType.ParksLandscapes].AppIconFile;

				Adapter = new SettingsAdapter (context, items);

				// Horizontal gradient divider from AllColoursHelper.DividerColors, one pixel high.
				Divider = new GradientDrawable(GradientDrawable.Orientation.RightLeft, AllColoursHelper.DividerColors);
				DividerHeight = 1;
			}
		}

		SettingsListView listView;

	    public SettingsPage ()
		{
			Title = "Settings";
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			InitializePage ();
		}

		/// <summary>
		/// Persists settings each time the page stops being visible, after any edits made through
		/// the list handlers.
		/// </summary>
		protected override void OnStop ()
		{
			base.OnStop ();
			AppDelegate.SaveMainSettings (this);
		}

		/// <summary>
		/// Removes the handler added in InitializePage, so AppDelegate no longer calls into this
		/// finished activity.
		/// </summary>
		protected override void OnDestroy ()
		{
			AppDelegate.NoLockscreenTimeoutChanged -= SettingsPage_NoScreenTimeoutChanged;
			base.OnDestroy ();
		}

		/// <summary>
		/// Row positions in settingsStrings. For example, themeIndex 2 is "Light Theme" and
		/// clickIndex 3 is "Tap sound"; changing the arrays means updating these.
		/// </summary>
		const int themeIndex = 2;
		const int clickIndex = 3;

		const int noLockscreenIndex = 5;
		const int invertTapIndex = 7;
		const int hintsIndex = 8;
        const int fireworksIndex = 9;
        const int classicalIndex = 10;

		/// <summary>
		/// Positions of the four game link rows, 13 to 16, right after the section header at 12.
		/// </summary>
		const int lgIndex = 13; 
        const int lg2Index = 14;
        const int psIndex = 15;
        const int plIndex = 16;

        /// <summary>
        /// Last row, "Town &amp; Country Pro".
        /// </summary>
        const int proIndex = 18;



		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
			listView.Dispose ();
			listView = null;
		}

		/// <summary>
		/// Order matters: the layout must be set before FindViewById, and the title bar is added
		/// before the list so it sits above it in the LinearLayout.
		/// </summary>
		void InitializePage()
		{
            SetContentView (Resource.Layout.SettingsPage);
            AppDelegate.NoLockscreenTimeoutChanged += SettingsPage_NoScreenTimeoutChanged;

			var frameList = FindViewById<LinearLayout>(Resource.Id.splashListContent);
			var titleBar = new TitleBar (this, "Settings", false);

			frameList.AddView (titleBar);

			listView = new SettingsListView (this);
			frameList.AddView (listView);
        }

		/// <summary>
		/// Applies the current NoLockscreenTimeout value to this window's KeepScreenOn flag
		/// whenever AppDelegate reports a change.
		/// </summary>
		void SettingsPage_NoScreenTimeoutChanged (object sender, EventArgs e)
		{
			if (AppDelegate.NoLockscreenTimeout)
			{
				Window.SetFlags (WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);
			}
			else 
			{
				Window.ClearFlags (WindowManagerFlags.KeepScreenOn);
			}
		}
	}
}
