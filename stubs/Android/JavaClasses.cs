// Stand-in for the Java classes that the project's bindings call: java.lang and java.util basics
// and, as an ad-service stand-in, the Java side of AATKit (com/talmeto/aatkit_xamarin_wrapper/*
// and com/dallaza/talmeto/AATKitHelper). No ad server can be reached: a load answers no ad,
// unless the host said "ads fill", when it answers have ad with a blank view. The delegate hears
// of loads and consent on the main-thread queue (StandIns.AndroidSystem.RunPosted), as from
// AATKit. State is kept in memory, per wrapper object.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace StandIns
{
	/// <summary>What the ad-network stand-ins answer, and where they report what they show.</summary>
	public static class Ads
	{
		/// <summary>
		/// Java classes are built here as tables on the JavaVM, where each method is a lambda keyed
		/// by its name and JNI signature that receives the called instance and its arguments. Each
		/// AATKitWrapper instance keeps a State in its Value. Placements are numbered in creation
		/// order, and creating one with a name already used returns the existing id. A load posts
		/// its outcome to the queue and reads Ads.Fill when the post runs, not when it was made.
		/// Showing a fullscreen placement that holds an ad raises pause, then the reward for
		/// rewarded ones, then resume, all at once, and reloads it when auto reload is on.
		/// Callbacks reach the delegate through Notify only when the delegate declares them.
		/// HostLog falls back to the console when no handler is attached.
		/// </summary>
		public static bool Fill { get; set; }
	}

	/// <summary>Lines the stand-ins report to the host (toasts, intents, sounds, ads).</summary>
	public static class HostLog
	{
		public static event Action<string> Printed;

		public static void Print (string line)
		{
			if (Printed != null)
				Printed (line);
			else
				Console.WriteLine (line);
		}
	}
}

namespace Java.Interop
{
	static class JavaClasses
	{
		internal static void RegisterAll ()
		{
			var obj = JavaVM.Register (new JavaClass ("java/lang/Object"));
			JavaVM.Register (new JavaClass (JavaVM.StringClass, obj));
			JavaVM.Register (new JavaClass ("java/lang/Boolean", obj));
			JavaVM.Register (new JavaClass ("java/util/HashMap", obj) { Interfaces = { "java/util/Map" } });
			AATKitJava.Register (obj);
		}
	}

	/// <summary>The Java side of AATKit as the binding in Com calls it.</summary>
	static class AATKitJava
	{
		const string Package = "com/talmeto/aatkit_xamarin_wrapper/";
		const string Version = "AATKit stand-in 1.0";
		static bool initialized;
		static string pluginVersion;

		static readonly string[] placementSizes = {
			"Banner300x250", "Banner320x53", "Banner468x60", "Banner768x90", "Fullscreen", "MultiSizeBanner", "Native", "Rewarded",
		};

		static readonly string[] adNetworks = {
			"ADCOLONY", "ADMOB", "ADX", "AMAZON", "APPLOVIN", "APPNEXUS", "APPNEXUSHBDFP", "APPNEXUSHBMOPUB", "CRITEO", "DFP",
			"EMPTY", "FACEBOOK", "FLURRY", "GENERICVAST", "HOUSE", "INMOBI", "INNERACTIVE", "LOOPME", "MOPUB", "OGURY",
			"ONEBYAOL", "OPENX", "PERMODO", "RUBICON", "SMAATO", "SMARTAD", "SPOTX", "THIRDPRESENCE", "UNITYADS", "VUNGLE",
		};

		class Placement
		{
			public int Id;
			public string Name;
			public string Size;
			public bool AutoReload, HasAd, Loading;
			public Android.Views.View View;
			public Dictionary<object, object> TargetingInfo;
			public bool IsFullscreen => Size == "Fullscreen" || Size == "Rewarded";
		}

