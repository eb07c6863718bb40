namespace EllaLix.WSEllaLix
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaValidarClientePuntosColombia {
        
        private bool allowRedemptionField;
        
        private bool allowAccrualField;
        
        private double pointsValueInMoneyField;
        
        private int expiringPointsField;
        
        private int pointsAmountField;
        
        private double pointsMoneyRatioField;
        
        private System.DateTime expirationDateField;
        
        private bool errorComunicacionField;
        
        private string errorCodeField;
        
        private string errorMsgField;
        
        /// <remarks/>
        public bool allowRedemption
        {
            get
            {
                return this.allowRedemptionField;
            }
            set
            {
                this.allowRedemptionField = value;
            }
        }
        
        /// <remarks/>
        public bool allowAccrual
        {
            get
            {
                return this.allowAccrualField;
            }
            set
            {
                this.allowAccrualField = value;
            }
        }
        
        /// <remarks/>
        public double pointsValueInMoney
        {
            get
            {
                return this.pointsValueInMoneyField;
            }
            set
            {
                this.pointsValueInMoneyField = value;
            }
        }
        
        /// <remarks/>
        public int expiringPoints
        {
            get
            {
                return this.expiringPointsField;
            }
            set
            {
                this.expiringPointsField = value;
            }
        }
        
        /// <remarks/>
        public int pointsAmount
        {
            get
            {
                return this.pointsAmountField;
            }
            set
            {
                this.pointsAmountField = value;
            }
        }
        
        /// <remarks/>
        public double pointsMoneyRatio
        {
            get
            {
                return this.pointsMoneyRatioField;
            }
            set
            {
                this.pointsMoneyRatioField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime expirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }
        
        /// <remarks/>
        public bool errorComunicacion
        {
            get
            {
                return this.errorComunicacionField;
            }
            set
            {
                this.errorComunicacionField = value;
            }
        }
        
        /// <remarks/>
        public string errorCode
        {
            get
            {
                return this.errorCodeField;
            }
            set
            {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string errorMsg
        {
            get
            {
                return this.errorMsgField;
            }
            set
            {
                this.errorMsgField = value;
            }
        }
    }
}
