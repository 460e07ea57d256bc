// Stand-in for DevExpress WinForms editors (DevExpress.XtraEditors), which no package registry
// serves. Each type derives from the Windows Forms control that does the same work.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class PanelControl : Panel { }

    public class TextEdit : TextBox { }

    public class DateEdit : DateTimePicker
    {
        private object editValue;

        /// <summary>
        /// The bound value. A date the picker cannot show, such as an unset DateTime, shows blank.
        /// </summary>
        public object EditValue
        {
            get
            {
                return editValue;
            }
            set
            {
                editValue = value;
                bool shown = value is DateTime && (DateTime)value >= MinDate && (DateTime)value <= MaxDate;
                if (shown)
                    Value = (DateTime)value;
                CustomFormat = " ";
                Format = shown ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom;
            }
        }
    }

    public class LabelControl : Label { }

    public class ComboBoxEdit : ComboBox { }

    public class SimpleButton : Button { }

    public class XtraScrollableControl : ScrollableControl { }

    public class GroupControl : GroupBox { }

    public class CheckEdit : CheckBox { }

    public class LookUpEdit : ComboBox { }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
        }
    }
}

namespace DevExpress.XtraEditors.Controls { }

namespace DevExpress.XtraEditors.Repository { }
