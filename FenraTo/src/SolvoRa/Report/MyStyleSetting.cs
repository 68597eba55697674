/*
 * Turns the colour strings held in a ReportSetting into named DevExpress XRControlStyle objects,
 * one property per report area such as page header, group header, table header, footer and odd or
 * even rows. Each getter reads mReportSetting when it is accessed, converts the foreground and
 * background strings through toColor, and returns a new style, so mReportSetting must be assigned
 * before any style is read. MyStyleSheet.Initialize collects these properties by reflection and
 * saves them as a style sheet file.
 */
using System;
using DevExpress.XtraReports.UI;
using System.Drawing;
using Model.Login;

namespace SolvoRa.Report
{
    public class MyStyleSetting
    {
        /// <summary>
        /// Only the foreground colour is set here; the background keeps the style default. The Name
        /// given to each style is what identifies it once it is stored in a sheet.
        /// </summary>
        public XRControlStyle ReportHeaderStyle
        {
            get
            {
                // A new instance is built on every read, so changing a returned style affects
                // neither later reads nor a sheet already saved.
                XRControlStyle style = new XRControlStyle() { Name = "ReportHeaderStyle" };
                style.ForeColor = toColor(mReportSetting.PageTitleFC);
                return style;
            }

        }

        public XRControlStyle PageHeaderLable
        {
            get
            {
                XRControlStyle style = new XRControlStyle() { Name = "PageHeaderLable" };
                style.ForeColor = toColor(mReportSetting.PageHeaderLableFC);
                style.BackColor = toColor(mReportSetting.PageHeaderLableBC);
                return style;
            }
        }
        public XRControlStyle PageHeaderData
        {
            get
            {
                XRControlStyle style = new XRControlStyle() { Name = "PageHeaderData" };
                style.ForeColor = toColor(mReportSetting.PageHeaderDataFC);
                style.BackColor = toColor(mReportSetting.PageHeaderDataBC);
                return style;
            }
        }

        public XRControlStyle GroupHeaderLableStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle() { Name = "GroupHeaderLableStyle" };
                style.ForeColor = toColor(mReportSetting.GroupHeaderLableFC);
                style.BackColor = toColor(mReportSetting.GroupHeaderLableBC);
                return style;
            }
        }

        public XRControlStyle GroupHeaderDataStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle() { Name = "GroupHeaderDataStyle" };
                style.ForeColor = toColor(mReportSetting.GroupHeaderDataFC);
                style.BackColor = toColor(mReportSetting.GroupHeaderDataBC);
                return style;
            }
        }

        public XRControlStyle DetailHeaderFooterStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle() { Name = "DetailHeaderFooterStyle" };
                style.ForeColor = toColor(mReportSetting.TableHeaderFooterFC);
                style.BackColor = toColor(mReportSetting.TableHeaderFooterBC);
                return style;
            }
        }

        public XRControlStyle DetailHeader2
        {
            get
            {
                XRControlStyle style = new XRControlStyle() { Name = "DetailHeader2" };
                style.ForeColor = toColor(mReportSetting.TableHeader2FC);
                style.BackColor = toColor(mReportSetting.TableHeader2BC);
                return style;
            }
        }

        public XRControlStyle ReportFooterStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle() { Name = "ReportFooterStyle" };
                style.ForeColor = toColor(mReportSetting.ReportFooterFC);
                style.BackColor = toColor(mReportSetting.ReportFooterBC);
                return style;
            }
        }


        /// <summary>
        /// Even-row counterpart of oddStyle; the two read separate FC and BC entries of the
        /// setting.
        /// </summary>
        public XRControlStyle evenStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle() { Name = "evenStyle" };
                style.ForeColor = toColor(mReportSetting.TableRowEvenFC);
                style.BackColor = toColor(mReportSetting.TableRowEvenBC);
                return style;
            }
        }


        public XRControlStyle oddStyle
        {
            get
            {
                XRControlStyle style = new XRControlStyle() { Name = "oddStyle" };
                style.ForeColor = toColor(mReportSetting.TableRowOddFC);
                style.BackColor = toColor(mReportSetting.TableRowOddBC);
                return style;
            }
        }

        /// <summary>
        /// Source of every colour string; if it is null, reading any style property above throws a
        /// NullReferenceException. It is itself a public instance property, so the reflection in
        /// MyStyleSheet.Initialize picks it up along with the styles.
        /// </summary>
        public ReportSetting mReportSetting { get; set; }
        /// <summary>
        /// Parses an HTML colour string with ColorTranslator.FromHtml; for example "#FF0000" gives
        /// red 255, green 0, blue 0, and a named colour such as "Red" also resolves. A string it
        /// cannot parse throws, and the error surfaces through whichever style getter called it.
        /// </summary>
        public Color toColor(String hashCode)
        {
            System.Drawing.Color changedColor = System.Drawing.ColorTranslator.FromHtml(hashCode);
            return changedColor;
        }

    }

}
