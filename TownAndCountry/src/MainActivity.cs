/*
 * Builds and runs the app's start screen, and plays its sound effects and the music for a solved
 * puzzle. SoundHelpers keeps one static SoundPool and a map from sound kind to pool id:
 * PreloadSounds must run before any PlaySound call, and MainActivity.OnCreate calls it before
 * building the page. MainActivity lays out a logo button, five menu buttons, counters and share
 * links off-screen or transparent, then slides and fades them in. Its lifecycle methods refresh
 * counters and theme colours on resume and save settings on pause, stop and destroy.
 */
namespace TownAndCountry {
	using System;
	using System.Collections.Generic;
	using Android.App;
	using Android.Content;
	using Android.Content.PM;
	using Android.Content.Res;
	using Android.Graphics;
	using Android.Graphics.Drawables;
	using Android.OS;
	using Android.Runtime;
	using Android.Text;
	using Android.Views;
	using Android.Widget;
	using System.Drawing;
	using Android.Media;
	using AATKit;

	public static class SoundHelpers {

		/// <summary>
		/// Created, and re-created, only by PreloadSounds; every id in soundIds and clickSoundIds
		/// belongs to the current instance.
		/// </summary>
		private static SoundPool soundPool;
		static MediaPlayer musicPlayer = new MediaPlayer ();

		private static string popSound = "Sounds/67092__soundmaker1__pop_6.wav";

		/// <summary>
		/// Index 0 is null and means "no click sound"; the other indices line up with clickSoundIds
		/// and with the index that PlayClickSound receives.
		/// </summary>
		private static string[] clickSounds = {
			null,
			"Sounds/121389__soundmaker2__claves_hit07.wav",
			"Sounds/29393__soundmaker3__btn213.wav",
			"Sounds/29051__soundmaker3__btn241.wav",
			"Sounds/29472__soundmaker3__btn292.wav",
			"Sounds/29487__soundmaker3__btn307.wav",
			"Sounds/119415__soundmaker4__rocker_switch.wav",
			"Sounds/108336__soundmaker5__click-01_fast.wav",
			"Sounds/54406__soundmaker6__metronome_click.wav",
		};

		private static string fireworks = "Sounds/fireworks.wav";
		private static string country1 = "Sounds/country1.wav";
		private static string city1 = "Sounds/city1.wav";
		private static string drop = "Sounds/25879__soundmaker7__drip1.wav";

		/// <summary>
		/// Pool ids for each sound kind, filled by PreloadSounds. PlaySound indexes this map
		/// directly, so a kind that was never loaded throws KeyNotFoundException.
		/// </summary>
		private static Dictionary<SoundType, int> soundIds = new Dictionary<SoundType, int> ();
		private static List<int> clickSoundIds = new List<int> ();

		/// <summary>
		/// Each key is removed before Add, because Dictionary.Add throws on a duplicate key; this
		/// lets the three solved sounds be loaded again into the current pool.
		/// </summary>
		internal static void LoadSolvedSound()
		{
			if (soundIds.ContainsKey (SoundType.FireworksSolved)) {
				soundIds.Remove (SoundType.FireworksSolved);
			}
			if (soundIds.ContainsKey (SoundType.Country1)) {
				soundIds.Remove (SoundType.Country1);
			}
			if (soundIds.ContainsKey (SoundType.City1)) {
				soundIds.Remove (SoundType.City1);
			}
			soundIds.Add (SoundType.FireworksSolved, LoadSound (fireworks));
			soundIds.Add (SoundType.Country1, LoadSound (country1));
			soundIds.Add (SoundType.City1, LoadSound (city1));
		}

		/// <summary>
		/// Disposing the old pool makes its ids meaningless, which is why both id collections are
		/// cleared before reloading.
		/// </summary>
		internal static void PreloadSounds ()
		{
			if (soundPool != null) {
				soundPool.Dispose();
			}
			// Ten streams at most can play at once, on the music audio stream; the last argument
			// is the sample-rate quality.
			soundPool = new SoundPool (10, Stream.Music, 0);
			soundIds.Clear ();
			clickSoundIds.Clear ();

			soundIds.Add (SoundType.PopOpenLevel, LoadSound (popSound));
			// Same file as PopOpenLevel, but loaded a second time, so it gets its own pool id.
			soundIds.Add (SoundType.NoteSound, LoadSound (popSound));
			LoadSolvedSound();
			soundIds.Add (SoundType.Drop, LoadSound (drop));

			// Placeholder for the null entry at clickSounds[0], so that the list indices keep
			// matching the array indices.
			clickSoundIds.Add (-1);
			for (int i = 1; i < ClickSoundsCount; i++) {
				clickSoundIds.Add (LoadSound (clickSounds [i]));
			}
		}

