namespace ValnoFen.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    
    public class ListFactorKharid_Report : ReportClass {
        
        public ListFactorKharid_Report() {
        }
        
        public override string ResourceName {
            get {
                return "ListFactorKharid_Report.rpt";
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
                return "ValnoFen.Reports.ListFactorKharid_Report.rpt";
            }
            set {
                // do nothing as cannot set base class property
            }
        }
    }
}
