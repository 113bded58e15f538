namespace Drarotro.ATRequest100.ATInvoiceServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/faturas/")]
    public partial class RegisterInvoiceType {
        
        private string taxRegistrationNumberField;
        
        private string invoiceNoField;
        
        private System.DateTime invoiceDateField;
        
        private InvoiceType invoiceTypeField;
        
        private InvoiceStatus invoiceStatusField;
        
        private bool invoiceStatusFieldSpecified;
        
        private object itemField;
        
        private RegisterInvoiceTypeLine[] lineField;
        
        private RegisterInvoiceTypeDocumentTotals documentTotalsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=0)]
        public string TaxRegistrationNumber {
            get {
                return this.taxRegistrationNumberField;
            }
            set {
                this.taxRegistrationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string InvoiceNo {
            get {
                return this.invoiceNoField;
            }
            set {
                this.invoiceNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public InvoiceType InvoiceType {
            get {
                return this.invoiceTypeField;
            }
            set {
                this.invoiceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public InvoiceStatus InvoiceStatus {
            get {
                return this.invoiceStatusField;
            }
            set {
                this.invoiceStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoiceStatusSpecified {
            get {
                return this.invoiceStatusFieldSpecified;
            }
            set {
                this.invoiceStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerTaxID", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("InternationalCustomerTaxID", typeof(InternationalCustomerTaxID), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Line", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public RegisterInvoiceTypeLine[] Line {
            get {
                return this.lineField;
            }
            set {
                this.lineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public RegisterInvoiceTypeDocumentTotals DocumentTotals {
            get {
                return this.documentTotalsField;
            }
            set {
                this.documentTotalsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/faturas/")]
    public partial class InternationalCustomerTaxID {
        
        private string taxIDNumberField;
        
        private string taxIDCountryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TaxIDNumber {
            get {
                return this.taxIDNumberField;
            }
            set {
                this.taxIDNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TaxIDCountry {
            get {
                return this.taxIDCountryField;
            }
            set {
                this.taxIDCountryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://servicos.portaldasfinancas.gov.pt/faturas/")]
    public partial class RegisterInvoiceTypeLine {
        
        private decimal itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private Tax taxField;
        
        private string taxExemptionReasonField;
        
        [System.Xml.Serialization.XmlElementAttribute("CreditAmount", typeof(decimal), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DebitAmount", typeof(decimal), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Tax Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TaxExemptionReason {
            get {
                return this.taxExemptionReasonField;
            }
            set {
                this.taxExemptionReasonField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/faturas/")]
    public partial class Tax {
        
        private string taxTypeField;
        
        private string taxCountryRegionField;
        
        private decimal taxPercentageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TaxCountryRegion {
            get {
                return this.taxCountryRegionField;
            }
            set {
                this.taxCountryRegionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal TaxPercentage {
            get {
                return this.taxPercentageField;
            }
            set {
                this.taxPercentageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://servicos.portaldasfinancas.gov.pt/faturas/")]
    public partial class RegisterInvoiceTypeDocumentTotals {
        
        private decimal taxPayableField;
        
        private decimal netTotalField;
        
        private decimal grossTotalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal TaxPayable {
            get {
                return this.taxPayableField;
            }
            set {
                this.taxPayableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal NetTotal {
            get {
                return this.netTotalField;
            }
            set {
                this.netTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal GrossTotal {
            get {
                return this.grossTotalField;
            }
            set {
                this.grossTotalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisterInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/faturas/", Order=0)]
        public Drarotro.ATRequest100.ATInvoiceServiceReference.RegisterInvoiceType RegisterInvoiceElem;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterInvoiceResponseElem", WrapperNamespace="http://servicos.portaldasfinancas.gov.pt/faturas/", IsWrapped=true)]
    public partial class RegisterInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int ReturnCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string ReturnMessage;
    }
}
