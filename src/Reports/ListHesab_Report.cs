namespace ValnoFen.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    
    public class ListHesab_Report : ReportClass {
        
        public ListHesab_Report() {
        }
        
        public override string ResourceName {
            get {
                return "ListHesab_Report.rpt";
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
                return "ValnoFen.Reports.ListHesab_Report.rpt";
            }
            set {
                // do nothing as cannot set base class property
            }
        }
    }
}