		internal static int ClickSoundsCount {
			get {
				return clickSounds.Length;
			}
		}

		/// <summary>
		/// A volumeOverride of -1 means "use AppDelegate.Volume". Click is sent on to the click
		/// sound the user picked (AppDelegate.ClickSound) rather than to the map.
		/// </summary>
		internal static void PlaySound (SoundType soundType, float volumeOverride = -1)
		{
			int soundId;
			if (soundType == SoundType.Click) {
				PlayClickSound(AppDelegate.ClickSound);
				return;
			} else if (soundType == SoundType.FireworksSolved) {
				soundId = soundIds [SoundType.FireworksSolved];
			} else {
				soundId = soundIds [soundType];
			}
			if (soundId != -1) {
				PlaySound (soundId, volumeOverride);
			}
		}

		/// <summary>
		/// Index 0 plays nothing. Any other index reads clickSoundIds, so it must be below
		/// ClickSoundsCount and PreloadSounds must already have run.
		/// </summary>
		internal static void PlayClickSound (int clickSoundIndex)
		{
			int clickSoundID;
			clickSoundID = (clickSoundIndex == 0 ? -1 : clickSoundIds [clickSoundIndex]);
			if (clickSoundID != -1) {
				PlaySound (clickSoundID, -1);
			}
		}

		internal static void PlaySound (int soundID, float volumeOverride = -1)
		{
			// A global volume of 0 mutes every sound, even when an override volume is passed.
			if (AppDelegate.Volume == 0 || soundID == -1) {
				return;
			}
			// For example, PlaySolvedSound passes AppDelegate.Volume / 4, so a global volume of
			// 0.8 plays the fireworks at 0.2.
			float fVolume = (volumeOverride == -1 ? AppDelegate.Volume : volumeOverride);
			// Same volume on the left and right channels, priority 1, loop 0 (play once) and
			// normal rate 1f.
			soundPool.Play (soundID, fVolume, fVolume, 1, 0, 1f);
		}

		/// <summary>
		/// Returns the sound id from the default static pool, or from soundPoolOverride when one is
		/// given; OpenFd throws if the asset path is missing.
		/// </summary>
		public static int LoadSound (string fileName, SoundPool soundPoolOverride = null)
		{
			AssetManager assets = Application.Context.Assets;
			AssetFileDescriptor afd = assets.OpenFd (fileName);
			try {
				if (soundPoolOverride == null) {
					return soundPool.Load (afd, 1);
				} else {
					return soundPoolOverride.Load (afd, 1);
				}
			} finally {
				// The pool has taken the sound once Load returns.
				afd.Close ();
			}
		}

		private static void soundPool_LoadComplete (object sender, SoundPool.LoadCompleteEventArgs e)
		{
		}

		/// <summary>
		/// Music is played only when the user chose it. In that case fireworks are layered at a
		/// quarter of the volume if the user also likes fireworks; otherwise fireworks alone play
		/// at normal volume. Game types outside the switch get no music and no fireworks.
		/// </summary>
		internal static void PlaySolvedSound (GameType gameType)
		{
			if (AppDelegate.ILikeMusic) {
				string countryOrCity;
				switch (gameType) {
				case GameType.Tents:
				case GameType.HolidayIsland:
				case GameType.BigTents:
					countryOrCity = "country";
					break;
				case GameType.Skyscrapers:
				case GameType.Sumscrapers:
				case GameType.BigSkyscrapers:
					countryOrCity = "city";
					break;
				case GameType.CityPlanner:
					countryOrCity = "city";
					break;
				default:
					return;
				}
				// With i = 1 the path becomes "Sounds/country1.wav" or "Sounds/city1.wav". These
				// are the same assets that LoadSolvedSound puts into the pool.
				int i = 1;
				string url = string.Format ("Sounds/{1}{0}.wav", i, countryOrCity);
				PlayClassical (url);
				if (AppDelegate.ILikeFireworks) {
					PlaySound (SoundType.FireworksSolved, AppDelegate.Volume / 4);
				}
			} else if (AppDelegate.ILikeFireworks) {
				PlaySound (SoundType.FireworksSolved);
			}
		}

