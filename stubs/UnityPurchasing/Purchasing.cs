// Stand-in for Unity IAP (UnityEngine.Purchasing): a store that initialises with the given products, answers every purchase unpaid unless StandInStore.SetPaid marks the product paid, and restores nothing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }
    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }
    public enum PurchaseProcessingResult { Complete, Pending }

    public class ProductDefinition
    {
        public string id { get; }
        public ProductType type { get; }
        public ProductDefinition(string id, ProductType type) { this.id = id; this.type = type; }
    }

    public class ProductMetadata
    {
        public string localizedPriceString { get; internal set; }
        public string localizedTitle { get; internal set; }
        public string localizedDescription { get; internal set; }
        public string isoCurrencyCode { get; internal set; }
        public decimal localizedPrice { get; internal set; }
    }

    public class Product
    {
        public ProductDefinition definition { get; }
        public ProductMetadata metadata { get; }
        public bool availableToPurchase => true;
        public bool hasReceipt => receipt != null;
        public string receipt { get; internal set; }
        public string transactionID { get; internal set; }
        internal Product(ProductDefinition d)
        {
            definition = d;
            metadata = new ProductMetadata { localizedPriceString = "$0.99", localizedPrice = 0.99m, isoCurrencyCode = "USD", localizedTitle = d.id, localizedDescription = d.id };
        }
    }

    public class ProductCollection
    {
        readonly List<Product> list;
        internal ProductCollection(IEnumerable<Product> p) { list = p.ToList(); }
        public Product[] all => list.ToArray();
        public Product WithID(string id) => list.Find(p => p.definition.id == id);
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; }
        internal PurchaseEventArgs(Product p) { purchasedProduct = p; }
    }

    public interface IStoreListener
    {
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
        void InitiatePurchase(string productId);
        void ConfirmPendingPurchase(Product product);
    }

    public interface IStoreExtension { }
    public interface IAppleExtensions : IStoreExtension { void RestoreTransactions(Action<bool> callback); }
    public interface IGooglePlayStoreExtensions : IStoreExtension { void RestoreTransactions(Action<bool> callback); }
    public interface IExtensionProvider { T GetExtension<T>() where T : IStoreExtension; }

    public interface IPurchasingModule { }
    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }

    public class ConfigurationBuilder
    {
        public HashSet<ProductDefinition> products { get; } = new();
        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest) => new ConfigurationBuilder();
        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            if (!products.Any(p => p.id == id)) products.Add(new ProductDefinition(id, type));
            return this;
        }
    }

    public static class StandInStore
    {
        static readonly HashSet<string> paid = new();
        public static void SetPaid(string productId, bool paid_) { if (paid_) paid.Add(productId); else paid.Remove(productId); }
        internal static bool IsPaid(string productId) => paid.Contains(productId);
    }

    public static class UnityPurchasing
    {
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var c = new Controller(listener, builder.products.Select(d => new Product(d)));
            NextFrame.Run(() => listener.OnInitialized(c, c));
        }

        sealed class Controller : IStoreController, IExtensionProvider, IAppleExtensions, IGooglePlayStoreExtensions
        {
            readonly IStoreListener listener;
            public ProductCollection products { get; }
            public Controller(IStoreListener l, IEnumerable<Product> p) { listener = l; products = new ProductCollection(p); }

            public void InitiatePurchase(string productId) => InitiatePurchase(products.WithID(productId));
            public void InitiatePurchase(Product product) => NextFrame.Run(() =>
            {
                if (product == null) return;
                if (!StandInStore.IsPaid(product.definition.id)) { listener.OnPurchaseFailed(product, PurchaseFailureReason.UserCancelled); return; }
                product.transactionID = Guid.NewGuid().ToString("N");
                product.receipt = "{\"Store\":\"StandInStore\",\"TransactionID\":\"" + product.transactionID + "\"}";
                listener.ProcessPurchase(new PurchaseEventArgs(product));
            });
            public void ConfirmPendingPurchase(Product product) { }
            public T GetExtension<T>() where T : IStoreExtension => (T)(object)this;
            public void RestoreTransactions(Action<bool> callback) => NextFrame.Run(() => callback?.Invoke(true));
        }
    }

    sealed class NextFrame : MonoBehaviour
    {
        static NextFrame runner;
        static readonly List<(int frame, Action act)> queue = new();

        internal static void Run(Action a)
        {
            if (runner == null)
            {
                queue.Clear();
                var go = new GameObject("StandInStore");
                DontDestroyOnLoad(go);
                runner = go.AddComponent<NextFrame>();
            }
            queue.Add((Time.frameCount, a));
        }

        void Update()
        {
            var due = queue.Where(q => q.frame < Time.frameCount).ToList();
            queue.RemoveAll(q => q.frame < Time.frameCount);
            foreach (var q in due) q.act();
        }
    }
}
