/*
 * Prints the value of one maintenance contract as a subreport: a one-row, right-to-left table
 * holding the Value column and its Arabic label. The query reads every row of
 * elevmaintenancecontractvalue, and the FilterString keeps only the row whose Id equals the hidden
 * int parameter MaintenanceContractValueFromParent_id, which the parent sets. The cell weights add
 * up to 3, so the 1806-wide table splits into about 1605 for the value and 201 for the label.
 */
namespace ElevReports
{
    using DevExpress.Drawing;
    using DevExpress.XtraReports.UI;
    using DevExpress.DataAccess.Sql;
    using DevExpress.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.Utils;
    using System.Drawing;

    /// <summary>
    /// The contract's value, a subreport of the contract: the row of elevmaintenancecontractvalue whose Id the
    /// parent hands in.
    /// </summary>
    public class MaintenanceContractValue : XtraReport
    {
        System.ComponentModel.IContainer components = null;

        public MaintenanceContractValue()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var customSqlQuery1 = new CustomSqlQuery();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            Detail = new DetailBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            cellValue = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            MaintenanceContractValueFromParent_id = new DevExpress.XtraReports.Parameters.Parameter();
            dsMaintenanceContractValue = new SqlDataSource(components);
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // TopMargin
            //
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 0F;
            TopMargin.Name = "TopMargin";
            //
            // BottomMargin
            //
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            //
            // Detail
            //
            Detail.Controls.AddRange(new XRControl[] { xrTable1 });
            Detail.Dpi = 254F;
            Detail.HeightF = 63.5F;
            Detail.Name = "Detail";
            //
            // xrTable1
            //
            xrTable1.Borders = BorderSide.All;
            xrTable1.Dpi = 254F;
            xrTable1.Font = new DXFont("Arial", 12F);
            xrTable1.LocationFloat = new PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable1.RightToLeft = RightToLeft.Yes;
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(1806F, 63.5F);
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrTableRow1
            //
            xrTableRow1.Cells.AddRange(new XRTableCell[] { cellValue, xrTableCell2 });
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            //
            // cellValue
            //
            cellValue.Dpi = 254F;
            cellValue.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[Value]")});
            cellValue.Multiline = true;
            cellValue.Name = "cellValue";
            cellValue.Text = "cellValue";
            cellValue.Weight = 2.6666806400489425D;
            //
            // xrTableCell2
            //
            xrTableCell2.Dpi = 254F;
            xrTableCell2.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.Text = "قيمة العقد";
            xrTableCell2.Weight = 0.33331935995105755D;
            //
            // MaintenanceContractValueFromParent_id
            //
            MaintenanceContractValueFromParent_id.Description = "MaintenanceContractValue id";
            MaintenanceContractValueFromParent_id.Name = "MaintenanceContractValueFromParent_id";
            MaintenanceContractValueFromParent_id.Type = typeof(int);
            MaintenanceContractValueFromParent_id.ValueInfo = "0";
            MaintenanceContractValueFromParent_id.Visible = false;
            //
            // dsMaintenanceContractValue
            //
            dsMaintenanceContractValue.ConnectionName = "localhost_elev45_Connection_New";
            dsMaintenanceContractValue.Name = "dsMaintenanceContractValue";
            customSqlQuery1.Name = "elevmaintenancecontractvalue";
            customSqlQuery1.Sql = "SELECT Id, Value FROM elevmaintenancecontractvalue";
            dsMaintenanceContractValue.Queries.AddRange(new SqlQuery[] { customSqlQuery1 });
            //
            // MaintenanceContractValue
            //
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, Detail });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { dsMaintenanceContractValue });
            DataMember = "elevmaintenancecontractvalue";
            DataSource = dsMaintenanceContractValue;
            FilterString = "[Id] = ?MaintenanceContractValueFromParent_id";
            Font = new DXFont("Arial", 9.75F);
            Margins = new DXMargins(0F, 0F, 0F, 0F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DXPaperKind.A4;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { MaintenanceContractValueFromParent_id });
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        TopMarginBand TopMargin;
        BottomMarginBand BottomMargin;
        DetailBand Detail;
        XRTable xrTable1;
        XRTableRow xrTableRow1;
        XRTableCell cellValue;
        XRTableCell xrTableCell2;
        DevExpress.XtraReports.Parameters.Parameter MaintenanceContractValueFromParent_id;
        SqlDataSource dsMaintenanceContractValue;
    }
}
