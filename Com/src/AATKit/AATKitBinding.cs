/*
 * Lets the app drive an ad wrapper by placement name instead of by id. The app calls Initialize
 * with its Application, then InitAATKit, which builds the wrapper and makes this binding its
 * delegate; until then the wrapper is null, so placement calls need InitAATKit to have run first.
 * Each placement call turns the name into an id with GetPlacementId before it calls the wrapper.
 * OnResume records the current activity, which AddPlacementToView needs to attach a banner.
 * Callbacks from the wrapper come back through the delegate methods and are raised as events that
 * carry the placement's name, or null for the consent callbacks.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using Com.Talmeto.Aatkit_xamarin_wrapper;

namespace AATKit
{
	public enum IAATKitAdType
	{
		/// <summary>
		/// CreatePlacement passes the member's name as text to PlacementSize.ValueOf, so renaming a
		/// member changes which size is asked for.
		/// </summary>
		Banner320x53, Fullscreen
	}

	public enum IAATKitBannerAlignment
	{
		BottomCenter
	}

	/// <summary>
	/// Only whether this is set matters: InitAATKit sends 1 when it is set and 0 when it is null.
	/// </summary>
	public class AATKitManagedConsent
	{
	}

	public class AATKitConfiguration
	{
		public enum Consent
		{
			/// <summary>
			/// InitAATKit casts these to int, so the order fixes the numbers the wrapper gets:
			/// OBTAINED is 0, WITHHELD is 1 and UNKNOWN is 2.
			/// </summary>
			OBTAINED, WITHHELD, UNKNOWN
		}

		public bool consentRequired;
		public Consent simpleConsent = Consent.UNKNOWN;
		public AATKitManagedConsent detailedConsent;
	}

	public class AATKitEventArgs : EventArgs
	{
		public string name;
	}

	/// <summary>
	/// Placements by name over AATKitWrapper. The wrapper and the application are shared by every
	/// binding; the binding that calls InitAATKit is the wrapper's delegate and raises the events,
	/// with the placement's name.
	/// </summary>
	public class AATKitBinding : Java.Lang.Object, AATKitWrapper.IDelegate
	{
		/// <summary>
		/// Made on the first read of Instance; the static fields below are shared with any other
		/// binding.
		/// </summary>
		static AATKitBinding instance;
		static Application application;
		static AATKitWrapper wrapper;
		/// <summary>
		/// Set by OnResume and left in place by OnPause, so it holds the last resumed activity.
		/// </summary>
		static Activity currentActivity;

		public static AATKitBinding Instance {
			get { return instance ?? (instance = new AATKitBinding ()); }
		}

		public event EventHandler<AATKitEventArgs> AATKitHaveAdEvent;
		public event EventHandler<AATKitEventArgs> AATKitNoAdsEvent;
		public event EventHandler<AATKitEventArgs> AATKitManagedConsentNeedsUserInterface;
		public event EventHandler<AATKitEventArgs> AATKitManagedConsentCompletion;

		/// <summary>
		/// Must run before InitAATKit, which hands this stored application to wrapper.Init.
		/// </summary>
		public void Initialize (Application application)
		{
			AATKitBinding.application = application;
		}

		public void InitAATKit (AATKitConfiguration configuration)
		{
			var aatConfiguration = new AATConfiguration ();
			aatConfiguration.ConsentRequired = new Java.Lang.Boolean (configuration.consentRequired);
			aatConfiguration.SimpleConsent = (int)configuration.simpleConsent;
			aatConfiguration.DetailedConsent = configuration.detailedConsent == null ? 0 : 1;
			// A new wrapper replaces any earlier one for every binding, and this binding becomes
			// the one that receives its callbacks.
			wrapper = new AATKitWrapper ();
			wrapper.Init (application, this, aatConfiguration);
		}

		public void CreatePlacement (string name, IAATKitAdType adType)
		{
			// For example, Fullscreen asks for PlacementSize.ValueOf("Fullscreen").
			wrapper.CreatePlacement (name, PlacementSize.ValueOf (adType.ToString ()));
		}

		public void AddPlacementToView (string name)
		{
			var view = wrapper.GetPlacementView (wrapper.GetPlacementId (name));
			// Attaches only when the placement has a view, that view has no parent yet, and some
			// activity has been resumed; otherwise nothing happens.
			if (view != null && view.Parent == null && currentActivity != null)
				currentActivity.AddContentView (view, new FrameLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));
		}

		public void RemovePlacementFromView (string name)
		{
			var view = wrapper.GetPlacementView (wrapper.GetPlacementId (name));
			if (view != null && view.Parent != null)
				((ViewGroup)view.Parent).RemoveView (view);
		}

		public void SetPlacementAlignmentWithOffset (string name, IAATKitBannerAlignment alignment, int x, int y)
		{
			var view = wrapper.GetPlacementView (wrapper.GetPlacementId (name));
			if (view == null)
				return;
			// The view keeps a wrap-content size, is pinned to the bottom centre of its frame, and
			// is then shifted by x and y pixels through translation, which moves it without
			// changing its layout.
			view.LayoutParameters = new FrameLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, GravityFlags.Bottom | GravityFlags.CenterHorizontal);
			view.TranslationX = x;
			view.TranslationY = y;
		}

		public void StartPlacementAutoReload (string name)
		{
			wrapper.StartPlacementAutoReload (wrapper.GetPlacementId (name));
		}

		public void StopPlacementAutoReload (string name)
		{
			wrapper.StopPlacementAutoReload (wrapper.GetPlacementId (name));
		}

		public bool ShowPlacement (string name)
		{
			return wrapper.ShowPlacement (wrapper.GetPlacementId (name));
		}

		public void ShowConsentDialogIfNeeded ()
		{
			wrapper.ShowConsentDialogIfNeeded ();
		}

		public void OnResume (Activity activity)
		{
			// Recorded even before the wrapper exists, so banners placed later go into this
			// activity.
			currentActivity = activity;
			if (wrapper != null)
				wrapper.OnActivityResume (activity);
		}

		public void OnPause (Activity activity)
		{
			if (wrapper != null)
				wrapper.OnActivityPause (activity);
		}

		/// <summary>
		/// Nothing is raised when no one listens. A negative id gives a null name without asking
		/// the wrapper; the consent callbacks pass -1 for this.
		/// </summary>
		void Raise (EventHandler<AATKitEventArgs> handler, int placementId)
		{
			if (handler != null)
				handler (this, new AATKitEventArgs { name = placementId < 0 ? null : wrapper.GetPlacementName (placementId) });
		}

		public void AatkitHaveAd (int p0)
		{
			Raise (AATKitHaveAdEvent, p0);
		}

		public void AatkitNoAd (int p0)
		{
			Raise (AATKitNoAdsEvent, p0);
		}

		public void AatkitManagedConsentNeedsUserInterface ()
		{
			Raise (AATKitManagedConsentNeedsUserInterface, -1);
		}

		public void AatkitManagedConsentCompletion ()
		{
			Raise (AATKitManagedConsentCompletion, -1);
		}

		/// <summary>
		/// The remaining callbacks are accepted and raise no event.
		/// </summary>
		public void AatkitHaveAdForPlacementWithBannerView (int p0, MultiSizeBanner p1)
		{
		}

		public void AatkitObtainedAdRules (bool p0)
		{
		}

		public void AatkitPauseForAd (int p0)
		{
		}

		public void AatkitResumeAfterAd (int p0)
		{
		}

		public void AatkitShowingEmpty (int p0)
		{
		}

		public void AatkitUserEarnedIncentive (int p0)
		{
		}
	}
}
