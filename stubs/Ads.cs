// Stand-in for the APPTUTTi interstitial-ad SDK. It shows no ad and contacts no network:
// each call is recorded in APPTUTTiAds.calls ("load" or "show") and logged on stderr.
using System;
using System.Collections.Generic;

namespace com.apptutti.ad
{
    public class APPTUTTiAds
    {
        private static APPTUTTiAds instance;

        public static readonly List<string> calls = new List<string>();

        public static APPTUTTiAds getInstance()
        {
            if (instance == null)
                instance = new APPTUTTiAds();
            return instance;
        }

        public void loadInterstitialAds()
        {
            calls.Add("load");
            Console.Error.WriteLine("[ads] interstitial loaded (stand-in: no ad)");
        }

        public void interstitialAds()
        {
            calls.Add("show");
            Console.Error.WriteLine("[ads] interstitial shown (stand-in: no ad)");
        }
    }
}
