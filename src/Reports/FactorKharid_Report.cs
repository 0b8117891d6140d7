namespace ValnoFen.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    
    public class FactorKharid_Report : ReportClass {
        
        public FactorKharid_Report() {
        }
        
        public override string ResourceName {
            get {
                return "FactorKharid_Report.rpt";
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
                return "ValnoFen.Reports.FactorKharid_Report.rpt";
            }
            set {
                // do nothing as cannot set base class property
            }
        }
    }
}
