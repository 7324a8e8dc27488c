/*
 * Builds a printable A4 page for one maintenance contract from a single SQL query. The id passed
 * to the constructor goes into a hidden report parameter, and the report filter keeps only the row
 * with that contract id. Several cells first receive the row's customer id through their bindings.
 * Their BeforePrint handlers then replace that id with the customer's name, attributes or first
 * address line, looked up through the resolved services. Two subreports receive the contract value
 * id and the corporation id from the same row.
 */
namespace ElevReports
{
    using DevExpress.Drawing;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Linq;
    using DevExpress.DataAccess.Sql;
    using Nop.Services.Common;
    using Nop.Core.Infrastructure;
    using DevExpress.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Drawing;
    using DevExpress.Utils;
    using System.Drawing;
    using Nop.Core.Domain.Common;
    using Nop.Services.Customers;
    using Nop.Services.Helpers;

    public class ElevMaintenanceContractRep : XtraReport
    {
        /// <summary>
        /// Chains to the parameterless constructor first, so that InitializeComponent has created
        /// the parameter before its value is set. For example, passing 7 prints only the row whose
        /// elevmaintenancecontract_Id is 7.
        /// </summary>
        public ElevMaintenanceContractRep(int maintenanceContractId) : this()
        {
            Parameters["MaintenanceContract_id"].Value = maintenanceContractId;
        }
        /// <summary>
        /// The services are resolved from the engine container when the instance is created, so the
        /// container must be ready before any report is constructed.
        /// </summary>
        ICustomerService _customerService = EngineContext.Current.Resolve<ICustomerService>();
        IGenericAttributeService _genericAttributeService = EngineContext.Current.Resolve<IGenericAttributeService>();
        System.ComponentModel.IContainer components = null;

        public ElevMaintenanceContractRep()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by the contract, start and end date cells. The bound date column arrives as text.
        /// If it does not parse under the current culture, the cell prints blank. If it parses, it
        /// is shifted from UTC into the store's default zone and printed as
        /// dd-MM-yyyy, so 2024-03-05 prints as 05-03-2024.
        /// </summary>
        void cellContractDate_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var cell = (XRTableCell)sender;
            if (!string.IsNullOrEmpty(cell.Text))
            {
                var isDate = DateTime.TryParse(cell.Text, out DateTime utcDate);
                var dateTimeHelper = EngineContext.Current.Resolve<IDateTimeHelper>();
                cell.Text = isDate ? dateTimeHelper.ConvertToUserTime(utcDate, TimeZoneInfo.Utc, dateTimeHelper.DefaultStoreTimeZone).ToString("dd-MM-yyyy") : string.Empty;
            }
        }

