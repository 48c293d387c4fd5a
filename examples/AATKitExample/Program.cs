// Configures AATKit, initialises it with a delegate, creates two placements, starts their auto
// reload and prints the callbacks. "fill" as the argument makes the ad stand-in answer with ads.
using System;
using AATKit;

StandIns.Ads.Fill = args.Length > 0 && args [0] == "fill";
var binding = AATKitBinding.Instance;
binding.Initialize ((Android.App.Application)Android.App.Application.Context);
binding.AATKitHaveAdEvent += (sender, e) => Console.WriteLine ("have ad: " + e.name);
binding.AATKitNoAdsEvent += (sender, e) => Console.WriteLine ("no ad: " + e.name);
binding.InitAATKit (new AATKitConfiguration { detailedConsent = new AATKitManagedConsent () });
binding.CreatePlacement ("Banner", IAATKitAdType.Banner320x53);
binding.CreatePlacement ("Interstitial", IAATKitAdType.Fullscreen);
binding.StartPlacementAutoReload ("Banner");
binding.StartPlacementAutoReload ("Interstitial");
StandIns.AndroidSystem.RunPosted ();
Console.WriteLine ("interstitial shown: " + binding.ShowPlacement ("Interstitial"));
