namespace ValnoFen.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    
    public class HesabTafsili_Report : ReportClass {
        
        public HesabTafsili_Report() {
        }
        
        public override string ResourceName {
            get {
                return "HesabTafsili_Report.rpt";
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
                return "ValnoFen.Reports.HesabTafsili_Report.rpt";
            }
            set {
                // do nothing as cannot set base class property
            }
        }
    }
}
