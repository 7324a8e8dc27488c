/*
 * Lists the bank accounts of one corporation as a subreport. InitializeComponent builds a one-row,
 * right-to-left table over elevcorporationbank, with the IBAN and bank name each next to its
 * Arabic label. The FilterString keeps only the rows whose CorporateId equals the hidden int
 * parameter parentCorporation, so the parent must set that parameter before the subreport prints.
 * The Detail band then prints once for each kept row, in Id order.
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
    /// The company's bank accounts, a subreport of the contract: a line for each row of elevcorporationbank of the
    /// corporation that the parent hands in.
    /// </summary>
    public class ContractExtensionBankDetail : XtraReport
    {
        /// <summary>
        /// Owns dsCorporationBank, which is created into it, so Dispose releases the data source
        /// along with the report.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        public ContractExtensionBankDetail()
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
            cellIBAN = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            cellBankName = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            parentCorporation = new DevExpress.XtraReports.Parameters.Parameter();
            dsCorporationBank = new SqlDataSource(components);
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
            xrTableRow1.Cells.AddRange(new XRTableCell[] { cellIBAN, xrTableCell2, cellBankName, xrTableCell4 });
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            //
            // cellIBAN
            //
            cellIBAN.Dpi = 254F;
            cellIBAN.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[IBAN]")});
            cellIBAN.Multiline = true;
            cellIBAN.Name = "cellIBAN";
            cellIBAN.Text = "cellIBAN";
            cellIBAN.Weight = 1.2D;
            //
            // xrTableCell2
            //
            xrTableCell2.Dpi = 254F;
            xrTableCell2.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.Text = "الآيبان";
            xrTableCell2.Weight = 0.3D;
            //
            // cellBankName
            //
            cellBankName.Dpi = 254F;
            cellBankName.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[BankName]")});
            cellBankName.Multiline = true;
            cellBankName.Name = "cellBankName";
            cellBankName.Text = "cellBankName";
            cellBankName.Weight = 1.1666806400489425D;
            //
            // xrTableCell4
            //
            xrTableCell4.Dpi = 254F;
            xrTableCell4.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.Text = "البنك";
            xrTableCell4.Weight = 0.33331935995105755D;
            //
            // parentCorporation
            //
            parentCorporation.Description = "Corporation id";
            parentCorporation.Name = "parentCorporation";
            parentCorporation.Type = typeof(int);
            parentCorporation.ValueInfo = "0";
            parentCorporation.Visible = false;
            //
            // dsCorporationBank
            //
            dsCorporationBank.ConnectionName = "localhost_elev45_Connection_New";
            dsCorporationBank.Name = "dsCorporationBank";
            customSqlQuery1.Name = "elevcorporationbank";
            customSqlQuery1.Sql = "SELECT Id, CorporateId, BankName, IBAN FROM elevcorporationbank ORDER BY Id";
            dsCorporationBank.Queries.AddRange(new SqlQuery[] { customSqlQuery1 });
            //
            // ContractExtensionBankDetail
            //
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, Detail });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { dsCorporationBank });
            DataMember = "elevcorporationbank";
            DataSource = dsCorporationBank;
            FilterString = "[CorporateId] = ?parentCorporation";
            Font = new DXFont("Arial", 9.75F);
            Margins = new DXMargins(0F, 0F, 0F, 0F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DXPaperKind.A4;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { parentCorporation });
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
        XRTableCell cellIBAN;
        XRTableCell xrTableCell2;
        XRTableCell cellBankName;
        XRTableCell xrTableCell4;
        DevExpress.XtraReports.Parameters.Parameter parentCorporation;
        SqlDataSource dsCorporationBank;
    }
}
