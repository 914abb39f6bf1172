/*
 * Receives a comma-separated payment result string. When its first field is "1", it passes the
 * second field, a pay id, to a one-shot callback that SetCallback must arm beforehand. The armed
 * handler credits funds according to the pay id and shows a toast.
 */
using UnityEngine;
using System;
public class AdPayCallback : MonoBehaviour
{
    private Action<String> callback;
    private static AdPayCallback mInstance = null;
    public static AdPayCallback Instance
    {
        get
        {
            return mInstance;
        }

    }

    private void Awake()
    {
        Debug.Log("+++AdPayCallback Awake: ");
        // The last instance to wake becomes the static Instance, and it survives scene loads.
        mInstance = this;
        DontDestroyOnLoad(gameObject);
    }

    /**
     * 支付回调结果
     */
    public void handleResult(String result)
    {
        Debug.Log("+++AdPayCallback handleResult: " + result);
        if(!string.IsNullOrEmpty(result)){
            String[] parts = result.Split(',');
            if(parts[0].Equals("1")){
                Debug.Log("+++AdPayCallback payid : " + parts[1]);
                Debug.Log("+++AdPayCallback payStr : " + parts[2]);
                if(callback!=null){
                    callback(parts[1]);
                    // The callback is cleared after one call, so each credit needs a fresh
                    // SetCallback.
                    callback=null;
                }
            }
        }
    }

    public void SetCallback()
    {
        callback = payCallBack;
    }

    public void payCallBack(String payID)
    {
        // Example: payID "2" adds 500000. An unlisted id adds nothing, but the toast still shows.
        switch (payID) {
		case "0":
			Adunion4Unity.Instance.AddFunds (50000);
			break;
		case "1":
			Adunion4Unity.Instance.AddFunds (100000);
			break;
		case "2":
			Adunion4Unity.Instance.AddFunds (500000);
			break;
		case "3":
			Adunion4Unity.Instance.AddFunds (1000000);
			break;
		}
		Adunion4Unity.Instance.ShowToast("PurchasedFunds Successfully!");
    }

}
