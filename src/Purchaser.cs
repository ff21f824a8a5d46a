/*
 * Sets the Ads key to 1 when a non-consumable purchase event fires, which stops FallRestart2 from
 * counting toward ads.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class Purchaser : MonoBehaviour
{
    private void Start()
    {
        PurchaseManager.OnPurchaseNonConsumable += PurchaseManager_OnPurchaseNonConsumable;
    }

    private void PurchaseManager_OnPurchaseNonConsumable(PurchaseEventArgs args)
    {
        PlayerPrefs.SetInt("Ads", 1);
    }

}