		/// <summary>
		/// A player that is still playing is stopped, released and replaced, because a released
		/// MediaPlayer can't be reused.
		/// </summary>
		static void PlayClassical (string url)
		{
			try {
				if (musicPlayer.IsPlaying) {
					musicPlayer.Stop ();
					musicPlayer.Release ();
					musicPlayer = new MediaPlayer ();
				}
				// Reset returns the player to the idle state, in which SetDataSource is allowed.
				musicPlayer.Reset ();
				AssetFileDescriptor fd = Application.Context.Assets.OpenFd (url);
				musicPlayer.SetDataSource (fd.FileDescriptor, fd.StartOffset, fd.Length);
				// The descriptor can be closed once SetDataSource has taken the offset and length.
				fd.Close ();
				// Prepare runs synchronously, so Start can follow at once.
				musicPlayer.Prepare ();
				musicPlayer.SetVolume (1f, 1f);
				musicPlayer.Looping = false;
				musicPlayer.Start ();
			} catch (Exception ex) {
				Helpers.ShowAlert (Application.Context, ex.Message);
			}
		}

		/// <summary>
		/// The question is marked as asked before the user answers. Both answers set only
		/// ILikeMusic: "Just fireworks !" turns music off and leaves the fireworks setting
		/// unchanged.
		/// </summary>
		internal static void AskAboutClassical (Context context)
		{
			AppDelegate.AskedAboutMusic = true;
			Helpers.ShowAlertYesNo (context,
				"Do you want music when winning a puzzle ?",
				"Music Preferences",
				() => {
					AppDelegate.ILikeMusic = true;
					Helpers.ShowAlert (context, "Please note you can change this later from the Settings Page");
				}, 
				() => {
					AppDelegate.ILikeMusic = false;
					Helpers.ShowAlert (context, "Please note you can change this later from the Settings Page");
				},
				"Yes, please !",
				"Just fireworks !");
		}
	}

	[Activity (Label = "TownAndCountry", MainLauncher = true)]
	public class MainActivity : Activity {
		RoundedImageButton bigButton;
		/// <summary>
		/// Five buttons, one for each entry of buttonsText; StartButtonsAnimation slides in only
		/// indices 0–3, and index 4 is handled on its own.
		/// </summary>
		RoundedButton[] roundButtons = new RoundedButton[5];
		const int moreGamesButtonIndex = 4;
		string[] buttonsText = {"Puzzles", "Instructions", "Settings", "Info", "Even More Puzzles"};
		CustomTextView titleLabel, subtitleLabel, totalLabel, solvedLabel;
		SimpleButton resumeLink;
		RoundedImageButton emailLink;
		RoundedImageButton shareLink1, shareLink2;
		CustomTextView shareText;
		float bigButtonSide;
		GameBoardListPage levelListPage;
		/// <summary>
		/// Theme in use when the page was built; OnResume compares it with AppDelegate.LightTheme
		/// to tell whether the views must be recoloured.
		/// </summary>
		bool usingLightTheme;
		DateTime activationTime = DateTime.Now;
		/// <summary>
		/// Static, so the Parks Landscapes page is shown at most once while the process lives, even
		/// across new instances of the activity.
		/// </summary>
		static bool landscapesPageShown;
		int solvedTaps;

		public MainActivity ()
		{
			// Runs in the constructor, before OnCreate, so the config download starts as early as
			// possible.
			DownloadHelper.Init (this);
			DownloadHelper.DownloadConfigFile (this);
			Helpers.AppStarted ();
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			// Must come before LaunchMainPage, because every frame and animation target below is
			// computed through SizeHelper.
			SizeHelper.Init (this);
			SoundHelpers.PreloadSounds ();

			LaunchMainPage ();
		}

		void LaunchMainPage ()
		{
			SetContentView (Resource.Layout.Main);
			var layout = FindViewById<RelativeLayout> (Resource.Id.contentView);
			layout.SetBackgroundColor (AppDelegate.BackgroundBrush);
			// The big button must be created before CreateLabels, which uses bigButtonSide for the
			// counter widths and for the resume link position.
			CreateBigButton ();
			for (int i = 0; i < roundButtons.Length; i++) {
				CreateButton (i);
			}
			CreateLabels ();
			usingLightTheme = AppDelegate.LightTheme;

			StartButtonsAnimation ();
			AdHelper.InitializeOncePerStart (this);
		}

