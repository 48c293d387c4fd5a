/*
 * Tests the AATKit wrapper and the AATKitBinding built on it. Each test drives a fresh
 * AATKitWrapper with a RecordingDelegate, then calls Answers to run posted callbacks before
 * asserting on the delegate's ordered call log. AATKitHelper, StandIns.Ads.Fill and the
 * application context are static and shared by every test. For that reason parallel runs are
 * turned off for the assembly, and Dispose sets Fill back to false after each test.
 */
using System;
using System.Collections.Generic;
using AATKit;
using Android.App;
using Com.Dallaza.Talmeto;
using Com.Talmeto.Aatkit_xamarin_wrapper;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Records every delegate callback as a short string, so a test can compare the exact order of
	/// callbacks against an expected array such as "haveAd 1".
	/// </summary>
	class RecordingDelegate : Java.Lang.Object, AATKitWrapper.IDelegate
	{
		public readonly List<string> Calls = new List<string> ();
		/// <summary>
		/// Holds the MultiSizeBanner from the latest banner-view callback, so a test can reach the
		/// banner after its ad arrives; it stays null until that callback fires.
		/// </summary>
		public MultiSizeBanner Banner;

		public void AatkitHaveAd (int p0) => Calls.Add ("haveAd " + p0);
		public void AatkitHaveAdForPlacementWithBannerView (int p0, MultiSizeBanner p1) { Banner = p1; Calls.Add ("bannerView " + p0); }
		public void AatkitManagedConsentCompletion () => Calls.Add ("consentCompletion");
		public void AatkitManagedConsentNeedsUserInterface () => Calls.Add ("consentNeedsUI");
		public void AatkitNoAd (int p0) => Calls.Add ("noAd " + p0);
		/// <summary>
		/// The bool is formatted with its .NET ToString, so the entry reads "rules True" or "rules
		/// False".
		/// </summary>
		public void AatkitObtainedAdRules (bool p0) => Calls.Add ("rules " + p0);
		public void AatkitPauseForAd (int p0) => Calls.Add ("pause " + p0);
		public void AatkitResumeAfterAd (int p0) => Calls.Add ("resume " + p0);
		public void AatkitShowingEmpty (int p0) => Calls.Add ("empty " + p0);
		public void AatkitUserEarnedIncentive (int p0) => Calls.Add ("incentive " + p0);
	}

	public class AATKitBindingTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new test class instance for each test, so every test starts with an empty
		/// Calls list and a new wrapper.
		/// </summary>
		readonly RecordingDelegate recorder = new RecordingDelegate ();
		readonly AATKitWrapper wrapper = new AATKitWrapper ();
		static Application App => (Application)Application.Context;
		/// <summary>
		/// Runs the callbacks queued since the last run; tests call it after each action whose
		/// callbacks they then assert on.
		/// </summary>
		static void Answers () => StandIns.AndroidSystem.RunPosted ();

		public void Dispose ()
		{
			// Without this reset, a test that turned Fill on would leave later tests receiving
			// ads.
			StandIns.Ads.Fill = false;
		}

		AATConfiguration Configuration (bool consentRequired)
		{
			// ConsentRequired is a nullable Java Boolean, so the bool is wrapped in
			// Java.Lang.Boolean before it is stored.
			return new AATConfiguration { ConsentRequired = new Java.Lang.Boolean (consentRequired), DetailedConsent = 1 };
		}

		[Fact]
		public void InitWithConfigurationCallsTheDelegateBack ()
		{
			var configuration = Configuration (true);
			configuration.InitialRules = "rules";
			wrapper.Init (App, recorder, configuration);
			wrapper.AatkitUnknownBundleId ();
			Answers ();
			Assert.True (AATKitHelper.IsInitialized);
			// The log is compared as a sequence: rules are reported as False even though
			// InitialRules was set, and then, because consent is required, the delegate is asked
			// for consent UI.
			Assert.Equal (new [] { "rules False", "consentNeedsUI" }, recorder.Calls);
		}

		[Fact]
		public void PlacementsLoadShowAndReload ()
		{
			wrapper.Init (App, recorder);
			// Ids follow creation order: banner is 0, full is 1 and rewarded is 2, matching the
			// ids in the expected log at the end.
			var banner = wrapper.CreatePlacement ("banner", PlacementSize.Banner320x53);
			var full = wrapper.CreatePlacement ("full", PlacementSize.Fullscreen);
			var rewarded = wrapper.CreateRewardedVideoPlacement ("reward");
			Assert.Equal (full, wrapper.GetPlacementId ("full"));
			Assert.Equal ("reward", wrapper.GetPlacementName (rewarded));
			// A name that was never created gives -1 rather than throwing.
			Assert.Equal (-1, wrapper.GetPlacementId ("missing"));
			Assert.NotNull (wrapper.GetPlacementView (banner));
			// Only the banner placement has a view; the fullscreen one returns null.
			Assert.Null (wrapper.GetPlacementView (full));

			// The reload request is accepted even though Fill is still false, and after Answers it
			// produces "noAd 0".
			Assert.True (wrapper.ReloadPlacement (banner));
			Answers ();
			Assert.False (wrapper.HasAdForPlacement (banner));
			Assert.False (wrapper.ShowPlacement (full));
			StandIns.Ads.Fill = true;
			// Auto reload is started twice and stopped before Answers, yet the log holds exactly
			// one "haveAd 1": the duplicate start queues no second load and the stop does not
			// cancel the pending one.
			wrapper.StartPlacementAutoReload (full);
			wrapper.StartPlacementAutoReload (full);
			wrapper.StopPlacementAutoReload (full);
			Answers ();
			Assert.True (wrapper.HasAdForPlacement (full));
			Assert.True (wrapper.ShowPlacement (full));
			// Showing consumes the loaded ad, so the placement has no ad until it is reloaded.
			Assert.False (wrapper.HasAdForPlacement (full));
			Assert.True (wrapper.ReloadPlacement (rewarded, true));
			Answers ();
			// The rewarded show logs pause, then incentive, then resume, which places the
			// incentive inside the pause/resume pair.
			Assert.True (wrapper.ShowPlacement (rewarded));
			// A banner placement cannot be shown this way and returns false.
			Assert.False (wrapper.ShowPlacement (banner));
			// An unknown id makes ReloadPlacement return false.
			Assert.False (wrapper.ReloadPlacement (99));
			Assert.Equal (new [] { "noAd 0", "haveAd 1", "pause 1", "resume 1", "haveAd 2", "pause 2", "incentive 2", "resume 2" }, recorder.Calls);
		}

		[Fact]
		public void ConsentDialogAndReconfigure ()
		{
			wrapper.Init (App, recorder, Configuration (false));
			wrapper.ShowConsentDialogIfNeeded ();
			Answers ();
			// While consent is not required, asking for the dialog produces no callback.
			Assert.Empty (recorder.Calls);
			wrapper.Reconfigure (Configuration (true));
			Answers ();
			wrapper.ShowConsentDialogIfNeeded ();
			wrapper.ShowConsentDialogIfNeeded ();
			Answers ();
			// Across the reconfigure and both dialog calls, the log expects exactly one needs-UI
			// callback and one completion, not a pair for each call.
			Assert.Equal (new [] { "consentNeedsUI", "consentCompletion" }, recorder.Calls);
		}

		[Fact]
		public void NetworksAndTargeting ()
		{
			wrapper.Init (App, recorder);
			// Networks are enabled by default; disabling Admob leaves Facebook enabled.
			Assert.True (wrapper.IsNetworkEnabled (AdNetwork.Admob));
			wrapper.SetNetworkEnabled (AdNetwork.Admob, false);
			Assert.False (wrapper.IsNetworkEnabled (AdNetwork.Admob));
			Assert.True (wrapper.IsNetworkEnabled (AdNetwork.Facebook));
			wrapper.AddAdNetworkForKeywordTargeting (AdNetwork.Inmobi);
			wrapper.AddAdNetworkForKeywordTargeting (AdNetwork.Smaato);
			// Removing Inmobi leaves only Smaato, which is what the debug info is checked for.
			wrapper.RemoveAdNetworkForKeywordTargeting (AdNetwork.Inmobi);
			// The debug info joins a key's values with commas, giving "game=tents,skyscrapers".
			wrapper.SetTargetingInfo (new Dictionary<string, IList<string>> { ["game"] = new List<string> { "tents", "skyscrapers" } });
			var info = wrapper.AatkitDebugInfo ();
			Assert.Contains ("disabled: ADMOB", info);
			Assert.Contains ("keyword targeting: SMAATO", info);
			Assert.Contains ("targeting: game=tents,skyscrapers", info);
		}

		[Fact]
		public void ActivityDebugSwitchesAndVersion ()
		{
			wrapper.Init (App, recorder);
			var activity = new Activity ();
			wrapper.OnActivityResume (activity);
			wrapper.OnActivityPause (activity);
			wrapper.SetDebugEnabled (true);
			wrapper.SetDebugShakeEnabled (false);
			// The plugin version is set on the static helper and shows up in the wrapper's debug
			// text as "plugin 3.1".
			AATKitHelper.SetPluginVersion ("3.1");
			Assert.False (string.IsNullOrEmpty (wrapper.AatkitVersion ()));
			var info = wrapper.AatkitDebugInfo ();
			Assert.Contains ("plugin 3.1", info);
			Assert.Contains ("debug: on, shake: off", info);
		}

		[Fact]
		public void EnumsConfigurationMultiSizeBannerAndBuildConfig ()
		{
			var sizes = PlacementSize.Values ();
			// PlacementSize has eight constants.
			Assert.Equal (8, sizes.Length);
			Assert.Same (PlacementSize.Fullscreen, PlacementSize.ValueOf ("Fullscreen"));
			Assert.Equal ("MultiSizeBanner", PlacementSize.MultiSizeBanner.Name ());
			// ValueOf matches names exactly; PlacementSize names are mixed case ("Fullscreen"),
			// while AdNetwork names are upper case ("FACEBOOK").
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => PlacementSize.ValueOf ("FULLSCREEN"));
			// Vungle is the last AdNetwork constant, so its ordinal equals the count minus one.
			Assert.Equal (AdNetwork.Values ().Length - 1, AdNetwork.Vungle.Ordinal ());
			Assert.Same (AdNetwork.Facebook, AdNetwork.ValueOf ("FACEBOOK"));

			var configuration = new AATConfiguration ();
			// A new configuration leaves consent undecided (null) until it is set.
			Assert.Null (configuration.ConsentRequired);
			configuration.ConsentRequired = new Java.Lang.Boolean (true);
			configuration.AlternativeBundleID = "com.example";
			configuration.TestModeAccountID = 42;
			configuration.UseGeoLocation = true;
			Assert.True ((bool)configuration.ConsentRequired);
			Assert.Equal ("com.example", configuration.AlternativeBundleID);
			Assert.Equal (42, configuration.TestModeAccountID);
			Assert.True (configuration.UseGeoLocation);
			configuration.ConsentRequired = null;
			Assert.Null (configuration.ConsentRequired);

			// Fill is turned on before the reload, so the multi-size placement gets an ad and the
			// delegate receives the banner through the banner-view callback.
			StandIns.Ads.Fill = true;
			wrapper.Init (App, recorder);
			var id = wrapper.CreatePlacement ("multi", PlacementSize.MultiSizeBanner);
			wrapper.ReloadPlacement (id);
			Answers ();
			// The delegate's banner wraps the same view instance that the wrapper returns for the
			// placement.
			Assert.Same (wrapper.GetPlacementView (id), recorder.Banner.BannerView ());
			var activity = new Activity ();
			activity.AddContentView (recorder.Banner.BannerView (), null);
			// Destroy detaches the view from its parent and clears the banner's view, as the two
			// asserts below check.
			recorder.Banner.Destroy ();
			Assert.Null (wrapper.GetPlacementView (id).Parent);
			Assert.Null (recorder.Banner.BannerView ());

			// BuildConfig can be constructed and gets a non-zero Java handle.
			Assert.NotEqual (IntPtr.Zero, new BuildConfig ().Handle);
			Assert.Equal ("com.talmeto.aatkit_xamarin_wrapper", BuildConfig.ApplicationId);
		}

		[Fact]
		public void BindingRoutesEventsByPlacementNameAndPlacesTheBanner ()
		{
			var binding = new AATKitBinding ();
			var events = new List<string> ();
			binding.AATKitHaveAdEvent += (s, e) => events.Add ("have " + e.name);
			binding.AATKitNoAdsEvent += (s, e) => events.Add ("none " + e.name);
			// The consent-UI event is answered by showing the dialog, which leads to "consent
			// done" as the first recorded event.
			binding.AATKitManagedConsentNeedsUserInterface += (s, e) => binding.ShowConsentDialogIfNeeded ();
			binding.AATKitManagedConsentCompletion += (s, e) => events.Add ("consent done");
			binding.Initialize (App);
			binding.InitAATKit (new AATKitConfiguration { consentRequired = true, detailedConsent = new AATKitManagedConsent () });
			Answers ();
			binding.CreatePlacement ("TC_Banner", IAATKitAdType.Banner320x53);
			binding.CreatePlacement ("TC_Interstitial", IAATKitAdType.Fullscreen);
			var activity = new Activity ();
			// The banner is later looked up in this activity's content frame.
			AATKitBinding.Instance.OnResume (activity);

			binding.AddPlacementToView ("TC_Banner");
			// BottomCenter becomes Bottom|CenterHorizontal gravity, and the -70 offset becomes
			// TranslationY -70.
			binding.SetPlacementAlignmentWithOffset ("TC_Banner", IAATKitBannerAlignment.BottomCenter, 0, -70);
			binding.StartPlacementAutoReload ("TC_Banner");
			// Fill is still false here, so the banner reports "none TC_Banner".
			Answers ();
			StandIns.Ads.Fill = true;
			binding.StartPlacementAutoReload ("TC_Interstitial");
			Answers ();
			Assert.True (binding.ShowPlacement ("TC_Interstitial"));
			binding.StopPlacementAutoReload ("TC_Interstitial");
			// A second "have TC_Interstitial" arrives after the show, even though auto reload was
			// stopped before Answers ran.
			Answers ();
			Assert.Equal (new [] { "consent done", "none TC_Banner", "have TC_Interstitial", "have TC_Interstitial" }, events);

			var content = activity.FindViewById<Android.Widget.FrameLayout> (Android.Resource.Id.Content);
			var banner = content.GetChildAt (0);
			var layout = (Android.Widget.FrameLayout.LayoutParams)banner.LayoutParameters;
			Assert.Equal (Android.Views.GravityFlags.Bottom | Android.Views.GravityFlags.CenterHorizontal, layout.Gravity);
			Assert.Equal (-70, banner.TranslationY);
			binding.RemovePlacementFromView ("TC_Banner");
			// Removing the banner leaves the content frame with no children.
			Assert.Equal (0, content.ChildCount);
		}
	}
}
