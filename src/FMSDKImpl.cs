/*
 * Passes UI actions to the currentActivity object of a Java class over JNI, and saves and reads
 * string values in PlayerPrefs.
 */
using UnityEngine;
using System;

public class FMSDKImpl : MonoBehaviour
{
    private AndroidJavaObject javaObj;
    private const string JAVA_CLASS_Name = "com.obraria.halloween.wxapi.WXEntryActivity";

    /// <summary>
    /// Fetches currentActivity again on each call and invokes the named method with args, then
    /// disposes both handles; exceptions are only logged, so callers get no failure signal.
    /// </summary>
    private void CallJavaFunc(string javaFuncName, params object[] args) {
        try {
            using (AndroidJavaClass jc = new AndroidJavaClass(JAVA_CLASS_Name)) {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
                    jo.Call(javaFuncName, args);
                }
            }
        } catch (Exception e) {
            Debug.Log ("callSdk error:" + e.Message);                                  
        }
    }
    
    public void WechatLoginClick() {
        this.CallJavaFunc ("WechatLogin");
    }

    /// <summary>
    /// Asks the activity for the user's UUID; the answer goes back to the game from the Java side.
    /// </summary>
    public void GetUserUUIDClick() {
        this.CallJavaFunc("GetUserUUID");
	}

    /// <summary>
    /// The Java method receives these in order: title, text, url, image.
    /// </summary>
    public void WeChatShareClick(string title, string text, string url, string image) {
        this.CallJavaFunc("WechatShare", title, text, url, image);
    }

    public void u3d_setStringClick(string _input, string _value) {
        PlayerPrefs.SetString(_input, _value);
    }
    public string u3d_getStringClick(string _input) {
        // A key never stored returns PlayerPrefs' default instead of failing.
        return PlayerPrefs.GetString(_input);
    }
}
