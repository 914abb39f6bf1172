// The host's part: creates the components as Unity's scene would, then plays the native SDK,
// whose billing always answers unpaid, for each argument (pay:<id> or video:<result>).
using UnityEngine;
using System;
// Each AddComponent runs Awake, which sets the Instance read below; until then Instance is null.
new GameObject().AddComponent<Adunion4Unity>();
new GameObject().AddComponent<AdPayCallback>();
new GameObject().AddComponent<AdVedioCallBack>();
foreach (String arg in args)
{
    // The limit of 2 keeps any further colons inside the id or result.
    String[] parts = arg.Split(':', 2);
    if (parts[0] == "pay")
    {
        AdPayCallback.Instance.SetCallback();
        // Builds "0,<id>,unpaid", the form the tests expect to credit nothing.
        AdPayCallback.Instance.handleResult("0," + parts[1] + ",unpaid");
    }
    else if (parts[0] == "video")
    {
        AdVedioCallBack.Instance.SetCallback();
        AdVedioCallBack.Instance.handleResult(parts[1]);
    }
}
Console.WriteLine("Funds: " + Adunion4Unity.Instance.funds);