		void HandleFirstTimeInfoPageCloseMe (object sender, EventArgs e)
		{
			StartButtonsAnimation ();
		}

		/// <summary>
		/// Buttons 0–3 rise from above the screen. For index i the gap from the bottom is 85 × (4 −
		/// i) × HUnit and the delay is (3 − i) × 400 ms. Index 3 ("Info") ends 85·HUnit above the
		/// bottom with no delay; index 0 ends 340·HUnit up and starts after 1200 ms, so the menu
		/// stacks from the bottom upwards.
		/// </summary>
		void StartButtonsAnimation ()
		{
			int time = 85;
			for (int i = 0; i < 4; i++) {
				int movedSpace = (int)(time * (3 - i + 1) * SizeHelper.HUnit);
				int delay = (3 - i) * 400;
				Android.Widget.Button button = roundButtons [i];
				AnimationHelper.MoveY(button, 700, delay, SizeHelper.ScreenHeight - movedSpace);
			}

			// While the solved count is between 51 and 59, the more-games flag is cleared, so the
			// prompt below can come back.
			if (ProgressHelper.SolvedCount > 50 && ProgressHelper.SolvedCount < 60) {
				//restart the ask for more games question
				AppDelegate.MoreGamesTapped = false;
			}

			// The more-games button starts past the right edge and slides in to x = 40 units. The
			// "share me" text is hidden while this button is shown.
			if (!OtherGame.AreAllOtherGamesInstalled && ProgressHelper.SolvedCount > 10) {
				shareText.Visibility = ViewStates.Invisible;
				int moreGamesDelay = 2000;
				AnimationHelper.MoveX(roundButtons[moreGamesButtonIndex], 700, moreGamesDelay, SizeHelper.ValueOfWidth(40), SizeHelper.ScreenWidth);
				AnimationHelper.Alpha (roundButtons [moreGamesButtonIndex], 1, 2000);

			}

			// Runs only on solved counts 13, 16, 19 and so on (above 10, remainder 1 when divided
			// by 3). The break asks about the first game that isn't installed or checked, so only
			// one alert appears.
			if (!AppDelegate.MoreGamesTapped && ProgressHelper.SolvedCount > 10 && ProgressHelper.SolvedCount % 3 == 1) {
				foreach (KeyValuePair<LogicGameType,OtherGame> entry in OtherGame.OtherGames) {
					if (!entry.Value.InstalledOrChecked) {
						Helpers.ShowAlertYesNo (this, entry.Value.PromptQuestion, "More Free Logic Games !",
							() => {
								NavigationHelpers.OpenMoreGamesPage (this);
							},
							null,
							"Yes", "No");
						break;
					}
				}
			}

			// These views start at negative y or with alpha 0 in CreateLabels and CreateBigButton,
			// and are brought into view here after the menu buttons.
			AnimationHelper.MoveY (bigButton, 700, 1600, SizeHelper.ValueOfHeight (200));
			AnimationHelper.MoveY (titleLabel, 700, 2000, SizeHelper.ValueOfHeight (10));
			AnimationHelper.MoveY (subtitleLabel, 1000, 2000, SizeHelper.ValueOfHeight (105));
			AnimationHelper.Alpha (solvedLabel, 1000, 2000);
			AnimationHelper.Alpha (totalLabel, 1000, 2000);
			AnimationHelper.Alpha (resumeLink, 1000, 2000);
			AnimationHelper.Alpha (shareLink1, 1000, 2000);
			if (ShareHelper.CanFacebook) {
				AnimationHelper.Alpha (shareLink2, 1000, 2000);
			} else {
				// Gone rather than invisible, so the Facebook button takes no space. CreateLabels
				// has already placed the share button in its slot in that case.
				shareLink2.Visibility = ViewStates.Gone;
			}
			AnimationHelper.Alpha (shareText, 1000, 2000);
			AnimationHelper.Alpha (emailLink, 1000, 2000);
		}