		class State
		{
			public JavaInstance Delegate;
			public JavaInstance Application;
			public Dictionary<string, object> Configuration = new Dictionary<string, object> ();
			public bool ConsentGiven;
			public List<Placement> Placements = new List<Placement> ();
			public HashSet<string> DisabledNetworks = new HashSet<string> ();
			public HashSet<string> KeywordNetworks = new HashSet<string> ();
			public Dictionary<object, object> TargetingInfo;
			public bool Debug, DebugShake;
			public JavaInstance ResumedActivity;
		}

		static State S (JavaInstance self) => (State)self.Value;
		static Placement P (JavaInstance self, object id) => S (self).Placements.FirstOrDefault (p => p.Id == (int)id);
		static string EnumName (object constant) => ((JavaInstance)constant)?.Field<string> ("name");

		internal static void Register (JavaClass obj)
		{
			RegisterEnum (obj, "PlacementSize", placementSizes);
			RegisterEnum (obj, "AdNetwork", adNetworks);
			JavaVM.Register (new JavaClass (Package + "AATConfiguration", obj) { Constructors = { ["()V"] = (self, a) => { } } });
			JavaVM.Register (new JavaClass (Package + "BuildConfig", obj) { Constructors = { ["()V"] = (self, a) => { } } });
			JavaVM.Register (new JavaClass (Package + "AATKitWrapper$Delegate", obj));

			var banner = JavaVM.Register (new JavaClass (Package + "MultiSizeBanner", obj));
			banner.Methods ["bannerView.()Landroid/view/View;"] = (self, a) => self.Fields.TryGetValue ("view", out var v) ? v : null;
			banner.Methods ["destroy.()V"] = (self, a) => {
				if (self.Fields.TryGetValue ("view", out var v) && ((JavaInstance)v).Peer is Android.Views.View view)
					(view.Parent as Android.Views.ViewGroup)?.RemoveView (view);
				self.Fields.Remove ("view");
				return null;
			};

			var helper = JavaVM.Register (new JavaClass ("com/dallaza/talmeto/AATKitHelper", obj));
			helper.Constructors ["()V"] = (self, a) => { };
			helper.StaticMethods ["isInitialized.()Z"] = a => initialized;
			helper.StaticMethods ["setPluginVersion.(Ljava/lang/String;)V"] = a => { pluginVersion = (string)a [0]; return null; };

			var w = JavaVM.Register (new JavaClass (Package + "AATKitWrapper", obj));
			w.Constructors ["()V"] = (self, a) => self.Value = new State ();
			const string app = "(Landroid/app/Application;Lcom/talmeto/aatkit_xamarin_wrapper/AATKitWrapper$Delegate;";
			w.Methods ["init." + app + ")V"] = (self, a) => Init (self, a, null);
			w.Methods ["init." + app + "Lcom/talmeto/aatkit_xamarin_wrapper/AATConfiguration;)V"] = (self, a) => Init (self, a, ((JavaInstance)a [2])?.Fields);
			w.Methods ["init." + app + "ZLjava/lang/String;)V"] = (self, a) => Init (self, a, new Dictionary<string, object> {
				["shouldReportMetricsUsingAlternativeBundleID"] = a [2], ["alternativeBundleID"] = a [3],
			});
			w.Methods ["reconfigure.(Lcom/talmeto/aatkit_xamarin_wrapper/AATConfiguration;)V"] = (self, a) => {
				S (self).Configuration = new Dictionary<string, object> (((JavaInstance)a [0]).Fields);
				AskForConsentIfNeeded (self);
				return null;
			};

			w.Methods ["createPlacement.(Ljava/lang/String;Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;)I"] = (self, a) => {
				if (a [1] == null)
					throw new Java.Lang.IllegalArgumentException ("placement size is null");
				return CreatePlacement (self, (string)a [0], EnumName (a [1]));
			};
			w.Methods ["createRewardedVideoPlacement.(Ljava/lang/String;)I"] = (self, a) => CreatePlacement (self, (string)a [0], "Rewarded");
			w.Methods ["getPlacementId.(Ljava/lang/String;)I"] = (self, a) => S (self).Placements.FirstOrDefault (p => p.Name == (string)a [0])?.Id ?? -1;
			w.Methods ["getPlacementName.(I)Ljava/lang/String;"] = (self, a) => P (self, a [0])?.Name;
			w.Methods ["getPlacementView.(I)Landroid/view/View;"] = (self, a) => P (self, a [0])?.View?.Instance;
			w.Methods ["hasAdForPlacement.(I)Z"] = (self, a) => P (self, a [0])?.HasAd ?? false;
			w.Methods ["reloadPlacement.(I)Z"] = (self, a) => Load (self, P (self, a [0]));
			w.Methods ["reloadPlacement.(IZ)Z"] = (self, a) => Load (self, P (self, a [0]));
			// Started anew while on, the placement loads again on the next tick of its interval,
			// unless a load is still on its way.
			w.Methods ["startPlacementAutoReload.(I)V"] = (self, a) => {
				var p = P (self, a [0]);
				if (p != null) {
					p.AutoReload = true;
					if (!p.Loading)
						Load (self, p);
				}
				return null;
			};
			w.Methods ["stopPlacementAutoReload.(I)V"] = (self, a) => {
				var p = P (self, a [0]);
				if (p != null)
					p.AutoReload = false;
				return null;
			};
			w.Methods ["showPlacement.(I)Z"] = (self, a) => Show (self, P (self, a [0]));

			w.Methods ["showConsentDialog.()V"] = (self, a) => {
				StandIns.HostLog.Print ("ad: AATKit consent dialog shown");
				S (self).ConsentGiven = true;
				StandIns.AndroidSystem.Post (() => Notify (self, "aatkitManagedConsentCompletion.()V"));
				return null;
			};
			w.Methods ["showConsentDialogIfNeeded.()V"] = (self, a) => {
				if (ConsentNeeded (self))
					JavaVM.Call (self, "showConsentDialog.()V");
				return null;
			};

			w.Methods ["setNetworkEnabled.(Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;Z)V"] = (self, a) => {
				if ((bool)a [1])
					S (self).DisabledNetworks.Remove (EnumName (a [0]));
				else
					S (self).DisabledNetworks.Add (EnumName (a [0]));
				return null;
			};
			w.Methods ["isNetworkEnabled.(Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;)Z"] = (self, a) => !S (self).DisabledNetworks.Contains (EnumName (a [0]));
			w.Methods ["addAdNetworkForKeywordTargeting.(Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;)V"] = (self, a) => S (self).KeywordNetworks.Add (EnumName (a [0]));
			w.Methods ["removeAdNetworkForKeywordTargeting.(Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;)V"] = (self, a) => S (self).KeywordNetworks.Remove (EnumName (a [0]));
			w.Methods ["setTargetingInfo.(Ljava/util/Map;)V"] = (self, a) => S (self).TargetingInfo = Map (a [0]);
			w.Methods ["setTargetingInfo.(ILjava/util/Map;)V"] = (self, a) => {
				var p = P (self, a [0]);
				if (p != null)
					p.TargetingInfo = Map (a [1]);
				return null;
			};

			w.Methods ["onActivityResume.(Landroid/app/Activity;)V"] = (self, a) => S (self).ResumedActivity = (JavaInstance)a [0];
			w.Methods ["onActivityPause.(Landroid/app/Activity;)V"] = (self, a) => S (self).ResumedActivity = null;
			w.Methods ["setDebugEnabled.(Z)V"] = (self, a) => S (self).Debug = (bool)a [0];
			w.Methods ["setDebugShakeEnabled.(Z)V"] = (self, a) => S (self).DebugShake = (bool)a [0];
			w.Methods ["aatkitVersion.()Ljava/lang/String;"] = (self, a) => Version;
			w.Methods ["aatkitDebugInfo.()Ljava/lang/String;"] = (self, a) => DebugInfo (S (self));

			// The callbacks: the SDK calls them on the wrapper, which hands those the delegate declares on to it.
			foreach (var callback in new [] { "aatkitHaveAd.(I)V", "aatkitNoAd.(I)V", "aatkitObtainedAdRules.(Z)V", "aatkitPauseForAd.(I)V",
				"aatkitResumeAfterAd.(I)V", "aatkitShowingEmpty.(I)V", "aatkitUnknownBundleId.()V", "aatkitUserEarnedIncentive.(I)V" }) {
				var id = callback;
				w.Methods [id] = (self, a) => Notify (self, id, a);
			}
		}

