/*
 * Forwards payment, version-update, inventory and notification requests from Unity to methods on
 * the current Android activity, called by name. All of them share one activity handle that is
 * fetched once, when the class is first used.
 */
using UnityEngine;

public class AndroidAPI
{
    private static AndroidAPI sInstance;

    private AndroidAPI()
    {
    }

    #region 充值

    private static AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
    /// <summary>
    /// Static initializers run in textual order, so this line relies on unityPlayer above it
    /// already being set.
    /// </summary>
    private static AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
    public static AndroidAPI Instance
    {
        // Creates the instance on first access, without a lock.
        get { return sInstance ?? (sInstance = new AndroidAPI()); }
    }

    public static void PayForDiamondForAndroid(string productId, string playerName, string userId, string gameId, string zoneId, string diamondPrice, string AliPayUrl, string GooglePayUrl, string googlePayVerifyUrl, string languageType, string diamondCount)
    {
        currentActivity.Call("StartPayActivity", productId, playerName, userId, gameId, zoneId, diamondPrice, AliPayUrl, GooglePayUrl, googlePayVerifyUrl, languageType, diamondCount);
    }
    #endregion


    #region 版本更新

    public static void VersionUpdate()
    {
        currentActivity.Call("VersionUpdate");
    }

    #endregion

    public void ProcessInventory(string verifyURL)
    {
        currentActivity.Call("processInventory", verifyURL);
    }

    public void Notify(string message, int sec)
    {
        // Converts seconds to milliseconds before the Java call, so 5 becomes 5000.
        currentActivity.Call("makeNotification", message, sec * 1000);
    }
}
