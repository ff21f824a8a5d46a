// Stand-in for Unity Ads, not the ad service: it shows no ad, it only keeps the state the scripts
// read. Every placement is ready once initialised and while no ad shows; Close is the player
// closing the ad.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        static ShowOptions shown;

        public static bool isSupported => true;
        public static bool isInitialized { get; private set; }
        public static bool isShowing { get; private set; }

        public static void Initialize(string gameId, bool testMode) => isInitialized = true;

        public static bool IsReady() => isInitialized && !isShowing;
        public static bool IsReady(string placementId) => IsReady();

        public static void Show() => Show(null, null);

        public static void Show(string placementId, ShowOptions showOptions)
        {
            isShowing = true;
            shown = showOptions;
        }

        /// <summary>The player closes the ad; the shown ad's resultCallback, if any, gets the result.</summary>
        public static void Close(ShowResult result)
        {
            isShowing = false;
            var options = shown;
            shown = null;
            options?.resultCallback?.Invoke(result);
        }

        internal static void Reset()
        {
            isInitialized = isShowing = false;
            shown = null;
        }
    }
}
