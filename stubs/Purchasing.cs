// Stand-in for Unity IAP, not a store: it initialises at once with the products it is given and
// answers every purchase unpaid (OnPurchaseFailed). Only ApprovePurchase, which no game code
// calls, pays for a product and hands it to the listener's ProcessPurchase.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum PurchaseFailureReason { PurchasingUnavailable, PaymentDeclined, ProductUnavailable, Unknown }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

    public interface IExtensionProvider { }

    public interface IStoreController
    {
        void InitiatePurchase(string productId);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }

    public class ProductDefinition
    {
        public ProductDefinition(string id, ProductType type) { this.id = id; this.type = type; }
        public string id { get; }
        public ProductType type { get; }
    }

    public class Product
    {
        internal Product(ProductDefinition definition) { this.definition = definition; }
        public ProductDefinition definition { get; }
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product purchasedProduct) { this.purchasedProduct = purchasedProduct; }
        public Product purchasedProduct { get; }
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();

        public static ConfigurationBuilder Instance(StandardPurchasingModule module) => new ConfigurationBuilder();

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition(id, type));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        static IStoreListener listener;
        static List<Product> products = new List<Product>();

        public static void Initialize(IStoreListener storeListener, ConfigurationBuilder builder)
        {
            listener = storeListener;
            products = builder.products.Select(d => new Product(d)).ToList();
            // Unlike Unity IAP, which answers later once the store replies, OnInitialized runs at
            // once inside Initialize.
            listener.OnInitialized(new Store(), new Store());
        }

        /// <summary>Stand-in only, for a test's own call: the store approves the paid product.</summary>
        public static void ApprovePurchase(string productId)
        {
            var product = Find(productId);
            // The result ProcessPurchase returns is ignored, so a Pending purchase is never
            // delivered again, unlike in Unity IAP.
            if (product != null) listener.ProcessPurchase(new PurchaseEventArgs(product));
        }

        static Product Find(string productId) => products.FirstOrDefault(p => p.definition.id == productId);

        class Store : IStoreController, IExtensionProvider
        {
            public void InitiatePurchase(string productId)
            {
                var product = Find(productId);
                // An id not given to Initialize fails with ProductUnavailable and a known one is
                // declined, where Unity IAP would open the store's purchase flow.
                listener.OnPurchaseFailed(product, product == null ? PurchaseFailureReason.ProductUnavailable : PurchaseFailureReason.PaymentDeclined);
            }
        }
    }
}