		void CreateLabels ()
		{
			var layout = FindViewById<RelativeLayout> (Resource.Id.contentView);

			titleLabel = LabelHelper.CreateLabel (this, "Town & Country", FontHelpers.HugeFont30);
			titleLabel.Gravity = GravityFlags.Center;
			titleLabel.FrameF = new RectangleF (0, SizeHelper.ValueOfHeight (-200), SizeHelper.ScreenWidth, SizeHelper.ValueOfHeight (120));
			layout.AddView (titleLabel);

			subtitleLabel = LabelHelper.CreateLabel (this, "Tents and Skyscrapers", FontHelpers.MidFont18);
			subtitleLabel.SetTypeface (null, TypefaceStyle.Italic);
			subtitleLabel.FrameF = new RectangleF (0, SizeHelper.ValueOfHeight (-100), SizeHelper.ScreenWidth, SizeHelper.ValueOfHeight (50));
			subtitleLabel.Gravity = GravityFlags.End | GravityFlags.CenterVertical;
			subtitleLabel.TextColor = AppDelegate.SubtleBrush;
			layout.AddView (subtitleLabel);

			// Width of each column beside the logo. For example, a 1080-wide screen with a
			// 600-wide logo gives 240 on each side, where the total and solved counters sit.
			float side = (SizeHelper.ScreenWidth - bigButtonSide) / 2f;
			totalLabel = LabelHelper.CreateLabel (this, "" + AppDelegate.TotalGameCount.ToString () + "\nPuzzles", FontHelpers.TinyFont10);
			solvedLabel = LabelHelper.CreateLabel (this, "" + ProgressHelper.SolvedCount + "\nSolved", FontHelpers.TinyFont10);
			solvedLabel.Click += solvedLabel_Click;
			totalLabel.SetLines (2);
			solvedLabel.SetLines (2);
			totalLabel.TextColor = solvedLabel.TextColor = AppDelegate.AccentBrush;
			var y = SizeHelper.ValueOfHeight (300);
			totalLabel.FrameF = new RectangleF (0, y, side, SizeHelper.ValueOfHeight (60));
			solvedLabel.FrameF = new RectangleF (SizeHelper.ScreenWidth - side, y, side, SizeHelper.ValueOfHeight (60));
			totalLabel.Gravity = solvedLabel.Gravity = GravityFlags.Center;
			totalLabel.Alpha = solvedLabel.Alpha = 0;
			solvedLabel.BackgroundColor = totalLabel.BackgroundColor = AllColoursHelper.Transparent;
			layout.AddView (solvedLabel);
			layout.AddView (totalLabel);

			resumeLink = new SimpleButton (this);
			resumeLink.BorderWidth = 0;
			resumeLink.BackgroundColor = AllColoursHelper.Transparent;
			resumeLink.TextColor = AppDelegate.SubtleBrush;
			resumeLink.TextSize = FontHelpers.SmallFont15;
			resumeLink.Gravity = GravityFlags.Center;
			resumeLink.FrameF = new RectangleF (0, SizeHelper.ValueOfHeight (200) + bigButtonSide, SizeHelper.ScreenWidth, SizeHelper.ValueOfHeight (40));
			// With a game to resume, the link is visible but at alpha 0, so the fade in
			// StartButtonsAnimation reveals it. Without one it stays invisible, and OnResume
			// switches it on later if a game appears.
			if (AppDelegate.GameToResume == null) {
				resumeLink.Visibility = ViewStates.Invisible;
				resumeLink.Alpha = 1f;
			} else {
				resumeLink.Visibility = ViewStates.Visible;
				resumeLink.Alpha = 0f;
			}
			resumeLink.Click += resumeLink_Click;
			layout.AddView (resumeLink);

			int circleButtonSide = SizeHelper.ValueOf (60);
			int spaceFromRight = 10;
			emailLink = RoundedImageButton.CreateSmallCircleButton (this, circleButtonSide, new RectangleF (SizeHelper.ScreenWidth - circleButtonSide - spaceFromRight, SizeHelper.ValueOfHeight (520), circleButtonSide, circleButtonSide));
			emailLink.SetImageDrawable (ImageHelper.Images [ImageType.email]);
			emailLink.Click += emailLink_Click;
			layout.AddView (emailLink);

			// When Facebook is available, the share button is raised by one circle height so that
			// it sits above the Facebook button at 520. Otherwise it takes that slot itself.
			int shareLinkY = SizeHelper.ValueOfHeight (520) - (ShareHelper.CanFacebook ? circleButtonSide : 0);
			shareLink1 = RoundedImageButton.CreateSmallCircleButton (this, circleButtonSide, new RectangleF (spaceFromRight, shareLinkY, circleButtonSide, circleButtonSide));
			shareLink1.SetImageDrawable (ImageHelper.Images[ImageType.share]);
			shareLink1.Click += shareLink_Click;
			layout.AddView (shareLink1);

			shareLink2 = RoundedImageButton.CreateSmallCircleButton (this, circleButtonSide, new RectangleF (spaceFromRight, SizeHelper.ValueOfHeight (520), circleButtonSide, circleButtonSide));
			shareLink2.SetImageDrawable (ImageHelper.Images[ImageType.facebook]);
			shareLink2.SetScaleType (ImageView.ScaleType.FitCenter);
			shareLink2.Click += shareLink_Click;
			layout.AddView (shareLink2);

			shareText = LabelHelper.CreateLabel (this, "Please\nshare me !", FontHelpers.TinyishFont11, GravityFlags.CenterVertical, AppDelegate.SubtleBrush);
			shareText.SetMaxLines (2);
			shareText.Alpha = 0;
			var p = new Android.Widget.RelativeLayout.LayoutParams (circleButtonSide * 3, circleButtonSide * 2);
			p.TopMargin = shareLinkY;
			// Puts the "share me" text just to the right of the share button: the margin on both
			// sides of the button plus the button width.
			p.LeftMargin = spaceFromRight * 2 + circleButtonSide;
			shareText.LayoutParameters = p;
			layout.AddView (shareText);
		}

