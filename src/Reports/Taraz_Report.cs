namespace ValnoFen.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    
    public class Taraz_Report : ReportClass {
        
        public Taraz_Report() {
        }
        
        public override string ResourceName {
            get {
                return "Taraz_Report.rpt";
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
                return "ValnoFen.Reports.Taraz_Report.rpt";
            }
            set {
                // do nothing as cannot set base class property
            }
        }
    }
}