		static void RegisterEnum (JavaClass obj, string name, string[] constants)
		{
			var c = JavaVM.Register (new JavaClass (Package + name, JavaVM.FindClass ("java/lang/Enum")));
			var values = new object [constants.Length];
			for (var i = 0; i < constants.Length; i++) {
				var constant = new JavaInstance (c);
				constant.Fields ["name"] = constants [i];
				constant.Fields ["ordinal"] = i;
				c.StaticFields [constants [i]] = values [i] = constant;
			}
			var type = "L" + Package + name + ";";
			c.StaticMethods ["values.()[" + type] = a => new JavaInstance (JavaVM.FindClass ("[" + type), values.ToArray ());
			c.StaticMethods ["valueOf.(Ljava/lang/String;)" + type] = a => {
				if (a [0] == null)
					throw new Java.Lang.NullPointerException ("Name is null");
				if (c.StaticFields.TryGetValue ((string)a [0], out var v))
					return v;
				throw new Java.Lang.IllegalArgumentException ("No enum constant " + (Package + name).Replace ('/', '.') + "." + a [0]);
			};
		}

		static object Init (JavaInstance self, object[] a, Dictionary<string, object> configuration)
		{
			var s = S (self);
			s.Application = (JavaInstance)a [0];
			s.Delegate = (JavaInstance)a [1];
			s.Configuration = configuration == null ? new Dictionary<string, object> () : new Dictionary<string, object> (configuration);
			initialized = true;
			if (!string.IsNullOrEmpty (s.Configuration.TryGetValue ("initialRules", out var rules) ? rules as string : null))
				JavaVM.Call (self, "aatkitObtainedAdRules.(Z)V", false);
			AskForConsentIfNeeded (self);
			return null;
		}