		void CreateBigButton ()
		{
			bigButton = new RoundedImageButton (this);
			bigButton.BorderWidth = 0;
			bigButtonSide = SizeHelper.ValueOf (300);
			// Centred horizontally and placed exactly one side-length above the screen top;
			// StartButtonsAnimation then moves it down to y = 200 units.
			bigButton.FrameF = new RectangleF ((SizeHelper.ScreenWidth - bigButtonSide) / 2f, -bigButtonSide, bigButtonSide, bigButtonSide);
			bigButton.SetImage (ImageHelper.Images [ImageType.Logo_TownAndCountry_300]);
			bigButton.BorderWidth = 0;
			bigButton.Click += button_Click;
			var layout = FindViewById<RelativeLayout> (Resource.Id.contentView);
			layout.AddView (bigButton);
		}

		void CreateButton (int index)
		{
			RoundedButton myButton = new RoundedButton (this, "");
			myButton.BorderWidth = 3;
			myButton.FrameF = new RectangleF (SizeHelper.ValueOfWidth (40), SizeHelper.ValueOfHeight (-60), SizeHelper.ScreenWidth - SizeHelper.ValueOfWidth (80), SizeHelper.ValueOfHeight (60));
			myButton.SetRoundBorder (Roundness.Round);
			// The more-games button is parked with its left margin at the screen width, off the
			// right edge, and at five 46-unit rows above the bottom. It stays there unless
			// StartButtonsAnimation slides it in.
			if (index == moreGamesButtonIndex) {
				Android.Widget.RelativeLayout.LayoutParams reLayout = (Android.Widget.RelativeLayout.LayoutParams)myButton.LayoutParameters;
				reLayout.TopMargin = SizeHelper.ScreenHeight - 5 * SizeHelper.ValueOfHeight (46);
				reLayout.LeftMargin = SizeHelper.ScreenWidth;
				myButton.LayoutParameters = reLayout;
			}
			myButton.Text = buttonsText [index];
			myButton.Click += button_Click;
			myButton.TextSize = FontHelpers.MidFont18;
			roundButtons [index] = myButton;

			Android.Widget.RelativeLayout layout = FindViewById<RelativeLayout> (Resource.Id.contentView);
			layout.AddView (myButton);
		}

		/// <summary>
		/// Shared by the logo and all five menu buttons, and dispatched on which view sent the
		/// click. The logo and "Puzzles" do the same thing.
		/// </summary>
		void button_Click (object sender, EventArgs e)
		{
			if (sender == bigButton || sender == roundButtons [0]) {
				// After an update, the Parks Landscapes page takes the place of the puzzle list
				// once, as long as that game isn't installed or already checked.
				if (AppDelegate.Updated && !OtherGame.IsInstalledOrHasBeenChecked(this, LogicGameType.ParksLandscapes) && !landscapesPageShown) {
					landscapesPageShown = true;
					NavigationHelpers.GoToPleaseCheckParksLandscapesPage(this);
				} else {
					NavigationHelpers.OpenGameBoardList (this, AppDelegate.RecentGameType);
				}
			} else if (sender == roundButtons [1]) {
				NavigationHelpers.GoToInstructionsPage (this);
			} else if (sender == roundButtons [2]) {
				NavigationHelpers.GoToSettingsPage (this);
			} else if (sender == roundButtons [3]) {
				NavigationHelpers.GoToInfoPage (this);
			} else if (sender == roundButtons[moreGamesButtonIndex]) {
				NavigationHelpers.OpenMoreGamesPage(this);
			}
		}

