/*
 * Wraps the embedded Anbar_Report.rpt layout as a strongly typed Crystal Reports class, together
 * with a cache wrapper. Anbar_Report tells the engine which resource to load and exposes the
 * report's first five sections by position. CachedAnbar_Report implements ICachedReport, so a
 * report cache can build new Anbar_Report instances through CreateReport and decide how to cache
 * from its fixed properties.
 */
namespace ValnoFen.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using CrystalDecisions.Windows.Forms;
    using System.Drawing;
    using System.Runtime.Serialization;
    using System.Drawing.Printing;
    
    /// <summary>
    /// AnbarReport_Frm creates one of these and calls SetDataSource before giving it to a viewer.
    /// The layout comes from the embedded resource named below.
    /// </summary>
    public class Anbar_Report : ReportClass {
        
        public Anbar_Report() {
        }

        /// <summary>
        /// The setter discards any value, so this always returns the fixed file name.
        /// </summary>
        public override string ResourceName {
            get {
                return "Anbar_Report.rpt";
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

        /// <summary>
        /// The engine looks the layout up by this name, so it has to match the namespace plus the
        /// .rpt file name exactly as they are embedded in the assembly.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ValnoFen.Reports.Anbar_Report.rpt";
            }
            set {
                // do nothing as cannot set base class property
            }
        }
        
        /// <summary>
        /// Returns the first section of the loaded definition. Section1 to Section5 map to indexes
        /// 0 to 4, so on a layout with fewer sections the higher properties throw.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
namespace ValnoFen.Reports {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using CrystalDecisions.Windows.Forms;
    using System.Drawing;
    using System.Runtime.Serialization;
    using System.Drawing.Printing;
    
    
    /// <summary>
    /// A cache-aware factory: the cache asks it for new reports instead of constructing
    /// Anbar_Report itself.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedAnbar_Report : Component, ICachedReport {
        
        public CachedAnbar_Report() {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // do nothing as cannot set base class property
            }
        }

        /// <summary>
        /// Returning false keeps database logon info from being shared between cached instances.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing as cannot set base class property
            }
        }

        /// <summary>
        /// Uses the library's default timeout and ignores any assignment.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing as cannot set the base class property
            }
        }

        public virtual ReportDocument CreateReport() {
            // create an instance of the report object
            ReportDocument tempReport = new Anbar_Report();
            // Copies this component's Site so that the new report sits in the same designer or
            // container context.
            tempReport.Site = Site;
            return tempReport;
        }

        /// <summary>
        /// Returning null supplies no custom key, which leaves the choice of key to the cache.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
