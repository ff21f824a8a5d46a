/*
 * Adds each id in NonConsumableProducts to the store configuration in Awake and keeps the
 * controller that OnInitialized hands back, which BuyNonConsumable needs before it can start
 * anything. Purchases the store reports reach OnPurchaseNonConsumable subscribers only for ids in
 * that list; failures of either step are just logged.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Initialises the store with the non-consumable products and raises OnPurchaseNonConsumable when
/// one of them is bought; the No-Ads button calls BuyNonConsumable.
/// </summary>
public class PurchaseManager : MonoBehaviour, IStoreListener
{
    public string[] NonConsumableProducts;
    private IStoreController m_StoreController;

    public static event Action<PurchaseEventArgs> OnPurchaseNonConsumable;

    private void Awake()
    {
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        foreach (string product in NonConsumableProducts)
        {
            builder.AddProduct(product, ProductType.NonConsumable);
        }
        UnityPurchasing.Initialize(this, builder);
    }

    public void BuyNonConsumable(int index)
    {
        // Before OnInitialized has run the controller is null, so a call then does nothing; an
        // index past the array throws.
        if (m_StoreController != null)
        {
            m_StoreController.InitiatePurchase(NonConsumableProducts[index]);
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        m_StoreController = controller;
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("Purchasing failed to initialize: " + error);
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        if (Array.IndexOf(NonConsumableProducts, args.purchasedProduct.definition.id) >= 0 && OnPurchaseNonConsumable != null)
        {
            OnPurchaseNonConsumable(args);
        }
        // Complete is returned even for ids outside the list, so the store counts every reported
        // purchase as finished.
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason reason)
    {
        Debug.Log("Purchase failed: " + reason);
    }
}
