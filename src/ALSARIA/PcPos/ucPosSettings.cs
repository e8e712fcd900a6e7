// The providers' settings panels that frmPosAdd docks in its details box and no file held: written
// from frmPosAdd (Init, SetData, GetData, CheckFormFiled) and ucPos/frmCardSwiped2, which read the
// same SamanKishModelView back from the device row's Value for every provider.
using System;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.PcPos_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.PcPos
{
    /// <summary>Connection settings of a POS device: serial port or network, terminal and timeout.</summary>
    public class ucPosSettings : UserControl
    {
        protected readonly ComboBox cmbMedia;
        protected readonly TextBox txtIP;
        protected readonly TextBox txtPort;
        protected readonly TextBox txtBaudRate;
        protected readonly TextBox txtTimeout;
        protected readonly TextBox txtTerminalID;

        public ucPosSettings()
        {
            RightToLeft = RightToLeft.Yes;
            var tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 6 };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            cmbMedia = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value", ValueMember = "Key" };
            cmbMedia.Items.Add(new System.Collections.Generic.KeyValuePair<int, string>((int)PosMediaType.Network, "شبکه"));
            cmbMedia.Items.Add(new System.Collections.Generic.KeyValuePair<int, string>((int)PosMediaType.Com, "پورت سریال"));
            txtIP = new TextBox { Dock = DockStyle.Fill, RightToLeft = RightToLeft.No };
            txtPort = new TextBox { Dock = DockStyle.Fill, RightToLeft = RightToLeft.No };
            txtBaudRate = new TextBox { Dock = DockStyle.Fill, RightToLeft = RightToLeft.No };
            txtTimeout = new TextBox { Dock = DockStyle.Fill, RightToLeft = RightToLeft.No };
            txtTerminalID = new TextBox { Dock = DockStyle.Fill, RightToLeft = RightToLeft.No };
            AddRow(tbl, 0, "نوع ارتباط", cmbMedia);
            AddRow(tbl, 1, "آی پی دستگاه", txtIP);
            AddRow(tbl, 2, "پورت", txtPort);
            AddRow(tbl, 3, "نرخ انتقال", txtBaudRate);
            AddRow(tbl, 4, "زمان انتظار", txtTimeout);
            AddRow(tbl, 5, "شماره پایانه", txtTerminalID);
            Controls.Add(tbl);
        }

        static void AddRow(TableLayoutPanel tbl, int row, string caption, Control control)
        {
            tbl.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, 0, row);
            tbl.Controls.Add(control, 1, row);
        }

        /// <summary>Called each time the provider is chosen; a new panel starts on a network connection.</summary>
        public void Init()
        {
            if (cmbMedia.SelectedIndex < 0)
                cmbMedia.SelectedIndex = 0;
        }

        int MediaType
        {
            get { return cmbMedia.SelectedItem is System.Collections.Generic.KeyValuePair<int, string> kv ? kv.Key : 0; }
            set
            {
                cmbMedia.SelectedIndex = value == (int)PosMediaType.Com ? 1 : 0;
            }
        }

        /// <summary>Fills the panel from a device row's Value ("0" or empty clears it).</summary>
        public void SetData(string value)
        {
            SamanKishModelView model = null;
            if (!string.IsNullOrEmpty(value) && value != "0")
                model = value.DeserializeObject<SamanKishModelView>();
            if (model == null)
                model = new SamanKishModelView { Dom_ID_Type = (int)PosMediaType.Network };
            MediaType = model.Dom_ID_Type;
            txtIP.Text = model.PosIP ?? "";
            txtPort.Text = model.PortNumber ?? "";
            txtBaudRate.Text = model.BaudRate ?? "";
            txtTimeout.Text = model.Timeout > 0 ? model.Timeout.ToString() : "";
            txtTerminalID.Text = model.TerminalID ?? "";
        }

        public SamanKishModelView GetData()
        {
            return new SamanKishModelView
            {
                Dom_ID_Type = MediaType,
                PosIP = txtIP.Text.Trim(),
                PortNumber = txtPort.Text.Trim(),
                BaudRate = txtBaudRate.Text.Trim(),
                Timeout = Types.ToInt(txtTimeout.Text),
                TerminalID = txtTerminalID.Text.Trim(),
            };
        }

        /// <summary>A network device needs its IP, a serial one its port; every device its terminal number.</summary>
        public bool CheckFormFiled()
        {
            if (MediaType == (int)PosMediaType.Network && txtIP.Text.Trim().Length == 0)
            {
                txtIP.Focus();
                OkErrorMessage.ShowMessage("آی پی دستگاه را وارد کنید.");
                return false;
            }
            if (MediaType == (int)PosMediaType.Com && txtPort.Text.Trim().Length == 0)
            {
                txtPort.Focus();
                OkErrorMessage.ShowMessage("پورت دستگاه را وارد کنید.");
                return false;
            }
            if (txtTerminalID.Text.Trim().Length == 0)
            {
                txtTerminalID.Focus();
                OkErrorMessage.ShowMessage("شماره پایانه را وارد کنید.");
                return false;
            }
            return true;
        }
    }

    /// <summary>Saman Kish (SSP1126) device settings.</summary>
    public class ucSamanKish : ucPosSettings { }

    /// <summary>Parsian (pec) device settings.</summary>
    public class ucParsian : ucPosSettings { }

    /// <summary>Asan Pardakht (PosInterface) device settings.</summary>
    public class ucAsanPardakht : ucPosSettings { }
}