		void resumeLink_Click (object sender, EventArgs e)
		{
			if (AppDelegate.GameToResume != null) {
				ProgressHelper.OpenGamePuzzle (this, AppDelegate.GameToResume);
			} else {
				Helpers.ShowAlert (this, "Something is wrong with resuming the game, please reopen it from the game list");
			}
		}

		void shareLink_Click (object sender, EventArgs e)
		{
			if (sender == shareLink1) {
				ShareHelper.Share (this);
			} else if (sender == shareLink2) {
				ShareHelper.Facebook (this);
			}
		}

		void emailLink_Click (object sender, EventArgs e)
		{
			ShareHelper.Email (this);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			activationTime = DateTime.Now;
		}

		/// <summary>
		/// Refreshes the resume link and the solved count every time the page returns. When the
		/// theme changed meanwhile, it recolours the background, labels and buttons, disposes the
		/// cached level list and rebuilds the tile colours so that they follow the new theme.
		/// </summary>
		protected override void OnResume ()
		{
			if (AppDelegate.GameToResume != null) {
				resumeLink.Text = "Resume " + AppDelegate.GameToResume.ToString ();
				resumeLink.Visibility = ViewStates.Visible;
			} else {
				resumeLink.Visibility = ViewStates.Invisible;
			}
			solvedLabel.TextColor = totalLabel.TextColor = AppDelegate.AccentBrush;
			solvedLabel.Text = "" + ProgressHelper.SolvedCount + "\nSolved";
			if (usingLightTheme != AppDelegate.LightTheme) {
				usingLightTheme = AppDelegate.LightTheme;
				var layout = FindViewById<RelativeLayout> (Resource.Id.contentView);
				layout.SetBackgroundColor (AppDelegate.BackgroundBrush);
				titleLabel.TextColor = AppDelegate.ForegroundBrush;
				subtitleLabel.TextColor = AppDelegate.SubtleBrush;
				bigButton.SetColours (AppDelegate.BackgroundBrush, AppDelegate.ForegroundBrush, AppDelegate.BackgroundBrush, 3f);
				for (int i = 0; i < roundButtons.Length; i++) {
					RoundedButton button = roundButtons [i];
					button.SetColours (Android.Graphics.Color.Transparent, AppDelegate.ForegroundBrush, AppDelegate.ForegroundBrush, 3f);
				}
				if (levelListPage != null) {
					levelListPage.Dispose ();
					levelListPage = null;
				}
				BoardTile.InitializeColours ();
			}
			base.OnResume ();
		}

		/// <summary>
		/// Settings are saved on pause, stop and destroy alike, so each lifecycle exit writes them.
		/// </summary>
		protected override void OnPause()
		{
			base.OnPause();
			AppDelegate.SaveMainSettings(this);
		}

		protected override void OnStop()
		{
			base.OnStop();
			AppDelegate.SaveMainSettings(this);
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			AppDelegate.SaveMainSettings(this);
		}

		/// <summary>
		/// The check uses the count before the increment, so the recalculate prompt first appears
		/// on the seventh tap and again on every tap after that.
		/// </summary>
		void solvedLabel_Click(object sender, EventArgs e)
		{
			if (solvedTaps++ > 5) {
				AskAboutSolvedCount ();
			}
		}

		void AskAboutSolvedCount()
		{
			Helpers.ShowAlertYesNo (this, "Looks like the app might have crashed while saving data... Do you want to recalculate solved count ?",
				"Solved puzzles",
				() => {
					// Reloads the solved puzzles, updates the label with the new count and saves
					// it at once.
					ProgressHelper.ReloadSolvedPuzzles();
					solvedLabel.Text = "" + ProgressHelper.SolvedCount + "\nSolved";
					AppDelegate.SaveMainSettings(this);
				}, null, "Yes", "No");
		}
	}
}
