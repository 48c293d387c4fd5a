// Ad-service stand-ins (not rebuilt): Google Mobile Ads (Android.Gms.Ads) and Facebook Audience
// Network (Xamarin.Facebook.Ads). No ad server can be reached: a load answers, on the main-thread
// queue as the SDKs do, with the SDK's own no-fill error through the callback a real failure
// uses; after the host's "ads fill" it answers loaded, a banner being a blank view, and an
// interstitial then shows. The host prints each answer and each shown interstitial.
using System;
using Android.Content;
using Android.Views;
using StandIns;

namespace Android.Gms.Ads
{
	public static class MobileAds
	{
		/// <summary>
		/// Does nothing in this stub, whereas the SDK's Initialize starts the SDK.
		/// </summary>
		public static void Initialize (Context context) { }
		public static void SetAppMuted (bool muted) { }
	}

	public class AdSize : Java.Lang.Object
	{
		public static readonly AdSize SmartBanner = new AdSize ();
	}

	public class AdRequest : Java.Lang.Object
	{
		public const int ErrorCodeNoFill = 3;

		public class Builder : Java.Lang.Object
		{
			public Builder AddTestDevice (string deviceId) => this;
			public AdRequest Build () => new AdRequest ();
		}
	}

	public class AdListener : Java.Lang.Object
	{
		public virtual void OnAdLoaded () { }
		public virtual void OnAdFailedToLoad (int errorCode) { }
	}

	public class AdView : ViewGroup
	{
		public AdView (Context context) : base (context)
		{
		}

		public AdSize AdSize { get; set; }
		public string AdUnitId { get; set; }
		public AdListener AdListener { get; set; }

		public void LoadAd (AdRequest request)
		{
			AndroidSystem.Post (() => {
				HostLog.Print ("ad: AdMob banner " + (StandIns.Ads.Fill ? "loaded" : "no fill"));
				if (StandIns.Ads.Fill)
					AdListener?.OnAdLoaded ();
				else
					AdListener?.OnAdFailedToLoad (AdRequest.ErrorCodeNoFill);
			});
		}

		public void Pause () { }
		public void Resume () { }
		public void Destroy () => (Parent as ViewGroup)?.RemoveView (this);
	}

	public class InterstitialAd : Java.Lang.Object
	{
		public InterstitialAd (Context context)
		{
		}

		public string AdUnitId { get; set; }
		public bool IsLoaded { get; private set; }
		public event EventHandler RewardedVideoAdLoaded;
		public event EventHandler<Android.Gms.Ads.Reward.RewardedVideoAdFailedToLoadEventArgs> RewardedVideoAdFailedToLoad;

		public void LoadAd (AdRequest request)
		{
			AndroidSystem.Post (() => {
				IsLoaded = StandIns.Ads.Fill;
				HostLog.Print ("ad: AdMob interstitial " + (IsLoaded ? "loaded" : "no fill"));
				if (IsLoaded)
					RewardedVideoAdLoaded?.Invoke (this, EventArgs.Empty);
				else
					RewardedVideoAdFailedToLoad?.Invoke (this, new Android.Gms.Ads.Reward.RewardedVideoAdFailedToLoadEventArgs (AdRequest.ErrorCodeNoFill));
			});
		}

		public void Show ()
		{
			// Here Show only logs the ad and clears IsLoaded, whereas the SDK opens a full-screen
			// ad.
			if (!IsLoaded)
				return;
			IsLoaded = false;
			HostLog.Print ("ad: AdMob interstitial shown");
		}
	}
}

namespace Android.Gms.Ads.Reward
{
	public class RewardedVideoAdFailedToLoadEventArgs : EventArgs
	{
		public RewardedVideoAdFailedToLoadEventArgs (int errorCode)
		{
			ErrorCode = errorCode;
		}

		public int ErrorCode { get; }
	}
}

namespace Xamarin.Facebook
{
	/// <summary>Only imported by the app: the namespace needs a type to exist.</summary>
	public static class FacebookSdk
	{
	}
}

namespace Xamarin.Facebook.Ads
{
	public static class AudienceNetworkAds
	{
		public static void Initialize (Context context) { }
	}

	public static class AdSettings
	{
		public static void AddTestDevice (string deviceIdHash) { }
	}

	public interface IAd : Android.Runtime.IJavaObject
	{
	}

	public class AdError : Java.Lang.Object
	{
		public static readonly AdError NoFill = new AdError (1001, "No fill");

		public AdError (int errorCode, string errorMessage)
		{
			ErrorCode = errorCode;
			ErrorMessage = errorMessage;
		}

		public int ErrorCode { get; }
		public string ErrorMessage { get; }
	}

	public class AdSize : Java.Lang.Object
	{
		public static readonly AdSize BannerHeight50 = new AdSize ();
	}

	public class AdLoadedEventArgs : EventArgs
	{
		public AdLoadedEventArgs (IAd p0)
		{
			P0 = p0;
		}

		public IAd P0 { get; }
	}

	public class ErrorEventArgs : EventArgs
	{
		public ErrorEventArgs (IAd p0, AdError p1)
		{
			P0 = p0;
			P1 = p1;
		}

		public IAd P0 { get; }
		public AdError P1 { get; }
	}

	public class AdView : ViewGroup, IAd
	{
		public AdView (Context context, string placementId, AdSize adSize) : base (context)
		{
		}

		public event EventHandler<AdLoadedEventArgs> AdLoaded;
		public event EventHandler<ErrorEventArgs> Error;

		public void LoadAd ()
		{
			AndroidSystem.Post (() => {
				HostLog.Print ("ad: Facebook banner " + (StandIns.Ads.Fill ? "loaded" : "no fill"));
				if (StandIns.Ads.Fill)
					AdLoaded?.Invoke (this, new AdLoadedEventArgs (this));
				else
					Error?.Invoke (this, new ErrorEventArgs (this, AdError.NoFill));
			});
		}
	}

	public interface IInterstitialAdListener : Android.Runtime.IJavaObject
	{
		void OnInterstitialDisplayed (IAd p0);
		void OnInterstitialDismissed (IAd p0);
		void OnError (IAd p0, AdError p1);
		void OnAdLoaded (IAd p0);
		void OnAdClicked (IAd p0);
		void OnLoggingImpression (IAd p0);
	}

	public class InterstitialAd : Java.Lang.Object, IAd
	{
		IInterstitialAdListener listener;

		public InterstitialAd (Context context, string placementId)
		{
		}

		public bool IsAdLoaded { get; private set; }
		/// <summary>
		/// Always false in this stub, whereas the SDK reports true once a loaded ad has expired.
		/// </summary>
		public bool IsAdInvalidated => false;

		public void SetAdListener (IInterstitialAdListener listener) => this.listener = listener;

		public void LoadAd ()
		{
			AndroidSystem.Post (() => {
				IsAdLoaded = StandIns.Ads.Fill;
				HostLog.Print ("ad: Facebook interstitial " + (IsAdLoaded ? "loaded" : "no fill"));
				if (IsAdLoaded)
					listener?.OnAdLoaded (this);
				else
					listener?.OnError (this, AdError.NoFill);
			});
		}

		public bool Show ()
		{
			if (!IsAdLoaded)
				return false;
			IsAdLoaded = false;
			listener?.OnInterstitialDisplayed (this);
			StandIns.HostLog.Print ("ad: Facebook interstitial shown");
			// The dismissal follows the display at once here, whereas the SDK reports it only when
			// the user closes the ad.
			listener?.OnInterstitialDismissed (this);
			return true;
		}
	}
}
