// Stand-in for the Unity Ads service, which serves no ads here: a placement is ready only once loaded.
using System;
using System.Collections.Generic;
namespace UnityEngine.Advertisements;

public enum ShowResult { Failed, Skipped, Finished }

public class ShowOptions
{
    public Action<ShowResult> resultCallback;
}

public static class Advertisement
{
    public static HashSet<string> loaded = new();
    public static ShowResult viewerResult = ShowResult.Finished;
    static bool initialized;
    public static bool isSupported => true;
    public static void Initialize(string gameId, bool testMode) { initialized = true; }
    public static bool IsReady(string placementId) => initialized && loaded.Contains(placementId);
    public static void Show(string placementId, ShowOptions options) { options.resultCallback(IsReady(placementId) ? viewerResult : ShowResult.Failed); }
}