		static bool ConsentNeeded (JavaInstance self)
		{
			var c = S (self).Configuration;
			var required = c.TryGetValue ("consentRequired", out var r) && r is JavaInstance box && (bool)box.Value;
			var managed = c.TryGetValue ("detailedConsent", out var d) && d is int i && i != 0;
			return required && managed && !S (self).ConsentGiven;
		}

		static void AskForConsentIfNeeded (JavaInstance self)
		{
			if (ConsentNeeded (self))
				StandIns.AndroidSystem.Post (() => Notify (self, "aatkitManagedConsentNeedsUserInterface.()V"));
		}

		static object CreatePlacement (JavaInstance self, string name, string size)
		{
			var s = S (self);
			var existing = s.Placements.FirstOrDefault (p => p.Name == name);
			if (existing != null)
				return existing.Id;
			var placement = new Placement { Id = s.Placements.Count, Name = name, Size = size };
			if (!placement.IsFullscreen)
				placement.View = new Android.Views.View (Android.App.Application.Context);
			s.Placements.Add (placement);
			return placement.Id;
		}

		/// <summary>Asks for an ad; the answer comes on the main-thread queue, as AATKit's does.</summary>
		static object Load (JavaInstance self, Placement p)
		{
			if (p == null)
				return false;
			p.Loading = true;
			StandIns.AndroidSystem.Post (() => {
				p.Loading = false;
				p.HasAd = StandIns.Ads.Fill;
				StandIns.HostLog.Print ("ad: AATKit " + p.Name + (p.HasAd ? " have ad" : " no ad"));
				if (p.HasAd) {
					JavaVM.Call (self, "aatkitHaveAd.(I)V", p.Id);
					if (p.Size == "MultiSizeBanner") {
						var banner = new JavaInstance (JavaVM.FindClass (Package + "MultiSizeBanner"));
						banner.Fields ["view"] = p.View.Instance;
						Notify (self, "aatkitHaveAdForPlacementWithBannerView.(ILcom/talmeto/aatkit_xamarin_wrapper/MultiSizeBanner;)V", p.Id, banner);
					}
				} else {
					JavaVM.Call (self, "aatkitNoAd.(I)V", p.Id);
					if (p.View?.Parent != null)
						JavaVM.Call (self, "aatkitShowingEmpty.(I)V", p.Id);
				}
			});
			return true;
		}

