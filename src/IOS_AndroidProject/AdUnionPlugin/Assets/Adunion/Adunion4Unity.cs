/*
 * Holds the game's funds on one component reachable through the static Instance, which Awake sets.
 * AddFunds adds to the total and ShowToast only logs.
 */
using UnityEngine;
using System;
public class Adunion4Unity : MonoBehaviour
{
    public int funds;
    private static Adunion4Unity mInstance = null;
    public static Adunion4Unity Instance
    {
        get
        {
            return mInstance;
        }

    }

    private void Awake()
    {
        Debug.Log("+++Adunion4Unity Awake: ");
        // Instance stays null until an Awake runs, and each later Awake replaces it.
        mInstance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void AddFunds(int amount)
    {
        funds += amount;
        Debug.Log("+++Adunion4Unity AddFunds: " + funds);
    }

    public void ShowToast(String message)
    {
        Debug.Log("+++Adunion4Unity ShowToast: " + message);
    }

}
