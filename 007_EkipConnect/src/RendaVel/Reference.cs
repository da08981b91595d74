#pragma warning disable 1591

namespace RendaVel {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BasicDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Document))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.example/doclibrary/DocLibraryWebServices/v1-2/")]
    public abstract partial class DocumentBase {
        
        private string documentIDField;
        
        private string revisionIDField;
        
        private string documentPartIDField;
        
        private string[] languageCodeField;
        
        private string[] languageField;
        
        private string representationFileNameField;
        
        private string summaryField;
        
        private string titleField;
        
        private string documentLanguageTitleField;
        
        private string documentKindField;
        
        private string[] securityLevelField;
        
        private string thumbnailField;
        
        private string releaseDateField;
        
        private string[] targetCountryField;
        
        private string documentURLField;
        
        private string representationFileSizeField;
        
        private string[] categoryIDField;
        
        private string[] productIDField;
        
        private string[] productIDDomainField;
        
        /// <remarks/>
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }
        
        /// <remarks/>
        public string RevisionID {
            get {
                return this.revisionIDField;
            }
            set {
                this.revisionIDField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentPartID {
            get {
                return this.documentPartIDField;
            }
            set {
                this.documentPartIDField = value;
            }
        }
        
        /// <remarks/>
        public string[] LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }
        
        /// <remarks/>
        public string[] Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        /// <remarks/>
        public string RepresentationFileName {
            get {
                return this.representationFileNameField;
            }
            set {
                this.representationFileNameField = value;
            }
        }
        
        /// <remarks/>
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentLanguageTitle {
            get {
                return this.documentLanguageTitleField;
            }
            set {
                this.documentLanguageTitleField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentKind {
            get {
                return this.documentKindField;
            }
            set {
                this.documentKindField = value;
            }
        }
        
        /// <remarks/>
        public string[] SecurityLevel {
            get {
                return this.securityLevelField;
            }
            set {
                this.securityLevelField = value;
            }
        }
        
        /// <remarks/>
        public string Thumbnail {
            get {
                return this.thumbnailField;
            }
            set {
                this.thumbnailField = value;
            }
        }
        
        /// <remarks/>
        public string ReleaseDate {
            get {
                return this.releaseDateField;
            }
            set {
                this.releaseDateField = value;
            }
        }
        
        /// <remarks/>
        public string[] TargetCountry {
            get {
                return this.targetCountryField;
            }
            set {
                this.targetCountryField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentURL {
            get {
                return this.documentURLField;
            }
            set {
                this.documentURLField = value;
            }
        }
        
        /// <remarks/>
        public string RepresentationFileSize {
            get {
                return this.representationFileSizeField;
            }
            set {
                this.representationFileSizeField = value;
            }
        }
        
        /// <remarks/>
        public string[] CategoryID {
            get {
                return this.categoryIDField;
            }
            set {
                this.categoryIDField = value;
            }
        }
        
        /// <remarks/>
        public string[] ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        /// <remarks/>
        public string[] ProductIDDomain {
            get {
                return this.productIDDomainField;
            }
            set {
                this.productIDDomainField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.example/doclibrary/DocLibraryWebServices/v1-2/")]
    public partial class Category {
        
        private string titleField;
        
        private string idField;
        
        private long hitCountField;
        
        private int lifeCycleField;
        
        private Category[] subCategoriesField;
        
        private Category parentField;
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public long HitCount {
            get {
                return this.hitCountField;
            }
            set {
                this.hitCountField = value;
            }
        }
        
        /// <remarks/>
        public int lifeCycle {
            get {
                return this.lifeCycleField;
            }
            set {
                this.lifeCycleField = value;
            }
        }
        
        /// <remarks/>
        public Category[] SubCategories {
            get {
                return this.subCategoriesField;
            }
            set {
                this.subCategoriesField = value;
            }
        }
        
        /// <remarks/>
        public Category Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.example/doclibrary/DocLibraryWebServices/v1-2/")]
    public partial class ValueAndHitCount {
        
        private string nameField;
        
        private long hitCountField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public long HitCount {
            get {
                return this.hitCountField;
            }
            set {
                this.hitCountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchResult))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.example/doclibrary/DocLibraryWebServices/v1-2/")]
    public partial class SearchResultOfDocument {
        
        private ValueAndHitCount[] countriesField;
        
        private ValueAndHitCount[] languagesField;
        
        private ValueAndHitCount[] documentKindsField;
        
        private Category[] categoriesProductsAndIndustriesField;
        
        private Category[] categoriesBusinessAndStandardsField;
        
        private Document[] documentContainerField;
        
        private Category draveVioLibraryTreeRootCategoryField;
        
        private Category currentCategoryField;
        
        private long numberOfHitsInCurrentCategoryField;
        
        private long numberOfHitsInCurrentAllCategoriesField;
        
        private long numberOfProcessededField;
        
        private string versionField;
        
        private ValueAndHitCount[] accessGroupsField;
        
        private string stateTokenField;
        
        /// <remarks/>
        public ValueAndHitCount[] Countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
            }
        }
        
        /// <remarks/>
        public ValueAndHitCount[] Languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
            }
        }
        
        /// <remarks/>
        public ValueAndHitCount[] DocumentKinds {
            get {
                return this.documentKindsField;
            }
            set {
                this.documentKindsField = value;
            }
        }
        
        /// <remarks/>
        public Category[] CategoriesProductsAndIndustries {
            get {
                return this.categoriesProductsAndIndustriesField;
            }
            set {
                this.categoriesProductsAndIndustriesField = value;
            }
        }
        
        /// <remarks/>
        public Category[] CategoriesBusinessAndStandards {
            get {
                return this.categoriesBusinessAndStandardsField;
            }
            set {
                this.categoriesBusinessAndStandardsField = value;
            }
        }
        
        /// <remarks/>
        public Document[] DocumentContainer {
            get {
                return this.documentContainerField;
            }
            set {
                this.documentContainerField = value;
            }
        }
        
        /// <remarks/>
        public Category DRAVEVIOLibraryTreeRootCategory {
            get {
                return this.draveVioLibraryTreeRootCategoryField;
            }
            set {
                this.draveVioLibraryTreeRootCategoryField = value;
            }
        }
        
        /// <remarks/>
        public Category CurrentCategory {
            get {
                return this.currentCategoryField;
            }
            set {
                this.currentCategoryField = value;
            }
        }
        
        /// <remarks/>
        public long NumberOfHitsInCurrentCategory {
            get {
                return this.numberOfHitsInCurrentCategoryField;
            }
            set {
                this.numberOfHitsInCurrentCategoryField = value;
            }
        }
        
        /// <remarks/>
        public long NumberOfHitsInCurrentAllCategories {
            get {
                return this.numberOfHitsInCurrentAllCategoriesField;
            }
            set {
                this.numberOfHitsInCurrentAllCategoriesField = value;
            }
        }
        
        /// <remarks/>
        public long NumberOfProcesseded {
            get {
                return this.numberOfProcessededField;
            }
            set {
                this.numberOfProcessededField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public ValueAndHitCount[] AccessGroups {
            get {
                return this.accessGroupsField;
            }
            set {
                this.accessGroupsField = value;
            }
        }
        
        /// <remarks/>
        public string StateToken {
            get {
                return this.stateTokenField;
            }
            set {
                this.stateTokenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.example/doclibrary/DocLibraryWebServices/v1-2/")]
    public partial class SearchResult : SearchResultOfDocument {
        
        private BasicDocument[] basicDocumentContainerField;
        
        /// <remarks/>
        public BasicDocument[] BasicDocumentContainer {
            get {
                return this.basicDocumentContainerField;
            }
            set {
                this.basicDocumentContainerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.example/doclibrary/DocLibraryWebServices/v1-2/")]
    public partial class BasicDocument : DocumentBase {
        
        private string imageResolutionField;
        
        private string howDocumentWasFoundField;
        
        /// <remarks/>
        public string ImageResolution {
            get {
                return this.imageResolutionField;
            }
            set {
                this.imageResolutionField = value;
            }
        }
        
        /// <remarks/>
        public string HowDocumentWasFound {
            get {
                return this.howDocumentWasFoundField;
            }
            set {
                this.howDocumentWasFoundField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.example/doclibrary/DocLibraryWebServices/v1-2/")]
    public partial class Document : DocumentBase {
        
        private string representationLinkField;
        
        private string representationFileNameSuffixField;
        
        private string creatorOrganizationField;
        
        private string creatorOrganizationPartDesignationField;
        
        private string approvedByField;
        
        private string imageResolutionField;
        
        private bool isLatestVersionField;
        
        private string[] documentAccessGroupField;
        
        private string metaDataURLField;
        
        private string[] extendedProductType1Field;
        
        private string[] extendedProductType2Field;
        
        private string[] extendedProductType3Field;
        
        private string[] extendedProductType4Field;
        
        private string approvedDateField;
        
        private string deletedDateField;
        
        private bool isDeletedField;
        
        private string[] businessStructureIDField;
        
        private string[] libraryBusinessCategoryField;
        
        private string[] marketingTreeIDField;
        
        private string[] classificationTreeIDField;
        
        private string validFromField;
        
        private string validToField;
        
        private string statusField;
        
        private bool isDraftField;
        
        private string howDocumentWasFoundField;
        
        /// <remarks/>
        public string RepresentationLink {
            get {
                return this.representationLinkField;
            }
            set {
                this.representationLinkField = value;
            }
        }
        
        /// <remarks/>
        public string RepresentationFileNameSuffix {
            get {
                return this.representationFileNameSuffixField;
            }
            set {
                this.representationFileNameSuffixField = value;
            }
        }
        
        /// <remarks/>
        public string CreatorOrganization {
            get {
                return this.creatorOrganizationField;
            }
            set {
                this.creatorOrganizationField = value;
            }
        }
        
        /// <remarks/>
        public string CreatorOrganizationPartDesignation {
            get {
                return this.creatorOrganizationPartDesignationField;
            }
            set {
                this.creatorOrganizationPartDesignationField = value;
            }
        }
        
        /// <remarks/>
        public string ApprovedBy {
            get {
                return this.approvedByField;
            }
            set {
                this.approvedByField = value;
            }
        }
        
        /// <remarks/>
        public string ImageResolution {
            get {
                return this.imageResolutionField;
            }
            set {
                this.imageResolutionField = value;
            }
        }
        
        /// <remarks/>
        public bool IsLatestVersion {
            get {
                return this.isLatestVersionField;
            }
            set {
                this.isLatestVersionField = value;
            }
        }
        
        /// <remarks/>
        public string[] DocumentAccessGroup {
            get {
                return this.documentAccessGroupField;
            }
            set {
                this.documentAccessGroupField = value;
            }
        }
        
        /// <remarks/>
        public string MetaDataURL {
            get {
                return this.metaDataURLField;
            }
            set {
                this.metaDataURLField = value;
            }
        }
        
        /// <remarks/>
        public string[] ExtendedProductType1 {
            get {
                return this.extendedProductType1Field;
            }
            set {
                this.extendedProductType1Field = value;
            }
        }
        
        /// <remarks/>
        public string[] ExtendedProductType2 {
            get {
                return this.extendedProductType2Field;
            }
            set {
                this.extendedProductType2Field = value;
            }
        }
        
        /// <remarks/>
        public string[] ExtendedProductType3 {
            get {
                return this.extendedProductType3Field;
            }
            set {
                this.extendedProductType3Field = value;
            }
        }
        
        /// <remarks/>
        public string[] ExtendedProductType4 {
            get {
                return this.extendedProductType4Field;
            }
            set {
                this.extendedProductType4Field = value;
            }
        }
        
        /// <remarks/>
        public string ApprovedDate {
            get {
                return this.approvedDateField;
            }
            set {
                this.approvedDateField = value;
            }
        }
        
        /// <remarks/>
        public string DeletedDate {
            get {
                return this.deletedDateField;
            }
            set {
                this.deletedDateField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
            }
        }
        
        /// <remarks/>
        public string[] BusinessStructureID {
            get {
                return this.businessStructureIDField;
            }
            set {
                this.businessStructureIDField = value;
            }
        }
        
        /// <remarks/>
        public string[] LibraryBusinessCategory {
            get {
                return this.libraryBusinessCategoryField;
            }
            set {
                this.libraryBusinessCategoryField = value;
            }
        }
        
        /// <remarks/>
        public string[] MarketingTreeID {
            get {
                return this.marketingTreeIDField;
            }
            set {
                this.marketingTreeIDField = value;
            }
        }
        
        /// <remarks/>
        public string[] ClassificationTreeID {
            get {
                return this.classificationTreeIDField;
            }
            set {
                this.classificationTreeIDField = value;
            }
        }
        
        /// <remarks/>
        public string ValidFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }
        
        /// <remarks/>
        public string ValidTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDraft {
            get {
                return this.isDraftField;
            }
            set {
                this.isDraftField = value;
            }
        }
        
        /// <remarks/>
        public string HowDocumentWasFound {
            get {
                return this.howDocumentWasFoundField;
            }
            set {
                this.howDocumentWasFoundField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.example/doclibrary/DocLibraryWebServices/v1-2/")]
    public enum DOCUMENT_SECURITY_LEVEL {
        
        /// <remarks/>
        EXTERNAL_PUBLIC_LIMITED = 5,
        
        /// <remarks/>
        EXTERNAL_LIMITED = 4,
        
        /// <remarks/>
        INTERNAL_LIMITED = 3,
        
        /// <remarks/>
        INTERNAL_PUBLIC = 2,
        
        /// <remarks/>
        EXTERNAL_SUBSCRIPTION = 1,
        
        /// <remarks/>
        EXTERNAL_PUBLIC = 0,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void GetDocumentsFromDRAVEVIOLibraryByCategoryIdsCompletedEventHandler(object sender, GetDocumentsFromDRAVEVIOLibraryByCategoryIdsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDocumentsFromDRAVEVIOLibraryByCategoryIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDocumentsFromDRAVEVIOLibraryByCategoryIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SearchResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SearchResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.example/doclibrary/DocLibraryWebServices/v1-2/")]
    public enum SortDirections {
        
        /// <remarks/>
        desc = 1,
        
        /// <remarks/>
        asc = 0,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void GetDocumentsFromDRAVEVIOLibraryByIdentitiesCompletedEventHandler(object sender, GetDocumentsFromDRAVEVIOLibraryByIdentitiesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDocumentsFromDRAVEVIOLibraryByIdentitiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDocumentsFromDRAVEVIOLibraryByIdentitiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SearchResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SearchResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesCompletedEventHandler(object sender, GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDocumentsFromDRAVEVIOLibraryByProductIdentitiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SearchResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SearchResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.example/doclibrary/DocLibraryWebServices/v1-2/")]
    public enum SortResultBy {
        
        /// <remarks/>
        score = 8,
        
        /// <remarks/>
        doc_distributiondate = 7,
        
        /// <remarks/>
        doc_countryspec_code = 6,
        
        /// <remarks/>
        doc_language = 5,
        
        /// <remarks/>
        doc_part = 4,
        
        /// <remarks/>
        doc_revision_index = 3,
        
        /// <remarks/>
        doc_document_number = 2,
        
        /// <remarks/>
        doc_title = 1,
        
        /// <remarks/>
        doc_document_kind = 0,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchCompletedEventHandler(object sender, GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDocumentsFromDRAVEVIOLibraryByFreeTextSearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SearchResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SearchResult)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
