using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RendaVel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DRAVEVIOLibraryWebServicesSoap", Namespace="http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RendaVel.SearchResultOfDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RendaVel.DocumentBase))]
    public class DRAVEVIOLibraryWebServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetDocumentsFromDRAVEVIOLibraryByCategoryIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentsFromDRAVEVIOLibraryByIdentitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchOperationCompleted;
        
        public event GetDocumentsFromDRAVEVIOLibraryByCategoryIdsCompletedEventHandler GetDocumentsFromDRAVEVIOLibraryByCategoryIdsCompleted;
        
        public event GetDocumentsFromDRAVEVIOLibraryByIdentitiesCompletedEventHandler GetDocumentsFromDRAVEVIOLibraryByIdentitiesCompleted;
        
        public event GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesCompletedEventHandler GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesCompleted;
        
        public event GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchCompletedEventHandler GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchCompleted;
        
        public DRAVEVIOLibraryWebServices() {
            this.Url = "http://www140.dravevio.com/DravevioLibraryWebServices_v1_2/DRAVEVIOLibraryWebServices.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/GetDocumentsFromDRAVEVIOLibra" +
            "ryByCategoryIds", RequestNamespace="http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/", ResponseNamespace="http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchResult GetDocumentsFromDRAVEVIOLibraryByCategoryIds(string key, string[] categoryId, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, bool returnExtendedMetadataSet) {
            object[] results = this.Invoke("GetDocumentsFromDRAVEVIOLibraryByCategoryIds", new object[] {
                        key,
                        categoryId,
                        documentKind,
                        documentLanguage,
                        latestRevisionOnly,
                        targetCountry,
                        freeTextSearch,
                        includeNonPublicDocuments,
                        accessGroup,
                        fromDistributionTime,
                        toDistributionTime,
                        sortBy,
                        sortOrder,
                        returnExtendedMetadataSet});
            return ((SearchResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocumentsFromDRAVEVIOLibraryByCategoryIds(string key, string[] categoryId, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, bool returnExtendedMetadataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentsFromDRAVEVIOLibraryByCategoryIds", new object[] {
                        key,
                        categoryId,
                        documentKind,
                        documentLanguage,
                        latestRevisionOnly,
                        targetCountry,
                        freeTextSearch,
                        includeNonPublicDocuments,
                        accessGroup,
                        fromDistributionTime,
                        toDistributionTime,
                        sortBy,
                        sortOrder,
                        returnExtendedMetadataSet}, callback, asyncState);
        }
        
        public SearchResult EndGetDocumentsFromDRAVEVIOLibraryByCategoryIds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SearchResult)(results[0]));
        }
        
        public void GetDocumentsFromDRAVEVIOLibraryByCategoryIdsAsync(string key, string[] categoryId, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, bool returnExtendedMetadataSet, object userState) {
            if ((this.GetDocumentsFromDRAVEVIOLibraryByCategoryIdsOperationCompleted == null)) {
                this.GetDocumentsFromDRAVEVIOLibraryByCategoryIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentsFromDRAVEVIOLibraryByCategoryIdsOperationCompleted);
            }
            this.InvokeAsync("GetDocumentsFromDRAVEVIOLibraryByCategoryIds", new object[] {
                        key,
                        categoryId,
                        documentKind,
                        documentLanguage,
                        latestRevisionOnly,
                        targetCountry,
                        freeTextSearch,
                        includeNonPublicDocuments,
                        accessGroup,
                        fromDistributionTime,
                        toDistributionTime,
                        sortBy,
                        sortOrder,
                        returnExtendedMetadataSet}, this.GetDocumentsFromDRAVEVIOLibraryByCategoryIdsOperationCompleted, userState);
        }
        
        public void GetDocumentsFromDRAVEVIOLibraryByCategoryIdsAsync(string key, string[] categoryId, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, bool returnExtendedMetadataSet) {
            this.GetDocumentsFromDRAVEVIOLibraryByCategoryIdsAsync(key, categoryId, documentKind, documentLanguage, latestRevisionOnly, targetCountry, freeTextSearch, includeNonPublicDocuments, accessGroup, fromDistributionTime, toDistributionTime, sortBy, sortOrder, returnExtendedMetadataSet, null);
        }
        
        private void OnGetDocumentsFromDRAVEVIOLibraryByCategoryIdsOperationCompleted(object arg) {
            if ((this.GetDocumentsFromDRAVEVIOLibraryByCategoryIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentsFromDRAVEVIOLibraryByCategoryIdsCompleted(this, new GetDocumentsFromDRAVEVIOLibraryByCategoryIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/GetDocumentsFromDRAVEVIOLibra" +
            "ryByIdentities", RequestNamespace="http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/", ResponseNamespace="http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchResult GetDocumentsFromDRAVEVIOLibraryByIdentities(string key, string[] documentId, string[] documentPart, string[] documentRevision, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, bool returnExtendedMetadataSet) {
            object[] results = this.Invoke("GetDocumentsFromDRAVEVIOLibraryByIdentities", new object[] {
                        key,
                        documentId,
                        documentPart,
                        documentRevision,
                        documentKind,
                        documentLanguage,
                        latestRevisionOnly,
                        targetCountry,
                        freeTextSearch,
                        includeNonPublicDocuments,
                        accessGroup,
                        fromDistributionTime,
                        toDistributionTime,
                        sortBy,
                        sortOrder,
                        returnExtendedMetadataSet});
            return ((SearchResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocumentsFromDRAVEVIOLibraryByIdentities(string key, string[] documentId, string[] documentPart, string[] documentRevision, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, bool returnExtendedMetadataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentsFromDRAVEVIOLibraryByIdentities", new object[] {
                        key,
                        documentId,
                        documentPart,
                        documentRevision,
                        documentKind,
                        documentLanguage,
                        latestRevisionOnly,
                        targetCountry,
                        freeTextSearch,
                        includeNonPublicDocuments,
                        accessGroup,
                        fromDistributionTime,
                        toDistributionTime,
                        sortBy,
                        sortOrder,
                        returnExtendedMetadataSet}, callback, asyncState);
        }
        
        public SearchResult EndGetDocumentsFromDRAVEVIOLibraryByIdentities(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SearchResult)(results[0]));
        }
        
        public void GetDocumentsFromDRAVEVIOLibraryByIdentitiesAsync(string key, string[] documentId, string[] documentPart, string[] documentRevision, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, bool returnExtendedMetadataSet, object userState) {
            if ((this.GetDocumentsFromDRAVEVIOLibraryByIdentitiesOperationCompleted == null)) {
                this.GetDocumentsFromDRAVEVIOLibraryByIdentitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentsFromDRAVEVIOLibraryByIdentitiesOperationCompleted);
            }
            this.InvokeAsync("GetDocumentsFromDRAVEVIOLibraryByIdentities", new object[] {
                        key,
                        documentId,
                        documentPart,
                        documentRevision,
                        documentKind,
                        documentLanguage,
                        latestRevisionOnly,
                        targetCountry,
                        freeTextSearch,
                        includeNonPublicDocuments,
                        accessGroup,
                        fromDistributionTime,
                        toDistributionTime,
                        sortBy,
                        sortOrder,
                        returnExtendedMetadataSet}, this.GetDocumentsFromDRAVEVIOLibraryByIdentitiesOperationCompleted, userState);
        }
        
        public void GetDocumentsFromDRAVEVIOLibraryByIdentitiesAsync(string key, string[] documentId, string[] documentPart, string[] documentRevision, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, bool returnExtendedMetadataSet) {
            this.GetDocumentsFromDRAVEVIOLibraryByIdentitiesAsync(key, documentId, documentPart, documentRevision, documentKind, documentLanguage, latestRevisionOnly, targetCountry, freeTextSearch, includeNonPublicDocuments, accessGroup, fromDistributionTime, toDistributionTime, sortBy, sortOrder, returnExtendedMetadataSet, null);
        }
        
        private void OnGetDocumentsFromDRAVEVIOLibraryByIdentitiesOperationCompleted(object arg) {
            if ((this.GetDocumentsFromDRAVEVIOLibraryByIdentitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentsFromDRAVEVIOLibraryByIdentitiesCompleted(this, new GetDocumentsFromDRAVEVIOLibraryByIdentitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/GetDocumentsFromDRAVEVIOLibra" +
            "ryByProductIdentities", RequestNamespace="http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/", ResponseNamespace="http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchResult GetDocumentsFromDRAVEVIOLibraryByProductIdentities(string key, string[] productId, string[] productIdDomain, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, bool returnExtendedMetadataSet) {
            object[] results = this.Invoke("GetDocumentsFromDRAVEVIOLibraryByProductIdentities", new object[] {
                        key,
                        productId,
                        productIdDomain,
                        documentKind,
                        documentLanguage,
                        latestRevisionOnly,
                        targetCountry,
                        freeTextSearch,
                        includeNonPublicDocuments,
                        accessGroup,
                        fromDistributionTime,
                        toDistributionTime,
                        sortBy,
                        sortOrder,
                        returnExtendedMetadataSet});
            return ((SearchResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocumentsFromDRAVEVIOLibraryByProductIdentities(string key, string[] productId, string[] productIdDomain, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, bool returnExtendedMetadataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentsFromDRAVEVIOLibraryByProductIdentities", new object[] {
                        key,
                        productId,
                        productIdDomain,
                        documentKind,
                        documentLanguage,
                        latestRevisionOnly,
                        targetCountry,
                        freeTextSearch,
                        includeNonPublicDocuments,
                        accessGroup,
                        fromDistributionTime,
                        toDistributionTime,
                        sortBy,
                        sortOrder,
                        returnExtendedMetadataSet}, callback, asyncState);
        }
        
        public SearchResult EndGetDocumentsFromDRAVEVIOLibraryByProductIdentities(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SearchResult)(results[0]));
        }
        
        public void GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesAsync(string key, string[] productId, string[] productIdDomain, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, bool returnExtendedMetadataSet, object userState) {
            if ((this.GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesOperationCompleted == null)) {
                this.GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentsFromDRAVEVIOLibraryByProductIdentitiesOperationCompleted);
            }
            this.InvokeAsync("GetDocumentsFromDRAVEVIOLibraryByProductIdentities", new object[] {
                        key,
                        productId,
                        productIdDomain,
                        documentKind,
                        documentLanguage,
                        latestRevisionOnly,
                        targetCountry,
                        freeTextSearch,
                        includeNonPublicDocuments,
                        accessGroup,
                        fromDistributionTime,
                        toDistributionTime,
                        sortBy,
                        sortOrder,
                        returnExtendedMetadataSet}, this.GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesOperationCompleted, userState);
        }
        
        public void GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesAsync(string key, string[] productId, string[] productIdDomain, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, bool returnExtendedMetadataSet) {
            this.GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesAsync(key, productId, productIdDomain, documentKind, documentLanguage, latestRevisionOnly, targetCountry, freeTextSearch, includeNonPublicDocuments, accessGroup, fromDistributionTime, toDistributionTime, sortBy, sortOrder, returnExtendedMetadataSet, null);
        }
        
        private void OnGetDocumentsFromDRAVEVIOLibraryByProductIdentitiesOperationCompleted(object arg) {
            if ((this.GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesCompleted(this, new GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/GetDocumentsFromDRAVEVIOLibra" +
            "ryByFreeTextSearch", RequestNamespace="http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/", ResponseNamespace="http://www.dravevio.com/abblibrary/DRAVEVIOLibraryWebServices/v1-2/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchResult GetDocumentsFromDRAVEVIOLibraryByFreeTextSearch(string key, string titleSearch, string summarySearch, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder) {
            object[] results = this.Invoke("GetDocumentsFromDRAVEVIOLibraryByFreeTextSearch", new object[] {
                        key,
                        titleSearch,
                        summarySearch,
                        documentKind,
                        documentLanguage,
                        latestRevisionOnly,
                        targetCountry,
                        freeTextSearch,
                        includeNonPublicDocuments,
                        accessGroup,
                        fromDistributionTime,
                        toDistributionTime,
                        sortBy,
                        sortOrder});
            return ((SearchResult)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocumentsFromDRAVEVIOLibraryByFreeTextSearch(string key, string titleSearch, string summarySearch, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentsFromDRAVEVIOLibraryByFreeTextSearch", new object[] {
                        key,
                        titleSearch,
                        summarySearch,
                        documentKind,
                        documentLanguage,
                        latestRevisionOnly,
                        targetCountry,
                        freeTextSearch,
                        includeNonPublicDocuments,
                        accessGroup,
                        fromDistributionTime,
                        toDistributionTime,
                        sortBy,
                        sortOrder}, callback, asyncState);
        }
        
        public SearchResult EndGetDocumentsFromDRAVEVIOLibraryByFreeTextSearch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SearchResult)(results[0]));
        }
        
        public void GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchAsync(string key, string titleSearch, string summarySearch, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder, object userState) {
            if ((this.GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchOperationCompleted == null)) {
                this.GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentsFromDRAVEVIOLibraryByFreeTextSearchOperationCompleted);
            }
            this.InvokeAsync("GetDocumentsFromDRAVEVIOLibraryByFreeTextSearch", new object[] {
                        key,
                        titleSearch,
                        summarySearch,
                        documentKind,
                        documentLanguage,
                        latestRevisionOnly,
                        targetCountry,
                        freeTextSearch,
                        includeNonPublicDocuments,
                        accessGroup,
                        fromDistributionTime,
                        toDistributionTime,
                        sortBy,
                        sortOrder}, this.GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchOperationCompleted, userState);
        }
        
        public void GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchAsync(string key, string titleSearch, string summarySearch, string[] documentKind, string[] documentLanguage, bool latestRevisionOnly, string[] targetCountry, string freeTextSearch, DOCUMENT_SECURITY_LEVEL[] includeNonPublicDocuments, string[] accessGroup, string fromDistributionTime, string toDistributionTime, SortResultBy[] sortBy, SortDirections[] sortOrder) {
            this.GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchAsync(key, titleSearch, summarySearch, documentKind, documentLanguage, latestRevisionOnly, targetCountry, freeTextSearch, includeNonPublicDocuments, accessGroup, fromDistributionTime, toDistributionTime, sortBy, sortOrder, null);
        }
        
        private void OnGetDocumentsFromDRAVEVIOLibraryByFreeTextSearchOperationCompleted(object arg) {
            if ((this.GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchCompleted(this, new GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
