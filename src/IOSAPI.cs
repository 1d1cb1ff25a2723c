/*
 * Lets Unity scripts call native functions that are linked into the iOS player binary, covering
 * local pushes, feedback email, network and notification checks, store rating and analytics start.
 * Each public method forwards its arguments unchanged to a private extern function, but only when
 * running as the iPhone player. On every other platform, including the editor, each call does
 * nothing. None of the calls return a value, the class holds no state, and the code needs no calls
 * to come first.
 */
using UnityEngine;
using System.Runtime.InteropServices;//载入命名空间System.Runtime.InteropServices
/// <summary>
/// Every import uses "__Internal", so the symbol is found in the app's own statically linked code
/// and not in a separate library.
/// </summary>
public class IOSAPI
{
    //本地推送
    [DllImport("__Internal", EntryPoint = "LocalPush")]
    private static extern void LocalPush(string unique, string context, int sec);

    /// <summary>
    /// Neither string is checked for null, and sec is not checked for zero or negative values here.
    /// </summary>
    public static void Local_Push(string unique, string context, int sec)
    {
        // Outside an iOS build the "__Internal" symbol cannot be resolved, so calling the import
        // without this guard would throw at run time.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            LocalPush(unique,context,sec);
        }
        
    }
    //取消推送
    [DllImport("__Internal", EntryPoint = "CancelPush")]
    private static extern void CancelPush(string unique);

    /// <summary>
    /// Takes one string of the same kind as the first argument to Local_Push.
    /// </summary>
    public static void Cancel_Push(string unique)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            CancelPush(unique);
        }
       
    }
    [DllImport("__Internal", EntryPoint = "CancelAllPush")]
    private static extern void CancelAllPush();

    public static void Cancel_All_Push()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            CancelAllPush();
        }
       
    }
    [DllImport("__Internal", EntryPoint = "feedBackEmail")]
    private static extern void feedBackEmail(string address);

    public static void FeedbackEmail(string address)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            feedBackEmail(address); 
        }
    }

    [DllImport("__Internal", EntryPoint = "checkNotification")]
    private static extern void checkNotification();

    public static void CheckNotification()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            checkNotification();
        }
    }

    [DllImport("__Internal", EntryPoint = "versionUpdate")]
    private static extern void versionUpdate(string path);

    public static void VersionUpdate(string path)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            versionUpdate(path);
        }
    }

    [DllImport("__Internal", EntryPoint = "checkNetwork")]
    private static extern void checkNetwork();

    public static void CheckNetwork()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            checkNetwork();
        }
    }

    /// <summary>
    /// Both strings go to the native side unchanged.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "scoreAtAPPStore")]
    private static extern void scoreAtAPPStore(string path,string context);

    public static void ScoreAtAPPStore(string path,string context)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            scoreAtAPPStore(path,context);
        }
    }

    [DllImport("__Internal", EntryPoint = "nobodyHere")]
    private static extern void nobodyHere(string context);

    public static void NobodyHere(string context)//挽留
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            nobodyHere(context);
        }
    }

    [DllImport("__Internal", EntryPoint = "flurryStart")]
    private static extern void flurryStart(string appid);

    public static void FlurryStart(string appid)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            flurryStart(appid);
        }
    }

}
