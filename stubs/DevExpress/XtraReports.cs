// Stand-in for the reporting library (DevExpress XtraReports 22.2), which no registry serves: the report, band and
// control types that the reports use. Layout settings are stored and not acted on. ExportToText fills the report
// from its SqlDataSource, keeps the rows that its FilterString keeps, sets the bound texts, raises the BeforePrint
// handlers and prints the bands in page order as lines of text.
namespace DevExpress.XtraReports.UI
{
    using DevExpress.DataAccess.Sql;
    using DevExpress.Drawing;
    using DevExpress.Drawing.Printing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Drawing;
    using DevExpress.XtraReports.Parameters;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;

    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    public enum RightToLeft { Yes }

    public enum ReportUnit { TenthsOfAMillimeter }

    public record ExpressionBinding(string EventName, string PropertyName, string Expression);

    public record ParameterBinding(string ParameterName, object DataSource, string DataMember);

    public class StylePriority
    {
        public bool UseBorders { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Multiline { get; set; }
        public float Dpi { get; set; }
        public float HeightF { get; set; }
        public SizeF SizeF { get; set; }
        public PointFloat LocationFloat { get; set; }
        public double Weight { get; set; }
        public DXFont Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();

        public event BeforePrintEventHandler BeforePrint;

        /// <summary>
        /// Sets Text from each binding of the form [column] to that column of the row, then raises BeforePrint.
        /// False when a handler cancels, and the control is left out.
        /// </summary>
        internal bool Prepare(Dictionary<string, object> row)
        {
            foreach (var binding in ExpressionBindings)
            {
                var column = Regex.Match(binding.Expression, @"^\[(\w+)\]$");
                if (binding.PropertyName == "Text" && column.Success)
                {
                    var value = row[column.Groups[1].Value];
                    Text = value is DBNull ? string.Empty : Convert.ToString(value);
                }
            }
            var e = new CancelEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }

        internal virtual void Print(TextWriter writer, Dictionary<string, object> row)
        {
        }

        /// <summary>
        /// Prints each of the controls that no BeforePrint handler cancels.
        /// </summary>
        internal static void PrintEach(IEnumerable<XRControl> controls, TextWriter writer, Dictionary<string, object> row)
        {
            foreach (var control in controls)
            {
                if (control.Prepare(row))
                {
                    control.Print(writer, row);
                }
            }
        }
    }

    public class Band : XRControl
    {
        public List<XRControl> Controls { get; } = new List<XRControl>();

        /// <summary>
        /// Prints the controls top to bottom.
        /// </summary>
        internal override void Print(TextWriter writer, Dictionary<string, object> row)
        {
            PrintEach(Controls.OrderBy(control => control.LocationFloat.Y), writer, row);
        }
    }

    public class TopMarginBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public List<XRTableRow> Rows { get; } = new List<XRTableRow>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal override void Print(TextWriter writer, Dictionary<string, object> row)
        {
            PrintEach(Rows, writer, row);
        }
    }

    public class XRTableRow : XRControl
    {
        public List<XRTableCell> Cells { get; } = new List<XRTableCell>();

        /// <summary>
        /// One line: the texts of the cells in their order.
        /// </summary>
        internal override void Print(TextWriter writer, Dictionary<string, object> row)
        {
            writer.WriteLine(string.Join(" | ", Cells.Where(cell => cell.Prepare(row)).Select(cell => cell.Text)));
        }
    }

    public class XRTableCell : XRControl
    {
    }

    public class XRPictureBox : XRControl
    {
        public ImageSource ImageSource { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public class XRSubreport : XRControl
    {
        public List<ParameterBinding> ParameterBindings { get; } = new List<ParameterBinding>();
        public XtraReport ReportSource { get; set; }

        /// <summary>
        /// Hands the row's values to the subreport's parameters ("query.column" names the column), then prints it.
        /// </summary>
        internal override void Print(TextWriter writer, Dictionary<string, object> row)
        {
            foreach (var binding in ParameterBindings)
            {
                var value = row[binding.DataMember.Substring(binding.DataMember.IndexOf('.') + 1)];
                ReportSource.Parameters[binding.ParameterName].Value = value is DBNull ? null : value;
            }
            ReportSource.ExportToText(writer);
        }
    }

    public class XtraReport : XRControl, ISupportInitialize
    {
        static readonly Type[] pageOrder = { typeof(TopMarginBand), typeof(ReportHeaderBand), typeof(DetailBand), typeof(BottomMarginBand) };

        public List<Band> Bands { get; } = new List<Band>();
        public List<IComponent> ComponentStorage { get; } = new List<IComponent>();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FilterString { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public List<ParameterPanelLayoutItem> ParameterPanelLayoutItems { get; } = new List<ParameterPanelLayoutItem>();
        public DXMargins Margins { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public DXPaperKind PaperKind { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Prints the report as lines of text: the bands in page order, the detail band once for each kept row and
        /// the others with the first row.
        /// </summary>
        public void ExportToText(TextWriter writer)
        {
            var rows = ((SqlDataSource)DataSource).Fill()[DataMember].Where(Filter()).ToList();
            var firstRow = rows.FirstOrDefault() ?? new Dictionary<string, object>();
            foreach (var band in Bands.OrderBy(band => Array.IndexOf(pageOrder, band.GetType())))
            {
                foreach (var row in band is DetailBand ? rows : new List<Dictionary<string, object>> { firstRow })
                {
                    if (band.Prepare(row))
                    {
                        band.Print(writer, row);
                    }
                }
            }
        }

        /// <summary>
        /// FilterString "[column] = ?parameter" keeps the rows whose column equals the parameter's value, compared
        /// as the parameter's type.
        /// </summary>
        Func<Dictionary<string, object>, bool> Filter()
        {
            if (string.IsNullOrEmpty(FilterString))
            {
                return row => true;
            }
            var filter = Regex.Match(FilterString, @"^\[(\w+)\] = \?(\w+)$");
            if (!filter.Success)
            {
                throw new NotSupportedException($"Filter '{FilterString}' is not of the form [column] = ?parameter.");
            }
            var parameter = Parameters[filter.Groups[2].Value];
            return row =>
            {
                var value = row[filter.Groups[1].Value];
                return !(value is DBNull) && parameter.Value != null
                    && Equals(Convert.ChangeType(value, parameter.Type), Convert.ChangeType(parameter.Value, parameter.Type));
            };
        }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    using System;
    using System.Collections.Generic;

    public enum Orientation { Horizontal }

    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
        public string ValueInfo { get; set; }
        public bool Visible { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] => Find(parameter => parameter.Name == name);
    }

    public abstract record ParameterPanelLayoutItem;

    public record ParameterLayoutItem(Parameter Parameter, Orientation Orientation) : ParameterPanelLayoutItem;
}