		static object Show (JavaInstance self, Placement p)
		{
			if (p == null || !p.IsFullscreen || !p.HasAd)
				return false;
			p.HasAd = false;
			JavaVM.Call (self, "aatkitPauseForAd.(I)V", p.Id);
			StandIns.HostLog.Print ("ad: AATKit " + p.Size + " " + p.Name + " shown");
			if (p.Size == "Rewarded")
				JavaVM.Call (self, "aatkitUserEarnedIncentive.(I)V", p.Id);
			JavaVM.Call (self, "aatkitResumeAfterAd.(I)V", p.Id);
			if (p.AutoReload)
				Load (self, p);
			return true;
		}

		/// <summary>The methods that AATKitWrapper$Delegate declares; the wrapper's other callbacks stay with it.</summary>
		static readonly string[] delegateMethods = {
			"aatkitHaveAd.(I)V", "aatkitHaveAdForPlacementWithBannerView.(ILcom/talmeto/aatkit_xamarin_wrapper/MultiSizeBanner;)V",
			"aatkitManagedConsentCompletion.()V", "aatkitManagedConsentNeedsUserInterface.()V", "aatkitNoAd.(I)V", "aatkitObtainedAdRules.(Z)V",
			"aatkitPauseForAd.(I)V", "aatkitResumeAfterAd.(I)V", "aatkitShowingEmpty.(I)V", "aatkitUserEarnedIncentive.(I)V",
		};

		static object Notify (JavaInstance self, string id, params object[] args)
		{
			var target = S (self).Delegate;
			if (target != null && delegateMethods.Contains (id))
				JavaVM.Call (target, id, args);
			return null;
		}

		static Dictionary<object, object> Map (object map) => map == null ? null : new Dictionary<object, object> ((Dictionary<object, object>)((JavaInstance)map).Value);

		static string DebugInfo (State s)
		{
			var lines = new List<string> { Version + (pluginVersion == null ? "" : ", plugin " + pluginVersion), "debug: " + (s.Debug ? "on" : "off") + ", shake: " + (s.DebugShake ? "on" : "off") };
			foreach (var p in s.Placements)
				lines.Add ("placement " + p.Id + " " + p.Name + " (" + p.Size + ")" + (p.AutoReload ? " auto reload" : "") + (p.HasAd ? " has ad" : " no ad"));
			if (s.DisabledNetworks.Count > 0)
				lines.Add ("disabled: " + string.Join (", ", s.DisabledNetworks.OrderBy (n => n)));
			if (s.KeywordNetworks.Count > 0)
				lines.Add ("keyword targeting: " + string.Join (", ", s.KeywordNetworks.OrderBy (n => n)));
			if (s.TargetingInfo != null)
				lines.Add ("targeting: " + string.Join ("; ", s.TargetingInfo.Select (e => e.Key + "=" + string.Join (",", (IEnumerable<string>)e.Value))));
			return string.Join ("\n", lines);
		}
	}
}
