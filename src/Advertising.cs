/*
 * Shows a rewarded video ad when the player presses a button for a pack, and passes that pack to
 * the inherited Buy only after the ad is watched to the end. UpButton stores the pack, checks
 * connectivity, then picks a ready placement and shows it. Award reads the stored pack, so
 * UpButton must run first. Any failure opens the noAds panel with a message in textEror.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;
using System.Security;

public class Advertising : AnimationManager
{
    public GameObject noAds;
    public GameObject textEror;
    static GameObject pack;
    private string rewardedVideoZone;
    void Start()
    {
        if (UnityEngine.Advertisements.Advertisement.isSupported)
        {
            // The second argument turns Unity Ads test mode off.
            UnityEngine.Advertisements.Advertisement.Initialize("YOUR_GAME_ID", false);
        }
    }

    /// <summary>
    /// Tries "rewardedVideo" first, then "rewardedVideoZone", and returns false only if neither is
    /// ready. rewardedVideoZone keeps the last name tried, which UpButton passes to Show.
    /// </summary>
    public bool GetRewardedAdsReady()
    {
        rewardedVideoZone = "rewardedVideo";
        if (UnityEngine.Advertisements.Advertisement.IsReady(rewardedVideoZone))
        {
            return true;
        }
        rewardedVideoZone = "rewardedVideoZone";
        if (UnityEngine.Advertisements.Advertisement.IsReady(rewardedVideoZone))
            {
                return true;
            }
        return false;

    }
    public void UpButton(GameObject p)
    {
        // Stored before the checks so the ad callback's Award can find it later. The field is
        // static, so all instances share the last pack.
        pack = p;
        if (!InternetConect())
        {
            DefoldTextEror();
            noAds.SetActive(true);
            Debug.LogError("Connect eror!");        
        }
        else
        if (InternetConect())
        {
            if (GetRewardedAdsReady())
            {
                var options = new UnityEngine.Advertisements.ShowOptions
                {
                    resultCallback = result =>
                    {
                        // Skipped or failed views give no reward.
                        if (result == UnityEngine.Advertisements.ShowResult.Finished)
                        {
                            Award();
                        }
                    }
                };
                UnityEngine.Advertisements.Advertisement.Show(rewardedVideoZone, options);
            }
            else
            {
                noAds.SetActive(true);
                textEror.GetComponent<Text>().text = "Реклама не готова к показу!" + '\n' + "Попробуйте повторить позже!";
            }
        }

    }
    public void DefoldTextEror()
    {
       
        textEror.GetComponent<Text>().text = "Нет интернет соединения!" + '\n' + "Попробуйте повторить позже!";
  }
    public void Award()
    {
        Buy(pack);

    }
    /// <summary>
    /// Only an Error status counts as offline. Every other status returns true.
    /// </summary>
    public bool InternetConect()
    {
        ConnectionTesterStatus _internetAccess = Network.TestConnection();
        switch (_internetAccess)
        {
            case ConnectionTesterStatus.Error:
                {
                    return false;
                }
            // An undetermined result (the test still runs) counts as online; the ad's readiness decides.
            case ConnectionTesterStatus.Undetermined:
                {
                    return true;
                }
        }
        return true;
    }

}
