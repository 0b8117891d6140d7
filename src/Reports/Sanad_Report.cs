namespace ValnoFen.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    
    public class Sanad_Report : ReportClass {
        
        public Sanad_Report() {
        }
        
        public override string ResourceName {
            get {
                return "Sanad_Report.rpt";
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
                return "ValnoFen.Reports.Sanad_Report.rpt";
            }
            set {
                // do nothing as cannot set base class property
            }
        }
    }
}
