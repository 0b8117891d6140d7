namespace ValnoFen.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    
    public class FactorSell_Report : ReportClass {
        
        public FactorSell_Report() {
        }
        
        public override string ResourceName {
            get {
                return "FactorSell_Report.rpt";
            }
            set {
                // do nothing as cannot set base class property
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing as cannot set base class property
            }
        }
        
        public override string FullResourceName {
            get {
                return "ValnoFen.Reports.FactorSell_Report.rpt";
            }
            set {
                // do nothing as cannot set base class property
            }
        }
    }
}
