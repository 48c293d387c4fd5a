/*
 * Rotates banner and interstitial ads among AdMob, Facebook Audience Network and AATKit, with a
 * house banner for other games as the bottom layer. InitializeOncePerStart must run first, because
 * AATKit banners and interstitials need the aaBinding it creates. InitiliazeForEachLevel must run
 * next, because it stores the page and the container and builds a weighted random order of banner
 * networks. PlaceBanners then shows the next network from that order; a banner that fails to load
 * calls back into PlaceBanners, so control moves down the order until one network fills or none
 * are left. Interstitials work the same way: CreateInterstitials builds a shuffled queue, and
 * GetNextInterstitial hands out and loads the next one after disposing the one that failed. Each
 * successful ShowAd stamps LastInterstitialShownTime, which InterstitialTimeoutElapsed checks.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Gms.Ads;
using Android.Gms.Ads.Reward;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Xamarin.Facebook.Ads;
using System.Linq;
using Xamarin.Facebook;
using Android.Graphics;

namespace TownAndCountry
{
    public static class AdHelper
    {
        public static GameType CurrentGameType { get; set; } = GameType.Classic;
        /// <summary>
        /// Set by InitiliazeForEachLevel. Every banner's Place adds its view here, and AABanner
        /// casts it to CustomViewGroup, so it must be that type while AATKit banners are in use.
        /// </summary>
        public static ViewGroup AdViewContainer { get; set; }

        // ADMOB
        public const string adMobUnitID = "YOUR_ADMOB_BANNER_UNIT_ID";
        public const string interstitialAdMobUnitID = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";

        //Facebook


        // fb ads settings
        public const string fbBannerID = "YOUR_FB_BANNER_PLACEMENT_ID";
        public const string fbInterstitialID = "YOUR_FB_INTERSTITIAL_PLACEMENT_ID"; 

        // Private stuff
        static Random rnd = new Random((int)DateTime.Now.Ticks);
        /// <summary>
        /// Network order for the current level. PlaceBanners takes entries from the front and uses
        /// each one once, so after every network has failed only the static banner is left showing.
        /// </summary>
        static List<AdType> bannersQueue = new List<AdType>();
        /// <summary>
        /// The single network banner now on screen. PlaceBanners and DestroyAdBanners dispose it
        /// before they replace or clear it.
        /// </summary>
        static IBanner currentBanner = null;
        static List<IInterstitial> interstitialQueue = new List<IInterstitial>();
        /// <summary>
        /// Built on the first level and reused on every later one. It is added to the container
        /// before any network banner, so it sits underneath and shows whenever no network ad covers
        /// it.
        /// </summary>
        private static CustomImageView staticBanner;
        /// <summary>
        /// Raised only from AdMobBanner's load callbacks, with the AdMob view as sender.
        /// </summary>
        private static event EventHandler AdLoaded, AdFailed;
        static BaseBoardPage currentBaseBoardPage;
        const int interstitialTimeoutMinutes = 3;
        /// <summary>
        /// Holds DateTime.MinValue until an interstitial is first shown, so the timeout counts as
        /// elapsed from the start. It is stamped in UTC to match the check below.
        /// </summary>
        public static DateTime LastInterstitialShownTime { internal set; get; }

        /// <summary>
        /// The comparison is strict: after a show at 12:00:00 UTC, the value is false at 12:03:00
        /// (exactly 3.0 minutes) and true from just after that.
        /// </summary>
        public static bool InterstitialTimeoutElapsed
        {
            get
            {
                return (DateTime.UtcNow - LastInterstitialShownTime).TotalMinutes > interstitialTimeoutMinutes;
            }
        }

        /// <summary>
        /// TalmeTo is the type used by the AATKit-backed AABanner and AdInterstitial_AA.
        /// </summary>
        public enum AdType
        {
            Admob, Facebook, TalmeTo
        }

        /// <summary>
        /// The expected order is Place then Load, and on replacement Stop, Remove, then Dispose.
        /// Failures reach the rotation through the implementations calling BannerLoadFailed
        /// directly.
        /// </summary>
        public interface IBanner : IDisposable
        {
            AdType AdType { get; }
            void Place();
            void Remove();
            void Load();
            void Stop();
            void Resume();

            event EventHandler Loaded;
            event EventHandler FailedToLoad;
        }

        /// <summary>
        /// ShowAd returns true only when a filled ad was asked to show. On no fill, FailedToLoad is
        /// raised, and the caller is expected to move on through GetNextInterstitial.
        /// </summary>
        public interface IInterstitial : IDisposable
        {
            bool ShowAd();
            AdType AdType { get; }
            event EventHandler FailedToLoad;
            void LoadAd();
        }

        /// <summary>
        /// Weighted draw without replacement. Each pass removes the picked type, and
        /// GetRandomAdType always returns a type still offered, so three passes give each network
        /// exactly once. With weights 50/30/20, Admob leads half the time; if it does, Facebook
        /// comes second with a 30/(30+20) = 60% chance.
        /// </summary>
        static List<AdType> GenerateAdTypeQueue()
        {
            List<AdType> result = new List<AdType>();
            List<AdType> postPossibleAds = new List<AdType>();
            postPossibleAds.Add(AdType.Admob);
            postPossibleAds.Add(AdType.Facebook);
            postPossibleAds.Add(AdType.TalmeTo);
            while (result.Count < 3)
            {
                AdType thisType = GetRandomAdType(postPossibleAds);
                result.Add(thisType);
                postPossibleAds.Remove(thisType);
            }
            return result;
        }

        private static AdType GetRandomAdType(List<AdType> adTypesPossible)
        {
            // Only the weights of the types still offered are summed, so networks already placed
            // in the queue take no share of the draw.
            int sum = 0;
            if(adTypesPossible.Contains(AdType.Admob))
            {
                sum += DownloadHelper.AdmobAdsChance;
            }
            if (adTypesPossible.Contains(AdType.Facebook))
            {
                sum += DownloadHelper.FaceboookAdsChance;
            }
            if (adTypesPossible.Contains(AdType.TalmeTo))
            {
                sum += DownloadHelper.AAAdsChance;
            }


            // Next(sum) yields 0..sum-1. A sum of zero yields 0, which passes none of the "<"
            // tests below, and a negative sum makes Next throw.
            int randomNumber = rnd.Next(sum);

            // Walks the cumulative ranges in a fixed order. With Admob 50, Facebook 30 and TalmeTo
            // 20 (sum 100), a draw of 65 fails 65<50, becomes 15, passes 15<30 and gives Facebook.
            // A draw of 90 becomes 40, then 10, and gives TalmeTo.
            if (adTypesPossible.Contains(AdType.Admob))
            {
                if (randomNumber < DownloadHelper.AdmobAdsChance)
                {
                    return AdType.Admob;
                }
                else
                {
                    randomNumber -= DownloadHelper.AdmobAdsChance;
                }
            }

            if (adTypesPossible.Contains(AdType.Facebook))
            {
                if (randomNumber < DownloadHelper.FaceboookAdsChance)
                {
                    return AdType.Facebook;
                }
                else
                {
                    randomNumber -= DownloadHelper.FaceboookAdsChance;
                }
            }

            if (adTypesPossible.Contains(AdType.TalmeTo))
            {
                if (randomNumber < DownloadHelper.AAAdsChance)
                {
                    return AdType.TalmeTo;
                }
                else
                {
                    randomNumber -= DownloadHelper.AAAdsChance;
                }
            }

            // Reached when the offered weights add up to zero; the fallback is the last type still
            // offered (AATKit while it is), so the queue still holds each network once.
            return adTypesPossible[adTypesPossible.Count - 1];
        }



        /// <summary>
        /// Call once per app start before any level: InitializeTalmeTo1 creates aaBinding, which
        /// AATKit banners, interstitials and OnResume/OnPause rely on.
        /// </summary>
        public static void InitializeOncePerStart(Activity activity)
        {
            // Facebook and AdMob SDKs are set up before AATKit. Muting applies to AdMob ad audio
            // for the whole app.
            InitializeFBAds(activity);
            MobileAds.Initialize(activity);
            MobileAds.SetAppMuted(true);
            InitializeTalmeTo1(activity);
        }


        /// <summary>
        /// Debug trace appended to by DebugMeLog and reset at each level start, so it covers one
        /// level.
        /// </summary>
        static string log = "";
        public static void DebugMeLog(string text)
        {
            log = log + text + "\r\n";
        }

        /// <summary>
        /// Must run before PlaceBanners. CreateBanner uses the stored page as the Context for AdMob
        /// and Facebook views, and each call replaces the network order with a fresh draw.
        /// </summary>
        internal static void InitiliazeForEachLevel(BaseBoardPage baseBoardPage, ViewGroup AdViewContainer)
        {
            log = "";
            currentBaseBoardPage = baseBoardPage;
            AdHelper.AdViewContainer = AdViewContainer;
            // Needs aaBinding from InitializeOncePerStart. Its own flag makes every call after the
            // first a no-op.
            InitializeTalmeTo2();

            // Built with the first level's container context. On later levels AddStaticBanner
            // moves this same view into the current container.
            if (staticBanner == null)
            {

                staticBanner = new CustomImageView(AdViewContainer.Context);
                // An image and click action are set only when DownloadHelper.Reviewed is true.
                // Otherwise the view stays blank.
                if (DownloadHelper.Reviewed)
                {
                    // Picks the first listed game that is not installed. The break keeps to one
                    // image and one click handler; if all are installed, no image is set.
                    foreach (var otherGame in OtherGame.OtherGames)
                    {
                        if (!OtherGame.IsInstalled(AdViewContainer.Context, otherGame.Key))
                        {
                            staticBanner.SetImageFile(AdViewContainer.Context, otherGame.Value.BannerImage);
                            // The delegate captures the game and the container passed on this
                            // first call, and those stay fixed for the view's lifetime.
                            staticBanner.Click += delegate
                            {
                                otherGame.Value.OpenApp(AdViewContainer.Context);
                            };
                            break;
                        }
                    }
                }

                staticBanner.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                staticBanner.SetScaleType(ImageView.ScaleType.FitCenter);

            }

            bannersQueue = GenerateAdTypeQueue();

        }





        /// <summary>
        /// The Context for AdMob and Facebook views is currentBaseBoardPage, so this needs
        /// InitiliazeForEachLevel to have run. The default branch covers only values outside the
        /// enum.
        /// </summary>
        static IBanner CreateBanner(AdType adType)
        {
            switch (adType)
            {
                case AdType.Admob:
                    return new AdMobBanner(currentBaseBoardPage);
                case AdType.Facebook:
                    return new FBBanner(currentBaseBoardPage);
                case AdType.TalmeTo:
                    return new AABanner();
                default:
                    return null;
            }
        }

        /// <summary>
        /// An Android view can have only one parent, so the static banner is detached from any
        /// earlier container before AddView, which would otherwise throw.
        /// </summary>
        static void AddStaticBanner()
        {
            if (staticBanner.Parent != null)
            {
                (staticBanner.Parent as ViewGroup).RemoveView(staticBanner);
            }
            AdViewContainer.AddView(staticBanner);
        }

        /// <summary>
        /// Called to start a level and again by every banner failure, so each failure uses up one
        /// queue entry. With a queue of Facebook, Admob, TalmeTo: a Facebook error places Admob, an
        /// Admob failure places the AATKit banner, and a further failure logs "No fallback
        /// banners".
        /// </summary>
        internal static void PlaceBanners()
        {
            // remove old shown banner if exists

            if (currentBanner != null)
            {
                // Order matters: pause or stop reloading, detach the view, then free the native
                // ad.
                currentBanner.Stop();
                currentBanner.Remove();
                currentBanner.Dispose();
                currentBanner = null;
            }
            if(AdViewContainer.ChildCount >0)
            {
                // This also removes the static banner, which is added again right after so it
                // stays the lowest child.
                AdViewContainer.RemoveAllViews();
            }
            AddStaticBanner();



            if (bannersQueue.Count > 0)
            {
                if (currentBanner != null)
                {
                    currentBanner.Dispose();
                }
                // Taken from the front so the weighted order is kept and no network is tried twice
                // in a level.
                AdType adType = bannersQueue[0];
                bannersQueue.RemoveAt(0);
                currentBanner = CreateBanner(adType);
                // Place comes before Load, so the view is already in the container when the
                // network starts filling it.
                currentBanner.Place();
                currentBanner.Load();
            }
            else
            {
                DebugMeLog("No fallback banners");
            }
            // Raises the container above its siblings in the parent layout, so the ad is not
            // hidden behind board views.
            AdViewContainer.BringToFront();
        }

        /// <summary>
        /// The argument is not used. Any failure advances the rotation, and PlaceBanners disposes
        /// the current banner, which is the one whose callback is running.
        /// </summary>
        static void BannerLoadFailed(IBanner failed)
        {
            PlaceBanners();
        }

        /// <summary>
        /// Asks the current banner for a new ad and does nothing when none is placed.
        /// </summary>
        internal static void LoadBanner()
        {
            if (currentBanner != null)
            {
                currentBanner.Load();
            }
        }

        /// <summary>
        /// Level teardown. After the queue is cleared, any late failure callback that reaches
        /// PlaceBanners finds no network left and only shows the static banner.
        /// </summary>
        internal static void DestroyAdBanners()
        {

            if (currentBanner != null)
            {
                currentBanner.Dispose();
                currentBanner = null;
            }
            bannersQueue.Clear();


            // The static banner is put back so the container still shows the house image between
            // levels.
            if (AdViewContainer != null && AdViewContainer.ChildCount > 0)
            {
                AdViewContainer.RemoveAllViews();
                AddStaticBanner();
            }

            // Dropping the page means CreateBanner needs InitiliazeForEachLevel again before the
            // next PlaceBanners.
            currentBaseBoardPage = null;

            
        }

        internal static void OnResume(Activity mainActivity)
        {
            // Forwarded to the AATKit singleton only after InitializeTalmeTo1 has run, which is
            // when aaBinding is set.
            if (aaBinding != null)
                AATKitBinding.Instance.OnResume(mainActivity);

        }

        internal static void OnPause(Activity mainActivity)
        {
            if (aaBinding != null)
                AATKitBinding.Instance.OnPause(mainActivity);
        }









        /**   INTERSTITIALS */
        public static void CreateInterstitials(Android.Content.Context context)
        {
            // Earlier instances are disposed first so their native ads and AATKit event
            // subscriptions are released before the new set is built.
            foreach (var interstitialInQueue in interstitialQueue)
            {
                interstitialInQueue.Dispose();
            }
            interstitialQueue.Clear();

            interstitialQueue.Add(new AdInterstitial_AdMob());
            interstitialQueue.Add(new AdInterstitial_Facebook(context));
            // One instance per network. The AATKit one subscribes to aaBinding at once, so
            // InitializeOncePerStart must have run. The shuffle that follows is unweighted, unlike
            // the banner order.
            interstitialQueue.Add(new AdInterstitial_AA());


            //Randomize Order of all interstitials
            interstitialQueue = interstitialQueue.OrderBy(a => Guid.NewGuid()).ToList();
        }

        /// <summary>
        /// Pass the instance that failed, or null for the first request. The returned one has only
        /// started loading, so the caller should listen to its FailedToLoad and call ShowAd later.
        /// It returns null once all three are used, until CreateInterstitials refills the queue.
        /// </summary>
        internal static IInterstitial GetNextInterstitial(IInterstitial failed)
        {
            if (failed != null)
            {
                failed.Dispose();
            }
            if (interstitialQueue.Count > 0)
            {
                DebugMeLog("Fallback interstitial...");
                IInterstitial interstitalToReturn = interstitialQueue[0];
                interstitialQueue.RemoveAt(0);
                interstitalToReturn.LoadAd();
                return interstitalToReturn;
            }
            else
            {
                DebugMeLog("NO Fallback interstitial");
            }
            return null;
        }

        /// <summary>
        /// Only instances still waiting in the queue are disposed. One already handed out by
        /// GetNextInterstitial is no longer listed, so its disposal is up to the caller.
        /// </summary>
        internal static void DestroyInterstitialsQueue()
        {
            foreach (var interstitialInQueue in interstitialQueue)
            {
                interstitialInQueue.Dispose();
            }
            interstitialQueue.Clear();
        }

        static void InitializeFBAds(Android.Content.Context context)
        {
            AudienceNetworkAds.Initialize(context);
        }



        /// <summary>
        /// Acts as its own AdListener, so AdMob load results arrive in the overrides below.
        /// </summary>
        class AdMobBanner : Android.Gms.Ads.AdListener, IBanner
        {
            public AdType AdType { get { return AdType.Admob; } }

            public event EventHandler Loaded;
            public event EventHandler FailedToLoad;

            Android.Gms.Ads.AdView adView;

 
            public AdMobBanner(Android.Content.Context context)
            {
                adView = new Android.Gms.Ads.AdView(context);
                // SmartBanner sizes the ad to the screen width.
                adView.AdSize = Android.Gms.Ads.AdSize.SmartBanner;
     
                adView.AdUnitId = adMobUnitID;
                adView.AdListener = this;
                
            }

            /// <summary>
            /// Destroy frees the AdView's ad resources before the managed wrapper is released, and
            /// base.Dispose releases this listener's Java peer.
            /// </summary>
            public void Dispose()
            {
                if (adView != null)
                {
                    adView.Destroy();
                    adView.Dispose();
                    adView = null;
                }
                base.Dispose();
            }

            public void Place()
            {
                // Fills the container. The view is added after the static banner, so it is drawn
                // on top of it.
                RelativeLayout.LayoutParams layoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                     
                adView.LayoutParameters = layoutParams;

                
                AdViewContainer.AddView(adView);
                adView.BringToFront();

                
            }

            public void Load()
            {
                // A new request is built for each load, with the test device registered on it.
                AdRequest.Builder builder = new AdRequest.Builder();
                builder.AddTestDevice("YOUR_ADMOB_TEST_DEVICE_ID");
                AdRequest adRequest = builder.Build();  
                adView.LoadAd(adRequest);
            }

            public void Resume()
            {
                adView.Resume();
            }

            public void Stop()
            {
                adView.Pause();
            }

            public override void OnAdLoaded()
            {
                base.OnAdLoaded();
                DebugMeLog("Admob Banner LOADED: ");
                AdLoaded?.Invoke(adView, null);
            }

            /// <summary>
            /// The failure goes through BannerLoadFailed to PlaceBanners, which disposes this
            /// banner and places the next network.
            /// </summary>
            public override void OnAdFailedToLoad(int errorCode)
            {
                base.OnAdFailedToLoad(errorCode);
                DebugMeLog("Admob Banner FAILED: " + errorCode);
                AdFailed?.Invoke(adView, null);
                BannerLoadFailed(this);
            }

            /// <summary>
            /// Does nothing once the view is disposed or already detached.
            /// </summary>
            public void Remove()
            {
                if(adView != null && adView.Parent != null)
                {
                    (adView.Parent as ViewGroup).RemoveView(adView);
                }
            }
        }

        /// <summary>
        /// Built on the application context, not an activity. Load results arrive through the two
        /// events subscribed in the constructor.
        /// </summary>
        public class AdInterstitial_AdMob : IDisposable, IInterstitial
        {

            public AdType AdType { get { return AdType.Admob; } }

            Android.Gms.Ads.InterstitialAd interstitialAd;
            public event EventHandler FailedToLoad;

            public AdInterstitial_AdMob()
            {
                interstitialAd = new Android.Gms.Ads.InterstitialAd(Application.Context);

                interstitialAd.RewardedVideoAdFailedToLoad += InterstitialAd_RewardedVideoAdFailedToLoad;
                interstitialAd.RewardedVideoAdLoaded += InterstitialAd_RewardedVideoAdLoaded;

                interstitialAd.AdUnitId = interstitialAdMobUnitID;
            }

            private void InterstitialAd_RewardedVideoAdLoaded(object sender, EventArgs e)
            {
                DebugMeLog("Admob interstitial loaded");
            }

            /// <summary>
            /// Passes the failure on to FailedToLoad so the caller can switch to the next network.
            /// </summary>
            private void InterstitialAd_RewardedVideoAdFailedToLoad(object sender, RewardedVideoAdFailedToLoadEventArgs e)
            {
                DebugMeLog("Failed to load Admob Interstitial");
                if(FailedToLoad != null)
                {
                    FailedToLoad(this, e);
                }
            }


            /// <summary>
            /// The null check makes this a no-op after Dispose.
            /// </summary>
            public void LoadAd()
            {
                if (interstitialAd != null)
                {
                    AdRequest.Builder builder = new AdRequest.Builder();
                    interstitialAd.LoadAd(builder.Build());
                }
            }

            /// <summary>
            /// Shows only a filled ad and stamps the show time. Otherwise it starts a load and
            /// returns false, so the caller can try ShowAd again once the load finishes.
            /// </summary>
            public bool ShowAd()
            {
                bool requestedShowing = false;
                if (interstitialAd.IsLoaded)
                {
                    interstitialAd.Show();
                    requestedShowing = true;
                    LastInterstitialShownTime = DateTime.UtcNow;
                }
                else
                {
                    LoadAd();
                }
                return requestedShowing;
            }

            /// <summary>
            /// Handlers are detached before the ad is disposed so no callback reaches a released
            /// object. Exceptions while disposing are swallowed.
            /// </summary>
            public void Dispose()
            {
                if (interstitialAd != null)
                {
                    try
                    {
                        interstitialAd.RewardedVideoAdFailedToLoad -= InterstitialAd_RewardedVideoAdFailedToLoad;
                        interstitialAd.RewardedVideoAdLoaded -= InterstitialAd_RewardedVideoAdLoaded;

                        interstitialAd.Dispose();
                        interstitialAd = null;
                    }
                    catch
                    {

                    }
                }

            }
        }









        



        /// <summary>
        /// If the constructor throws, fbAdView stays null and every member checks for that, so such
        /// a banner does nothing. Resume and Stop are empty for this network.
        /// </summary>
        class FBBanner : IBanner
        {
            public AdType AdType { get { return AdType.Facebook; } }

            Xamarin.Facebook.Ads.AdView fbAdView;

            public event EventHandler Loaded;
            public event EventHandler FailedToLoad;

            /// <summary>
            /// Static, so one error timestamp is shared by every Facebook banner across
            /// replacements and levels. The MinValue start lets the first load go ahead.
            /// </summary>
            static DateTime lastFBCallError = DateTime.MinValue;
            /// <summary>
            /// 0.5 minutes is 30 seconds between a Facebook error and the next request.
            /// </summary>
            const float fbCallsIntervalMinutes = 0.5f;

            public FBBanner(Android.Content.Context context)
            {
                try
                {
                    fbAdView = new Xamarin.Facebook.Ads.AdView(context, fbBannerID, Xamarin.Facebook.Ads.AdSize.BannerHeight50);

                    fbAdView.AdLoaded += FbAd_AdLoaded;
                    fbAdView.Error += FbAd_Error;
                    RelativeLayout.LayoutParams layoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                    fbAdView.LayoutParameters = layoutParameters;
                }
                catch (System.Exception e)
                {
                    DebugMeLog("ERROR: " + e.Message);
                }
                
            }

            public void Dispose()
            {
                if (fbAdView == null)
                    return;
                fbAdView.AdLoaded -= FbAd_AdLoaded;
                fbAdView.Error -= FbAd_Error;
                fbAdView.Dispose();
                fbAdView = null;
            }





            /// <summary>
            /// After an error at 10:00:00, a load at 10:00:20 is 0.33 minutes later, under 0.5, so
            /// no request is sent. No error event then fires either, so the rotation stays on this
            /// banner with the static one beneath it.
            /// </summary>
            public void Load()
            {
                if (fbAdView == null)
                    return;
                if((DateTime.Now - lastFBCallError).TotalMinutes >= fbCallsIntervalMinutes)
                {
                    fbAdView.LoadAd();
                }
                
            }

            /// <summary>
            /// Detaches the view from any earlier parent, because AddView would throw for a view
            /// that still has one.
            /// </summary>
            public void Place()
            {
                if (fbAdView == null)
                    return;
                if (fbAdView != null && fbAdView.Parent != null)
                {
                    (fbAdView.Parent as ViewGroup).RemoveView(fbAdView);
                }
                AdViewContainer.AddView(fbAdView);
                fbAdView.BringToFront();
                DebugMeLog("Placed FB Ad");

            }

            public void Resume()
            {
                
            }

            public void Stop()
            {
                
            }

            /// <summary>
            /// The time is recorded before moving on so the 30-second wait counts from this
            /// failure.
            /// </summary>
            private void FbAd_Error(object sender, Xamarin.Facebook.Ads.ErrorEventArgs e)
            {
                lastFBCallError = DateTime.Now;
                DebugMeLog("FB Banner FAILED: " + e.P1.ErrorCode + " - " + e.P1.ErrorMessage);

                BannerLoadFailed(this);
            }

            private void FbAd_AdLoaded(object sender, AdLoadedEventArgs e)
            {
                DebugMeLog("FB Banner LOADED !");
            }

            public void Remove()
            {
                if (fbAdView != null && fbAdView.Parent != null)
                {
                    (fbAdView.Parent as ViewGroup).RemoveView(fbAdView);
                }
            }
        }

        /// <summary>
        /// Derives from Java.Lang.Object because it is passed to the Facebook SDK as a Java
        /// listener through SetAdListener.
        /// </summary>
        public class AdInterstitial_Facebook : Java.Lang.Object, IDisposable, IInterstitial, IInterstitialAdListener
        {
            Xamarin.Facebook.Ads.InterstitialAd interstitialAd;
            public AdType AdType { get { return AdType.Facebook; } }

            public event EventHandler FailedToLoad;

            public AdInterstitial_Facebook(Android.Content.Context context)
            {
                interstitialAd = new Xamarin.Facebook.Ads.InterstitialAd(context, fbInterstitialID);
                interstitialAd.SetAdListener(this);
                // Registers the test device again with every new instance.
                AdSettings.AddTestDevice("YOUR_FB_TEST_DEVICE_ID");
            }



            public void LoadAd()
            {
                if (interstitialAd != null)
                {
                    interstitialAd.LoadAd();
                }
            }

            public bool ShowAd()
            {
                bool requestedShowing = false;
                // A loaded ad is shown only while it is not invalidated. Otherwise a new load is
                // started and false is returned.
                if (interstitialAd != null && interstitialAd.IsAdLoaded && !interstitialAd.IsAdInvalidated)
                {
                    DebugMeLog("FB Interstitial SHOWN");
                    interstitialAd.Show();
                    requestedShowing = true;
                    LastInterstitialShownTime = DateTime.UtcNow;
                }
                else
                {
                    LoadAd();
                }
                return requestedShowing;
            }

            public void Dispose()
            {
                if (interstitialAd != null)
                {
                    try
                    {

                        interstitialAd.Dispose();
                        interstitialAd = null;
                    }
                    catch
                    {

                    }
                }
                // Releases this listener's Java peer after the native ad.
                base.Dispose();
            }


            public void OnInterstitialDismissed(IAd p0)
            {
                
            }

            public void OnInterstitialDisplayed(IAd p0)
            {
                
            }

            public void OnAdClicked(IAd p0)
            {
                
            }

            public void OnAdLoaded(IAd p0)
            {
                DebugMeLog("FB Interstitial Loaded");
            }

            /// <summary>
            /// Raises FailedToLoad with null event args, unlike the other networks, which pass
            /// their own args.
            /// </summary>
            public void OnError(IAd p0, AdError p1)
            {
                DebugMeLog("FB Interstitial Error: " + p1.ErrorMessage);
                if(FailedToLoad != null)
                {
                    FailedToLoad(this, null);
                }
            }

            public void OnLoggingImpression(IAd p0)
            {
                
            }




        }







        // AA_APPS
        const string aaAppID = "YOUR_AATKIT_APP_ID";
        /// <summary>
        /// Placement names used both to create the placements and to tell apart events that arrive
        /// through the shared binding.
        /// </summary>
        const string aaBannerString = "TC_Android_Banner";
        const string aaInterstitialString = "TC_Android_Interstitial";

        /// <summary>
        /// Null until InitializeTalmeTo1. The AABanner methods check it, while AdInterstitial_AA
        /// uses it directly.
        /// </summary>
        static AATKitBinding aaBinding;
        static bool aaInitialized2 = false;

        

        /// <summary>
        /// The singleton is initialized with the Application, and then a separate binding instance
        /// is created. The rest of this class uses that instance for placements, events and
        /// consent.
        /// </summary>
        static void InitializeTalmeTo1(Activity activity)
        {
            AATKitBinding.Instance.Initialize(activity.Application);
            aaBinding = new AATKitBinding();
           
            aaBinding.AATKitManagedConsentNeedsUserInterface += AATKitManagedConsentNeedsUserInterface;
            aaBinding.AATKitManagedConsentCompletion += AATKitManagedConsentCompletion;
        }

        /// <summary>
        /// Configuration and placement creation must happen once and need the binding from
        /// InitializeTalmeTo1; the flag is set only after both steps succeed.
        /// </summary>
        static void InitializeTalmeTo2()
        {
            if(aaInitialized2)
                return;
            
            // InitAATKit with its configuration runs before the placements are created on the same
            // binding.
            InitializeTalmeTo2A();
            InitializeTalmeTo2B();
            aaInitialized2 = true;
        }

        static void InitializeTalmeTo2B()
        {
            // A 320x53 banner placement and a fullscreen placement for interstitials.
            aaBinding.CreatePlacement(aaBannerString, IAATKitAdType.Banner320x53);
            aaBinding.CreatePlacement(aaInterstitialString, IAATKitAdType.Fullscreen);
        }

        static void InitializeTalmeTo2A()
        {
            AATKitConfiguration configuration = new AATKitConfiguration();
            // No consent required, simple consent left unknown, and detailed consent handled by
            // AATKit's managed consent, which reports through the two handlers below.
            configuration.consentRequired = false;
            configuration.simpleConsent = AATKitConfiguration.Consent.UNKNOWN;
            configuration.detailedConsent = new AATKitManagedConsent();

            aaBinding.InitAATKit(configuration);

            
           
        }

        public static void AATKitManagedConsentNeedsUserInterface(object sender, AATKitEventArgs e)
        {
            // Called when managed consent needs the user, and shows the dialog if AATKit decides
            // one is needed.
            aaBinding.ShowConsentDialogIfNeeded();
        }

        public static void AATKitManagedConsentCompletion(object sender, AATKitEventArgs e)
        {
            
        }

        /// <summary>
        /// Has no view of its own: AATKit draws the placement. Its constructor subscribes to the
        /// shared binding's events, so Dispose must unsubscribe or replaced banners would keep
        /// reacting.
        /// </summary>
        class AABanner : IBanner
        {
            public AdType AdType { get { return AdType.TalmeTo; } }

            public event EventHandler Loaded;
            public event EventHandler FailedToLoad;
            

            public AABanner()
            {
                aaBinding.AATKitHaveAdEvent += AaBinding_AATKitHaveAdEvent;
                aaBinding.AATKitNoAdsEvent += AaBinding_AATKitNoAdsEvent;
            }

            public void Dispose()
            {
                if (aaBinding == null)
                    return;
                // Detaches the placement before unsubscribing from the shared events.
                aaBinding.RemovePlacementFromView(aaBannerString);
                aaBinding.AATKitHaveAdEvent -= AaBinding_AATKitHaveAdEvent;
                aaBinding.AATKitNoAdsEvent -= AaBinding_AATKitNoAdsEvent;
            }


            /// <summary>
            /// Starts auto reload, so the placement keeps refreshing until Stop or Remove stops it.
            /// </summary>
            public void Load()
            {
                if (aaBinding == null)
                    return;
                aaBinding.StartPlacementAutoReload(aaBannerString);
            }

            public void Place()
            {
                if (aaBinding == null)
                    return;
                try
                {
                    // Removal is wrapped because the placement may not be on a view yet, for
                    // example on the first Place.
                    aaBinding.RemovePlacementFromView(aaBannerString);
                }
                catch { }

                aaBinding.AddPlacementToView(aaBannerString);


                // Equals (container top + container height) - screen height, the distance from the
                // container's bottom edge to the screen bottom. With screen 1920, Y 1770 and
                // height 150 it is 0; with Y 1600 it is -170. The casts throw unless the container
                // is a CustomViewGroup.
                int offsetY = - SizeHelper.ScreenHeight  + ((CustomViewGroup)AdViewContainer).Position.Y + ((CustomViewGroup)AdViewContainer).Frame.Height;
                aaBinding.SetPlacementAlignmentWithOffset(aaBannerString, IAATKitBannerAlignment.BottomCenter, 0, offsetY);
            }

            public void Resume()
            {
                if (aaBinding == null)
                    return;
                aaBinding.StartPlacementAutoReload(aaBannerString);
            }

            public void Stop()
            {
                if (aaBinding == null)
                    return;
                aaBinding.StopPlacementAutoReload(aaBannerString);
            }



            /// <summary>
            /// Filtered by name because the interstitial placement reports through the same binding
            /// events.
            /// </summary>
            internal void AaBinding_AATKitNoAdsEvent(object sender, AATKitEventArgs e)
            {
                if (e.name == aaBannerString)
                {
                    DebugMeLog("AA Banner FAILED");
                    
                    BannerLoadFailed(this);
                }
            }

            internal void AaBinding_AATKitHaveAdEvent(object sender, AATKitEventArgs e)
            {
                if (e.name == aaBannerString)
                {
                    DebugMeLog("AA Banner LOADED");
                    
                }
            }

            /// <summary>
            /// Auto reload is stopped before the placement is taken off the view.
            /// </summary>
            public void Remove()
            {
                if (aaBinding == null)
                    return;
                aaBinding.StopPlacementAutoReload(aaBannerString);
                aaBinding.RemovePlacementFromView(aaBannerString);
            }
        }

        public class AdInterstitial_AA : Java.Lang.Object, IDisposable, IInterstitial
        {
            /// <summary>
            /// Static, so one fill flag serves the single interstitial placement for every
            /// instance.
            /// </summary>
            public static bool HasLoaded { get; set; }
            public AdType AdType { get { return AdType.TalmeTo; } }

            public AdInterstitial_AA()
            {
                aaBinding.AATKitNoAdsEvent += AaBinding_AATKitNoAdsEvent1;
                aaBinding.AATKitHaveAdEvent += AaBinding_AATKitHaveAdEvent1;
            }

            private void AaBinding_AATKitHaveAdEvent1(object sender, AATKitEventArgs e)
            {
                if (e.name == aaInterstitialString)
                {
                    DebugMeLog("AA Interstitial LOADED");
                    HasLoaded = true;
                }
            }

            /// <summary>
            /// No fill clears the flag and passes AATKit's event args on to FailedToLoad.
            /// </summary>
            private void AaBinding_AATKitNoAdsEvent1(object sender, AATKitEventArgs e)
            {
                if (e.name == aaInterstitialString)
                {
                    DebugMeLog("AA Interstitial NO FILL");
                    HasLoaded = false;
                    if (FailedToLoad != null)
                    {
                        FailedToLoad(this, e);
                    }
                }
            }

            public void LoadAd()
            {
                // Starts auto reload. The fill is reported later through the have-ad event, which
                // sets HasLoaded.
                aaBinding.StartPlacementAutoReload(aaInterstitialString);
            }
            public event EventHandler FailedToLoad;

            /// <summary>
            /// Show is requested even without a fill. The result is the fill flag from before the
            /// call, which is then cleared as the ad is used up, and auto reload is stopped so the
            /// placement does not reload after showing.
            /// As for the other networks, only a showing resets the interval timer.
            /// </summary>
            public bool ShowAd()
            {
                aaBinding.ShowPlacement(aaInterstitialString);
                aaBinding.StopPlacementAutoReload(aaInterstitialString);
                var shown = HasLoaded;
                HasLoaded = false;
                if (shown)
                    LastInterstitialShownTime = DateTime.UtcNow;

                return shown;
            }

            /// <summary>
            /// Hides the base Dispose. Because the class lists IDisposable itself, calls through
            /// IInterstitial or IDisposable reach this method, which stops reloading, detaches,
            /// unsubscribes and then releases the Java peer.
            /// </summary>
            public new void Dispose()
            {
                aaBinding.StopPlacementAutoReload(aaInterstitialString);
                aaBinding.RemovePlacementFromView(aaInterstitialString);
                aaBinding.AATKitNoAdsEvent -= AaBinding_AATKitNoAdsEvent1;
                aaBinding.AATKitHaveAdEvent -= AaBinding_AATKitHaveAdEvent1;
                base.Dispose();
            }
        }
        
    }
}
