// The host: Android runs the activity; Unity hands each click, a line of input, to the script.
using System;
using UnityEngine;

AndroidJavaClass.Statics["com.obraria.halloween.wxapi.WXEntryActivity.currentActivity"] = new AndroidJavaObject();
FMSDKImpl sdk = new FMSDKImpl();
string line;
while ((line = Console.ReadLine()) != null) {
    string[] words = line.Split(' ');
    object result = typeof(FMSDKImpl).GetMethod(words[0]).Invoke(sdk, words[1..]);
    if (result != null) {
        Console.WriteLine(result);
    }
}
