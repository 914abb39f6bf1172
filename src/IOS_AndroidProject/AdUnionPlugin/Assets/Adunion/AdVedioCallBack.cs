/*
 * Receives a result string and, when it parses to 1, runs a one-shot callback armed beforehand by
 * SetCallback. The armed handler grants 5000 funds and shows a toast.
 */
using UnityEngine;
using System;
public class AdVedioCallBack : MonoBehaviour
{
    private Action callback;
    private static AdVedioCallBack mInstance = null;
    public static AdVedioCallBack Instance
    {
        get
        {
            return mInstance;
        }

    }

    private void Awake()
    {
        Debug.Log("+++AdVedioCallBack Awake: ");
        // The latest awakened instance becomes the static Instance and persists across scene
        // loads.
        mInstance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void handleResult(String result)
    {
        Debug.Log("+++AdVedioCallBack handleResult: " + result);
        if (!string.IsNullOrEmpty(result))
        {
            if (int.Parse(result) == 1)
            {
                Debug.Log("+++AdVedioCallBack");
                if (callback != null)
                {
                    callback();
                    // The callback is cleared after firing, so a repeated result of 1 grants
                    // nothing until SetCallback runs again.
                    callback = null;
                }
            }
        }
    }

    public void SetCallback()
    {
        callback = videoCallback;
    }

    public void videoCallback()
    {
		Adunion4Unity.Instance.AddFunds(5000);
		Adunion4Unity.Instance.ShowToast("Get Free 5000 Funds!");
    }

}