        /// <summary>
        /// The cell text at this point is the customer id placed by the binding. A non-numeric
        /// value is left as it is. Otherwise the lookup tasks are waited on synchronously and the
        /// full name replaces the id. Both the parties row and the signature row use this handler.
        /// </summary>
        void cellCustomerName_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var cell = (XRTableCell)sender;
            var customer = int.TryParse(cell.Text, out int customerId) ? _customerService.GetCustomerByIdAsync(customerId) : null;
            if (customer != null)
            {
                cell.Text = _customerService.GetCustomerFullNameAsync(customer.Result).Result;
            }
        }

        /// <summary>
        /// Follows the same id-to-customer path as the name handler, but prints the attribute
        /// stored under CustomerLandLine. The cell is blank when that lookup yields null.
        /// </summary>
        void cellCustomerLandLine_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var cell = (XRTableCell)sender;
            var customer = int.TryParse(cell.Text, out int customerId) ? _customerService.GetCustomerByIdAsync(customerId) : null;
            if (customer != null)
            {
                cell.Text = _genericAttributeService.GetAttributeAsync<string>(customer.Result, "CustomerLandLine")?.Result ?? string.Empty;
            }
        }
        void cellCustomerMobile_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var cell = (XRTableCell)sender;
            var customer = int.TryParse(cell.Text, out int customerId) ? _customerService.GetCustomerByIdAsync(customerId) : null;
            if (customer != null)
            {
                cell.Text = _genericAttributeService.GetAttributeAsync<string>(customer.Result, "CustomerMobile")?.Result ?? string.Empty;
            }
        }
        /// <summary>
        /// Prints the customer's attribute stored under the CustomerID key, not the numeric id that
        /// the binding supplied.
        /// </summary>
        void cellCustomerID_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var cell = (XRTableCell)sender;
            var customer = int.TryParse(cell.Text, out int customerId) ? _customerService.GetCustomerByIdAsync(customerId) : null;
            if (customer != null)
            {
                cell.Text = _genericAttributeService.GetAttributeAsync<string>(customer.Result, "CustomerID")?.Result ?? string.Empty;
            }
        }

        /// <summary>
        /// Unlike the other customer handlers, this one blanks the cell when the id is non-numeric.
        /// A customer with no addresses also prints blank, and only the first address returned is
        /// used.
        /// </summary>
        void cellCustomerAddressLine1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var cell = (XRTableCell)sender;
            var isId = int.TryParse(cell.Text, out int customerId);
            if (isId)
            {
                var address = _customerService.GetAddressesByCustomerIdAsync(customerId).Result.FirstOrDefault();
                cell.Text = address?.Address1 ?? string.Empty;
            }
            else
                cell.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the bands, tables, bindings and handlers, with BeginInit and EndInit bracketing
        /// the setup. Sizes are in tenths of a millimetre at 254 dpi, so the 2100 by 2970 page
        /// matches A4.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ElevMaintenanceContractRep));
            var customSqlQuery1 = new CustomSqlQuery();
            TopMargin = new TopMarginBand();
            xrPictureBox1 = new XRPictureBox();
            BottomMargin = new BottomMarginBand();
            dbDetail = new DetailBand();
            xrSubreport2 = new XRSubreport();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell6 = new XRTableCell();
            xrTableRow9 = new XRTableRow();
            xrTableCell23 = new XRTableCell();
            xrTableRow8 = new XRTableRow();
            xrTableCell13 = new XRTableCell();
            xrTableCell17 = new XRTableCell();
            xrTableRow10 = new XRTableRow();
            cellCustomerName2 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            xrSubreport1 = new XRSubreport();
            xrTable11 = new XRTable();
            xrTableRow41 = new XRTableRow();
            cellContractDate = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell99 = new XRTableCell();
            xrTableRow1 = new XRTableRow();
            cellFirstPart = new XRTableCell();
            cellCorporationMobile = new XRTableCell();
            xrTableCell15 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableRow42 = new XRTableRow();
            cellSecondPart = new XRTableCell();
            cellCustomerMobile = new XRTableCell();
            cellCustomerLandLine = new XRTableCell();
            cellCustomerName = new XRTableCell();
            xrTableCell104 = new XRTableCell();
            xrTableRow43 = new XRTableRow();
            xrTableCell5 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            cellCustomerAddressLine1 = new XRTableCell();
            xrTableCell101 = new XRTableCell();
            xrTableRow3 = new XRTableRow();
            xrTableCell10 = new XRTableCell();
            xrTableCell36 = new XRTableCell();
            cellCustomerID = new XRTableCell();
            xrTableCell37 = new XRTableCell();
            xrTableRow4 = new XRTableRow();
            xrTableCell41 = new XRTableCell();
            xrTableCell1 = new XRTableCell();
            cellContractStartDate = new XRTableCell();
            xrTableCell39 = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            cellContractEndDate = new XRTableCell();
            xrTableCell44 = new XRTableCell();
            ReportHeader = new ReportHeaderBand();
            xrTable1 = new XRTable();
            xrTableRow6 = new XRTableRow();
            xrTableCell18 = new XRTableCell();
            MaintenanceContract_id = new DevExpress.XtraReports.Parameters.Parameter();
            dsMaintenanceContract = new SqlDataSource(components);
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // TopMargin
            //
            TopMargin.Controls.AddRange(new XRControl[] { xrPictureBox1 });
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 203.7292F;
            TopMargin.Name = "TopMargin";
            //
            // xrPictureBox1
            //
            xrPictureBox1.Dpi = 254F;
            xrPictureBox1.ImageSource = new ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            xrPictureBox1.LocationFloat = new PointFloat(1372.721F, 0F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new SizeF(422.1453F, 203.7292F);
            xrPictureBox1.Sizing = ImageSizeMode.StretchImage;
            //
            // BottomMargin
            //
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 138.3833F;
            BottomMargin.Name = "BottomMargin";
            //
            // dbDetail
            //
            dbDetail.Controls.AddRange(new XRControl[] { xrSubreport2, xrTable2, xrSubreport1, xrTable11 });
            dbDetail.Dpi = 254F;
            dbDetail.HeightF = 1249.74F;
            dbDetail.Name = "dbDetail";
            //
            // xrSubreport2
            //
            xrSubreport2.Dpi = 254F;
            xrSubreport2.LocationFloat = new PointFloat(0.0002018611F, 717.1866F);
            xrSubreport2.Name = "xrSubreport2";
            xrSubreport2.ParameterBindings.Add(new ParameterBinding("parentCorporation", null, "elevmaintenancecontract.elevmaintenancecontract_CorporateId"));
            xrSubreport2.ReportSource = new ContractExtensionBankDetail();
            xrSubreport2.SizeF = new SizeF(1806F, 127.2118F);
            //
            // xrTable2
            //
            xrTable2.Dpi = 254F;
            xrTable2.Font = new DXFont("Arial", 12F);
            xrTable2.LocationFloat = new PointFloat(0.0002018611F, 875.2318F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable2.RightToLeft = RightToLeft.Yes;
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2, xrTableRow9, xrTableRow8, xrTableRow10 });
            xrTable2.SizeF = new SizeF(1807F, 360.5085F);
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrTableRow2
            //
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell6 });
            xrTableRow2.Dpi = 254F;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1.0717955755886903D;
            //
            // xrTableCell6
            //
            xrTableCell6.Dpi = 254F;
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Weight = 2.9999996986745097D;
            //
            // xrTableRow9
            //
            xrTableRow9.Cells.AddRange(new XRTableCell[] { xrTableCell23 });
            xrTableRow9.Dpi = 254F;
            xrTableRow9.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.StylePriority.UseFont = false;
            xrTableRow9.Weight = 0.8082037610700977D;
            //
            // xrTableCell23
            //
            xrTableCell23.Dpi = 254F;
            xrTableCell23.Multiline = true;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.Text = "وعلى هذا تم الاتفاق";
            xrTableCell23.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell23.Weight = 2.9999996986745097D;
            //
            // xrTableRow8
            //
            xrTableRow8.Cells.AddRange(new XRTableCell[] { xrTableCell13, xrTableCell17 });
            xrTableRow8.Dpi = 254F;
            xrTableRow8.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.StylePriority.UseFont = false;
            xrTableRow8.Weight = 0.9466673843503937D;
            //
            // xrTableCell13
            //
            xrTableCell13.Dpi = 254F;
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "الطرف الثاني";
            xrTableCell13.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell13.Weight = 1.4879593012382402D;
            //
            // xrTableCell17
            //
            xrTableCell17.Dpi = 254F;
            xrTableCell17.Multiline = true;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.Text = "الطرف الأول";
            xrTableCell17.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell17.Weight = 1.512040397436269D;
            //
            // xrTableRow10
            //
            xrTableRow10.Cells.AddRange(new XRTableCell[] { cellCustomerName2, xrTableCell20 });
            xrTableRow10.Dpi = 254F;
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 0.9466673843503937D;
            //
            // cellCustomerName2
            //
            cellCustomerName2.Dpi = 254F;
            cellCustomerName2.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevmaintenancecontract_CustomeId]")});
            cellCustomerName2.Multiline = true;
            cellCustomerName2.Name = "cellCustomerName2";
            cellCustomerName2.StylePriority.UseTextAlignment = false;
            cellCustomerName2.Text = "cellCustomerName2";
            cellCustomerName2.TextAlignment = TextAlignment.MiddleCenter;
            cellCustomerName2.Weight = 1.4879591174980227D;
            cellCustomerName2.BeforePrint += new BeforePrintEventHandler(cellCustomerName_BeforePrint);
            //
            // xrTableCell20
            //
            xrTableCell20.Dpi = 254F;
            xrTableCell20.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevcorporation_Name]")});
            xrTableCell20.Multiline = true;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.Text = "xrTableCell20";
            xrTableCell20.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell20.Weight = 1.5120405811764865D;
            //
            // xrSubreport1
            //
            xrSubreport1.Dpi = 254F;
            xrSubreport1.LocationFloat = new PointFloat(0.0002018611F, 532.5001F);
            xrSubreport1.Name = "xrSubreport1";
            xrSubreport1.ParameterBindings.Add(new ParameterBinding("MaintenanceContractValueFromParent_id", null, "elevmaintenancecontract.elevmaintenancecontract_ElevMaintenanceContractValueId"));
            xrSubreport1.ReportSource = new MaintenanceContractValue();
            xrSubreport1.SizeF = new SizeF(1806F, 117.6866F);
            //
            // xrTable11
            //
            xrTable11.Borders = BorderSide.All;
            xrTable11.Dpi = 254F;
            xrTable11.Font = new DXFont("Arial", 12F);
            xrTable11.LocationFloat = new PointFloat(0F, 0F);
            xrTable11.Name = "xrTable11";
            xrTable11.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable11.RightToLeft = RightToLeft.Yes;
            xrTable11.Rows.AddRange(new XRTableRow[] { xrTableRow41, xrTableRow1, xrTableRow42, xrTableRow43, xrTableRow3, xrTableRow4, xrTableRow5 });
            xrTable11.SizeF = new SizeF(1806F, 444.5001F);
            xrTable11.StylePriority.UseBorders = false;
            xrTable11.StylePriority.UseFont = false;
            xrTable11.StylePriority.UseTextAlignment = false;
            xrTable11.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrTableRow41
            //
            xrTableRow41.Cells.AddRange(new XRTableCell[] { cellContractDate, xrTableCell8, xrTableCell7, xrTableCell99 });
            xrTableRow41.Dpi = 254F;
            xrTableRow41.Name = "xrTableRow41";
            xrTableRow41.Weight = 1D;
            //
            // cellContractDate
            //
            cellContractDate.Borders = BorderSide.All;
            cellContractDate.Dpi = 254F;
            cellContractDate.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevmaintenancecontract_MaintenanceContractDateUtc]")});
            cellContractDate.Multiline = true;
            cellContractDate.Name = "cellContractDate";
            cellContractDate.StylePriority.UseBorders = false;
            cellContractDate.Text = "المصعد الملكي";
            cellContractDate.Weight = 0.632724376711917D;
            cellContractDate.BeforePrint += new BeforePrintEventHandler(cellContractDate_BeforePrint);
            //
            // xrTableCell8
            //
            xrTableCell8.Borders = BorderSide.All;
            xrTableCell8.Dpi = 254F;
            xrTableCell8.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell8.Multiline = true;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.Text = "تاريخ العقد";
            xrTableCell8.Weight = 0.41999408401307115D;
            //
            // xrTableCell7
            //
            xrTableCell7.Borders = BorderSide.All;
            xrTableCell7.Dpi = 254F;
            xrTableCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevmaintenancecontract_MaintenanceContractNum]")});
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.Weight = 0.6139622943339509D;
            //
            // xrTableCell99
            //
            xrTableCell99.Dpi = 254F;
            xrTableCell99.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell99.Multiline = true;
            xrTableCell99.Name = "xrTableCell99";
            xrTableCell99.StylePriority.UseFont = false;
            xrTableCell99.Text = "رقم العقد";
            xrTableCell99.Weight = 0.33331924494106124D;
            //
            // xrTableRow1
            //
            xrTableRow1.Cells.AddRange(new XRTableCell[] { cellFirstPart, cellCorporationMobile, xrTableCell15, xrTableCell12, xrTableCell3 });
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            //
            // cellFirstPart
            //
            cellFirstPart.Dpi = 254F;
            cellFirstPart.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            cellFirstPart.Multiline = true;
            cellFirstPart.Name = "cellFirstPart";
            cellFirstPart.StylePriority.UseFont = false;
            cellFirstPart.StylePriority.UseTextAlignment = false;
            cellFirstPart.Text = "طرف أول";
            cellFirstPart.TextAlignment = TextAlignment.MiddleRight;
            cellFirstPart.Weight = 0.30886177519692726D;
            //
            // cellCorporationMobile
            //
            cellCorporationMobile.Dpi = 254F;
            cellCorporationMobile.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevcorporation_Mobile]")});
            cellCorporationMobile.Font = new DXFont("Arial", 11F);
            cellCorporationMobile.Multiline = true;
            cellCorporationMobile.Name = "cellCorporationMobile";
            cellCorporationMobile.StylePriority.UseFont = false;
            cellCorporationMobile.Text = "1234567890";
            cellCorporationMobile.Weight = 0.2830513712956846D;
            //
            // xrTableCell15
            //
            xrTableCell15.Dpi = 254F;
            xrTableCell15.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevcorporation_LandLine]")});
            xrTableCell15.Font = new DXFont("Arial", 11F);
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.Text = "12345678900";
            xrTableCell15.Weight = 0.30649143977402066D;
            //
            // xrTableCell12
            //
            xrTableCell12.Dpi = 254F;
            xrTableCell12.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevcorporation_Name]")});
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Text = "xrTableCell12";
            xrTableCell12.Weight = 0.7682760537763083D;
            //
            // xrTableCell3
            //
            xrTableCell3.Dpi = 254F;
            xrTableCell3.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.Text = "الشركة";
            xrTableCell3.Weight = 0.3333193599570592D;
            //
            // xrTableRow42
            //
            xrTableRow42.Cells.AddRange(new XRTableCell[] { cellSecondPart, cellCustomerMobile, cellCustomerLandLine, cellCustomerName, xrTableCell104 });
            xrTableRow42.Dpi = 254F;
            xrTableRow42.Name = "xrTableRow42";
            xrTableRow42.Weight = 1D;
            //
            // cellSecondPart
            //
            cellSecondPart.Dpi = 254F;
            cellSecondPart.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            cellSecondPart.Multiline = true;
            cellSecondPart.Name = "cellSecondPart";
            cellSecondPart.StylePriority.UseFont = false;
            cellSecondPart.StylePriority.UseTextAlignment = false;
            cellSecondPart.Text = "طرف ثان";
            cellSecondPart.TextAlignment = TextAlignment.MiddleRight;
            cellSecondPart.Weight = 0.30886179661268703D;
            //
            // cellCustomerMobile
            //
            cellCustomerMobile.Dpi = 254F;
            cellCustomerMobile.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevmaintenancecontract_CustomeId]")});
            cellCustomerMobile.Multiline = true;
            cellCustomerMobile.Name = "cellCustomerMobile";
            cellCustomerMobile.Text = "cellCustomerMobile";
            cellCustomerMobile.Weight = 0.28305132679203715D;
            cellCustomerMobile.BeforePrint += new BeforePrintEventHandler(cellCustomerMobile_BeforePrint);
            //
            // cellCustomerLandLine
            //
            cellCustomerLandLine.Dpi = 254F;
            cellCustomerLandLine.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevmaintenancecontract_CustomeId]")});
            cellCustomerLandLine.Multiline = true;
            cellCustomerLandLine.Name = "cellCustomerLandLine";
            cellCustomerLandLine.Text = "cellCustomerLandLine";
            cellCustomerLandLine.Weight = 0.3064913952703732D;
            cellCustomerLandLine.BeforePrint += new BeforePrintEventHandler(cellCustomerLandLine_BeforePrint);
            //
            // cellCustomerName
            //
            cellCustomerName.Dpi = 254F;
            cellCustomerName.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevmaintenancecontract_CustomeId]")});
            cellCustomerName.Multiline = true;
            cellCustomerName.Name = "cellCustomerName";
            cellCustomerName.Text = "cellCustomerName";
            cellCustomerName.Weight = 0.7682761213678435D;
            cellCustomerName.BeforePrint += new BeforePrintEventHandler(cellCustomerName_BeforePrint);
            //
            // xrTableCell104
            //
            xrTableCell104.Dpi = 254F;
            xrTableCell104.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell104.Multiline = true;
            xrTableCell104.Name = "xrTableCell104";
            xrTableCell104.StylePriority.UseFont = false;
            xrTableCell104.Text = "الاسم";
            xrTableCell104.Weight = 0.3333193599570592D;
            //
            // xrTableRow43
            //
            xrTableRow43.Cells.AddRange(new XRTableCell[] { xrTableCell5, xrTableCell9, cellCustomerAddressLine1, xrTableCell101 });
            xrTableRow43.Dpi = 254F;
            xrTableRow43.Name = "xrTableRow43";
            xrTableRow43.Weight = 1D;
            //
            // xrTableCell5
            //
            xrTableCell5.Dpi = 254F;
            xrTableCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevtype_Name]")});
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.Weight = 0.43533199666091D;
            //
            // xrTableCell9
            //
            xrTableCell9.Dpi = 254F;
            xrTableCell9.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "نوع المصعد";
            xrTableCell9.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell9.Weight = 0.23436716674328645D;
            //
            // cellCustomerAddressLine1
            //
            cellCustomerAddressLine1.Dpi = 254F;
            cellCustomerAddressLine1.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevmaintenancecontract_CustomeId]")});
            cellCustomerAddressLine1.Multiline = true;
            cellCustomerAddressLine1.Name = "cellCustomerAddressLine1";
            cellCustomerAddressLine1.Text = "المدينة";
            cellCustomerAddressLine1.Weight = 0.9969814766387445D;
            cellCustomerAddressLine1.BeforePrint += new BeforePrintEventHandler(cellCustomerAddressLine1_BeforePrint);
            //
            // xrTableCell101
            //
            xrTableCell101.Dpi = 254F;
            xrTableCell101.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell101.Multiline = true;
            xrTableCell101.Name = "xrTableCell101";
            xrTableCell101.StylePriority.UseFont = false;
            xrTableCell101.Text = "المشروع / العنوان";
            xrTableCell101.Weight = 0.3333193599570592D;
            //
            // xrTableRow3
            //
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell10, xrTableCell36, cellCustomerID, xrTableCell37 });
            xrTableRow3.Dpi = 254F;
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1.0000001396085043D;
            //
            // xrTableCell10
            //
            xrTableCell10.Borders = BorderSide.All;
            xrTableCell10.Dpi = 254F;
            xrTableCell10.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevcorporation_MailFunctionMobile]")});
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.Text = "12345678999";
            xrTableCell10.Weight = 0.3088617842326793D;
            //
            // xrTableCell36
            //
            xrTableCell36.Borders = BorderSide.All;
            xrTableCell36.Dpi = 254F;
            xrTableCell36.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell36.Multiline = true;
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.StylePriority.UseBorders = false;
            xrTableCell36.StylePriority.UseFont = false;
            xrTableCell36.StylePriority.UseTextAlignment = false;
            xrTableCell36.Text = "جوال الأعطال";
            xrTableCell36.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell36.Weight = 0.4495841160433105D;
            //
            // cellCustomerID
            //
            cellCustomerID.Borders = BorderSide.All;
            cellCustomerID.Dpi = 254F;
            cellCustomerID.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevmaintenancecontract_CustomeId]")});
            cellCustomerID.Multiline = true;
            cellCustomerID.Name = "cellCustomerID";
            cellCustomerID.StylePriority.UseBorders = false;
            cellCustomerID.Text = "cellCustomerID";
            cellCustomerID.Weight = 0.9082345550638496D;
            cellCustomerID.BeforePrint += new BeforePrintEventHandler(cellCustomerID_BeforePrint);
            //
            // xrTableCell37
            //
            xrTableCell37.Borders = BorderSide.All;
            xrTableCell37.Dpi = 254F;
            xrTableCell37.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell37.Multiline = true;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.StylePriority.UseBorders = false;
            xrTableCell37.StylePriority.UseFont = false;
            xrTableCell37.StylePriority.UseTextAlignment = false;
            xrTableCell37.Text = "هوية / سجل تجاري";
            xrTableCell37.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell37.Weight = 0.33331954466016056D;
            //
            // xrTableRow4
            //
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell41, xrTableCell1, cellContractStartDate, xrTableCell39 });
            xrTableRow4.Dpi = 254F;
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1.0000001396085043D;
            //
            // xrTableCell41
            //
            xrTableCell41.Borders = BorderSide.All;
            xrTableCell41.Dpi = 254F;
            xrTableCell41.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevmaintenancecontract_ElevatorsNumber]")});
            xrTableCell41.Font = new DXFont("Arial", 12F);
            xrTableCell41.Multiline = true;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.StylePriority.UseFont = false;
            xrTableCell41.StylePriority.UseTextAlignment = false;
            xrTableCell41.Text = "عدد المصاعد";
            xrTableCell41.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell41.Weight = 0.1875D;
            //
            // xrTableCell1
            //
            xrTableCell1.Borders = BorderSide.All;
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "عدد المصاعد";
            xrTableCell1.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell1.Weight = 0.1875D;
            //
            // cellContractStartDate
            //
            cellContractStartDate.Borders = BorderSide.All;
            cellContractStartDate.Dpi = 254F;
            cellContractStartDate.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevmaintenancecontract_MaintenanceContractStartDateUtc]")});
            cellContractStartDate.Font = new DXFont("Arial", 12F);
            cellContractStartDate.Multiline = true;
            cellContractStartDate.Name = "cellContractStartDate";
            cellContractStartDate.StylePriority.UseBorders = false;
            cellContractStartDate.StylePriority.UseFont = false;
            cellContractStartDate.StylePriority.UseTextAlignment = false;
            cellContractStartDate.Text = "cellContractStartDate";
            cellContractStartDate.TextAlignment = TextAlignment.MiddleLeft;
            cellContractStartDate.Weight = 0.5277738009516806D;
            cellContractStartDate.BeforePrint += new BeforePrintEventHandler(cellContractDate_BeforePrint);
            //
            // xrTableCell39
            //
            xrTableCell39.Borders = BorderSide.All;
            xrTableCell39.Dpi = 254F;
            xrTableCell39.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell39.Multiline = true;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.StylePriority.UseBorders = false;
            xrTableCell39.StylePriority.UseFont = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.Text = "تاريخ بداية العقد";
            xrTableCell39.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell39.Weight = 0.18054581130001507D;
            //
            // xrTableRow5
            //
            xrTableRow5.Cells.AddRange(new XRTableCell[] { cellContractEndDate, xrTableCell44 });
            xrTableRow5.Dpi = 254F;
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1.0000001396085043D;
            //
            // cellContractEndDate
            //
            cellContractEndDate.Borders = BorderSide.All;
            cellContractEndDate.Dpi = 254F;
            cellContractEndDate.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[elevmaintenancecontract_MaintenanceContractEndDateUtc]")});
            cellContractEndDate.Multiline = true;
            cellContractEndDate.Name = "cellContractEndDate";
            cellContractEndDate.StylePriority.UseBorders = false;
            cellContractEndDate.Text = "cellContractEndDate";
            cellContractEndDate.Weight = 1.6666807257059801D;
            cellContractEndDate.BeforePrint += new BeforePrintEventHandler(cellContractDate_BeforePrint);
            //
            // xrTableCell44
            //
            xrTableCell44.Borders = BorderSide.All;
            xrTableCell44.Dpi = 254F;
            xrTableCell44.Font = new DXFont("Arial", 12F, DXFontStyle.Bold);
            xrTableCell44.Multiline = true;
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.StylePriority.UseBorders = false;
            xrTableCell44.StylePriority.UseFont = false;
            xrTableCell44.StylePriority.UseTextAlignment = false;
            xrTableCell44.Text = "تاريخ نهاية العقد";
            xrTableCell44.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell44.Weight = 0.33331927429401986D;
            //
            // ReportHeader
            //
            ReportHeader.Controls.AddRange(new XRControl[] { xrTable1 });
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 110.5958F;
            ReportHeader.Name = "ReportHeader";
            //
            // xrTable1
            //
            xrTable1.Dpi = 254F;
            xrTable1.Font = new DXFont("Arial", 12F);
            xrTable1.LocationFloat = new PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            xrTable1.RightToLeft = RightToLeft.Yes;
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow6 });
            xrTable1.SizeF = new SizeF(1806F, 110.5958F);
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrTableRow6
            //
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xrTableCell18 });
            xrTableRow6.Dpi = 254F;
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1.7416667788047488D;
            //
            // xrTableCell18
            //
            xrTableCell18.Dpi = 254F;
            xrTableCell18.Font = new DXFont("Arial", 16F, DXFontStyle.Bold | DXFontStyle.Underline);
            xrTableCell18.Multiline = true;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "عقد صيانة غير شامل قطع الغيار";
            xrTableCell18.TextAlignment = TextAlignment.TopCenter;
            xrTableCell18.Weight = 3D;
            //
            // MaintenanceContract_id
            //
            MaintenanceContract_id.Description = "MaintenanceContract id";
            MaintenanceContract_id.Name = "MaintenanceContract_id";
            MaintenanceContract_id.Type = typeof(int);
            MaintenanceContract_id.ValueInfo = "0";
            MaintenanceContract_id.Visible = false;
            //
            // dsMaintenanceContract
            //
            dsMaintenanceContract.ConnectionName = "localhost_elev45_Connection_New";
            dsMaintenanceContract.Name = "dsMaintenanceContract";
            customSqlQuery1.Name = "elevmaintenancecontract";
            customSqlQuery1.Sql = resources.GetString("customSqlQuery1.Sql");
            dsMaintenanceContract.Queries.AddRange(new SqlQuery[] { customSqlQuery1 });
            dsMaintenanceContract.ResultSchemaSerializable = resources.GetString("dsMaintenanceContract.ResultSchemaSerializable");
            //
            // ElevMaintenanceContractRep
            //
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, dbDetail, ReportHeader });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { dsMaintenanceContract });
            DataMember = "elevmaintenancecontract";
            DataSource = dsMaintenanceContract;
            Dpi = 254F;
            FilterString = "[elevmaintenancecontract_Id] = ?MaintenanceContract_id";
            Font = new DXFont("Arial", 9.75F);
            Margins = new DXMargins(143F, 150F, 203.7292F, 138.3833F);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = DXPaperKind.A4;
            ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
                new DevExpress.XtraReports.Parameters.ParameterLayoutItem(MaintenanceContract_id, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { MaintenanceContract_id });
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 25F;
            Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable11).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        TopMarginBand TopMargin;
        BottomMarginBand BottomMargin;
        DetailBand dbDetail;
        XRTable xrTable11;
        XRTableRow xrTableRow41;
        XRTableCell cellContractDate;
        XRTableCell xrTableCell99;
        XRTableRow xrTableRow42;
        XRTableCell cellSecondPart;
        XRTableCell xrTableCell104;
        XRTableRow xrTableRow43;
        XRTableCell xrTableCell101;
        ReportHeaderBand ReportHeader;
        XRTableCell xrTableCell8;
        XRTableCell xrTableCell7;
        XRTableRow xrTableRow3;
        XRTableCell xrTableCell10;
        XRTable xrTable1;
        XRTableRow xrTableRow6;
        XRTableCell xrTableCell18;
        /// <summary>
        /// Hidden integer parameter that defaults to 0; FilterString compares each row's contract
        /// id against it.
        /// </summary>
        DevExpress.XtraReports.Parameters.Parameter MaintenanceContract_id;
        XRTableCell xrTableCell5;
        XRTableCell cellCustomerAddressLine1;
        XRTableCell xrTableCell9;
        /// <summary>
        /// Subreport that gets the contract value id through its
        /// MaintenanceContractValueFromParent_id parameter.
        /// </summary>
        XRSubreport xrSubreport1;
        XRTableRow xrTableRow1;
        XRTableCell cellFirstPart;
        XRTableCell xrTableCell3;
        XRTableCell cellCorporationMobile;
        XRTableCell xrTableCell15;
        XRTableCell xrTableCell12;
        XRTableCell cellCustomerMobile;
        XRTableCell cellCustomerLandLine;
        XRTableCell cellCustomerName;
        XRPictureBox xrPictureBox1;
        XRTableRow xrTableRow4;
        XRTableCell xrTableCell36;
        XRTableCell cellCustomerID;
        XRTableCell xrTableCell37;
        XRTableCell xrTableCell41;
        XRTableCell xrTableCell39;
        XRTableRow xrTableRow5;
        XRTableCell cellContractEndDate;
        XRTableCell xrTableCell44;
        XRTable xrTable2;
        XRTableRow xrTableRow2;
        XRTableCell xrTableCell6;
        XRTableRow xrTableRow9;
        XRTableCell xrTableCell23;
        XRTableRow xrTableRow8;
        XRTableCell xrTableCell13;
        XRTableCell xrTableCell17;
        XRTableRow xrTableRow10;
        /// <summary>
        /// Second customer-name cell, placed in the signature table; it shares
        /// cellCustomerName_BeforePrint.
        /// </summary>
        XRTableCell cellCustomerName2;
        XRTableCell xrTableCell20;
        /// <summary>
        /// Subreport that gets the contract's corporation id through its parentCorporation
        /// parameter.
        /// </summary>
        XRSubreport xrSubreport2;
        /// <summary>
        /// Holds the single query named elevmaintenancecontract, whose SQL and result schema are
        /// loaded from resources. It serves as the report's DataSource, with that query as
        /// DataMember.
        /// </summary>
        SqlDataSource dsMaintenanceContract;
        XRTableCell cellContractStartDate;
        XRTableCell xrTableCell1;
    }
}
