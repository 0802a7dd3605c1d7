namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectMiscellaneousLog : ProjectHeaderBase {
        private ProjectMiscellaneousLogKey keyField;

        private MiscellaneousKey miscellaneousKeyField;

        private System.Nullable<int> reportingPeriodField;

        private System.Nullable<System.DateTime> reportingDateField;

        private System.Nullable<System.DateTime> periodEndDateField;

        private ProjectMiscellaneousLogLine[] linesField;

        private ProjectMiscellaneousLogDistribution[] distributionsField;

        public ProjectMiscellaneousLogKey Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }

        public MiscellaneousKey MiscellaneousKey {
            get {
                return this.miscellaneousKeyField;
            }
            set {
                this.miscellaneousKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ReportingPeriod {
            get {
                return this.reportingPeriodField;
            }
            set {
                this.reportingPeriodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReportingDate {
            get {
                return this.reportingDateField;
            }
            set {
                this.reportingDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PeriodEndDate {
            get {
                return this.periodEndDateField;
            }
            set {
                this.periodEndDateField = value;
            }
        }

        public ProjectMiscellaneousLogLine[] Lines {
            get {
                return this.linesField;
            }
            set {
                this.linesField = value;
            }
        }

        public ProjectMiscellaneousLogDistribution[] Distributions {
            get {
                return this.distributionsField;
            }
            set {
                this.distributionsField = value;
            }
        }
    }
}
