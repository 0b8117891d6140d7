namespace ValnoFen.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    
    public class ListFactorSell_Report : ReportClass {
        
        public ListFactorSell_Report() {
        }
        
        public override string ResourceName {
            get {
                return "ListFactorSell_Report.rpt";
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
                return "ValnoFen.Reports.ListFactorSell_Report.rpt";
            }
            set {
                // do nothing as cannot set base class property
            }
        }
    }
}
