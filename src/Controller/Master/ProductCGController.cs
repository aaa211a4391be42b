using System.Collections.Generic;
using System.Linq;
using BrareVia.UI.DesktopX.View.WebService;
using BrareVia.UI.DesktopX.Model.Security;
using BrareVia.UI.DesktopX.Tools;
using BrareVia.UI.DesktopX.Framework.Security;
using BrareVia.UI.DesktopX.EasyLinkService;

namespace BrareVia.UI.DesktopX.Controller.Master
{
    /// <summary>
    /// Holds the products the logged-in user may order, in one static list shared by the whole
    /// process.
    /// </summary>
    public class ProductCGController
    {
        /// <summary>
        /// Restituisce la lista dei tipi di prodotto per la Request CG
        /// </summary>
        private static List<ProductCGView> _productCGCollection;
        public static List<ProductCGView> ProductCGCollection
        {
            get { return _productCGCollection; }
            set { _productCGCollection = value; }
        }
        /// <summary>
        /// Restituisce la descrizione del tipo di prodotto identificato da productCGId
        /// </summary>
        /// <param name="productCGId"></param>
        /// <returns></returns>
        public static ProductCGView GetProductCG(int productCGId)
        {
            // Returns null when no product has that id. Throws if the list was never loaded,
            // because the collection is still null.
            return ProductCGCollection.Where(x => x.ProductCGId == productCGId).FirstOrDefault();
        }
        /// <summary>
        /// Seleziona l'elenco dei prodotti abilitati all'utente
        /// </summary>
        public static void SelectProductCGUserEnabled(int userId, User user)
        {
            // The client is created per call and disposed when done. Disposing a faulted WCF
            // channel can itself throw.
            using (EasyLinkServiceClient webService = Utility.GetWebService())
            {
                // User name and password are encrypted before sending. The service replies with a
                // JSON array of products.
                string resCGPrd = webService.SelectCervedProductUserEnabled(userId, Cryptography.Encrypt(user.UserName), Cryptography.Encrypt(user.Password));
                // Replaces the shared list only after deserialization succeeds; if the call or
                // parse throws, the old list stays.
                ProductCGCollection = Utility.JsonDeserialize<List<ProductCGView>>(resCGPrd);
            }
        }
    }
}
