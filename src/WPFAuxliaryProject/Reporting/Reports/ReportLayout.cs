using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace WPFAuxliaryProject.Reporting.Reports
{
    /// <summary>
    /// Short layout steps for the reports whose InitializeComponent is written by hand: each
    /// control is named, placed on a plain one-column layout and bound.
    /// </summary>
    internal static class ReportLayout
    {
        /// <summary>
        /// Names the control and places it at (p_X, p_Y) with the given size.
        /// </summary>
        public static T Place<T>(T p_Control, string p_Name, float p_X, float p_Y, float p_Width, float p_Height) where T : XRControl
        {
            p_Control.Name = p_Name;
            p_Control.LocationFloat = new PointFloat(p_X, p_Y);
            p_Control.SizeF = new SizeF(p_Width, p_Height);
            return p_Control;
        }

        /// <summary>
        /// A label at (p_X, p_Y) showing p_Text, or the value of p_Expression when one is given.
        /// </summary>
        public static XRLabel Label(XRLabel p_Label, string p_Name, float p_X, float p_Y, float p_Width, string p_Text, string p_Expression = null, TextAlignment p_Alignment = TextAlignment.MiddleLeft)
        {
            Place(p_Label, p_Name, p_X, p_Y, p_Width, 23F);
            p_Label.Text = p_Text;
            p_Label.TextAlignment = p_Alignment;
            p_Label.StylePriority.UseTextAlignment = false;
            if (p_Expression != null)
                p_Label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", p_Expression));
            return p_Label;
        }

        /// <summary>
        /// A table cell showing p_Text, or the value of p_Expression when one is given.
        /// </summary>
        public static XRTableCell Cell(XRTableCell p_Cell, string p_Name, double p_Weight, string p_Text, string p_Expression = null)
        {
            p_Cell.Name = p_Name;
            p_Cell.Weight = p_Weight;
            p_Cell.Text = p_Text;
            if (p_Expression != null)
                p_Cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", p_Expression));
            return p_Cell;
        }

        /// <summary>
        /// A one-row table at (p_X, p_Y) holding the given cells.
        /// </summary>
        public static XRTable Table(XRTable p_Table, string p_Name, XRTableRow p_Row, string p_RowName, float p_X, float p_Y, float p_Width, params XRTableCell[] p_Cells)
        {
            return Table(p_Table, p_Name, p_X, p_Y, p_Width, Row(p_Row, p_RowName, p_Cells));
        }

        /// <summary>
        /// A table at (p_X, p_Y) holding the given rows, 25 high each.
        /// </summary>
        public static XRTable Table(XRTable p_Table, string p_Name, float p_X, float p_Y, float p_Width, params XRTableRow[] p_Rows)
        {
            Place(p_Table, p_Name, p_X, p_Y, p_Width, 25F * p_Rows.Length);
            p_Table.Rows.AddRange(p_Rows);
            return p_Table;
        }

        public static XRTableRow Row(XRTableRow p_Row, string p_Name, params XRTableCell[] p_Cells)
        {
            p_Row.Name = p_Name;
            p_Row.Weight = 1D;
            p_Row.Cells.AddRange(p_Cells);
            return p_Row;
        }

        /// <summary>
        /// A hidden report parameter of the given type (string when none is given).
        /// </summary>
        public static Parameter Param(Parameter p_Parameter, string p_Name, Type p_Type = null, bool p_AllowNull = false)
        {
            p_Parameter.Name = p_Name;
            p_Parameter.Description = p_Name;
            if (p_Type != null)
                p_Parameter.Type = p_Type;
            p_Parameter.AllowNull = p_AllowNull;
            p_Parameter.Visible = false;
            return p_Parameter;
        }

        public static CalculatedField Field(CalculatedField p_Field, string p_Name, string p_Expression, string p_DataMember = null)
        {
            p_Field.Name = p_Name;
            p_Field.Expression = p_Expression;
            p_Field.DataMember = p_DataMember;
            return p_Field;
        }
    }
}
