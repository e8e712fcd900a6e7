/*
 * A dialog for changing the date and time of one voucher, picked by id. The constructor loads that
 * voucher's current date and time into a combined date/time control. Save validates both fields,
 * then writes them back through VoucherBll inside a database transaction. The form closes with
 * DialogResult.OK only after the commit succeeds, and Exit closes it with Cancel. Tarikh and Saat
 * read the control's current values for the caller.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Finance.GeneralAccounting_BLL;
using System.ComponentModel;
using ALSARIA.Static;


namespace ALSARIA.Finance.GeneralAccounting
{
	public class frmChangeTarikh : frmBaseNew
	{
		#region Variables

		/// <summary>
		/// Id of the voucher being edited; it is set once in the constructor and reused by save.
		/// </summary>
		int id;

		private IContainer components = null;
		private ucToolbarProperty tlbMain;
		private TableLayoutPanel tableLayoutPanel1;
		private Label lblTarikh;
		private ucDateTime dtTarikh;
		#endregion

		#region Constructor
		public frmChangeTarikh(int id)
		{
            InitializeComponent();

            List<ToolbarButton> list = new List<ToolbarButton>();
            list.Add(new ToolbarButton { Type = ButtonType.clsSave, Click = event_clsSave,
                Shortcut = Keys.F2  });
            list.Add(new ToolbarButton { Type = ButtonType.clsExit, Click = event_clsExit,
                Shortcut = Keys.Escape });
            this.tlbMain.Init(list, true, "");

            this.id = id;

            using (HesabdariDBDataContext db = GetDb())
            {
                Voucher voucher = new VoucherBll(CurrentUser).GetByID(id, db);
                // If no voucher matches the id, the control keeps its default values and save
                // still targets this id.
                if (voucher != null)
                {
                    this.dtTarikh.dtTarikh.SetIntegerDate(voucher.Tarikh);
                    this.dtTarikh.txtSaat.SetShortTime(voucher.Saat);
                }
            }

        }
		#endregion

		#region Properties

		/// <summary>
		/// Reads the control live, so after an OK result this is the date that was saved.
		/// </summary>
		public int Tarikh
        {
			get {
				return this.dtTarikh.dtTarikh.GetIntegerDate();
			}
		}

		public int Saat
		{
			get
			{
				return this.dtTarikh.txtSaat.GetIntTime();
			}
		}
		#endregion

		#region methods

		private void event_clsSave(object sender, EventArgs e)
		{
			// Validation runs before any connection opens; on failure a message has already been
			// shown and the form stays open.
			if (!CheckFormFields())
				return;
            VoucherBll voucherBll = new VoucherBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // Rollback on any exception undoes partial changes; the form then stays open with
                // DialogResult unchanged.
                var trans = db.Database.BeginTransaction();
                try
                {
                    voucherBll.UpdateTarikh(this.id, this.dtTarikh.dtTarikh.GetIntegerDate(),this.dtTarikh.txtSaat.GetIntTime(), db);
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            // Reached only after a successful commit.
            OkInfoMessage.ShowMessage();

            this.DialogResult = DialogResult.OK;
            Close();
            
		}

		
		
        private void event_clsExit(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

		#endregion
        #region IForm Methodes

        public override bool CheckFormFields()
        {
            // The date is checked before the time, so only the first invalid field is reported.
            if (!this.dtTarikh.dtTarikh.IsValidDate())
            {
                OkErrorMessage.ShowMessage(Resources.Messages.ERROR_INVALID_DATE);
                return false;
            }
            if (!this.dtTarikh.txtSaat.IsValidTime())
            {
                OkErrorMessage.ShowMessage(Resources.Messages.ERROR_INVALID_TIME);
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Sends F2 and Escape through the toolbar buttons' click path, so keyboard and mouse run
        /// the same handlers.
        /// </summary>
        private void Action_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode== Keys.F2)
            {
                this.tlbMain.Button(ButtonType.clsSave).PerformClick();
            }
            else if(e.KeyCode== Keys.Escape)
            {
                this.tlbMain.Button(ButtonType.clsExit).PerformClick();

            }
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tlbMain = new ucToolbarProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblTarikh = new Label();
            this.dtTarikh = new ucDateTime();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlbMain
            // 
            this.tlbMain.Changed = false;
            this.tlbMain.Dock = DockStyle.Bottom;
            this.tlbMain.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.tlbMain.Location = new Point(0, 100);
            this.tlbMain.Margin = new Padding(0);
            this.tlbMain.Name = "tlbMain";
            this.tlbMain.RightToLeft = RightToLeft.Yes;
            this.tlbMain.Size = new Size(416, 34);
            this.tlbMain.TabIndex = 45;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dtTarikh, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTarikh, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(416, 100);
            this.tableLayoutPanel1.TabIndex = 46;
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = DockStyle.Fill;
            this.lblTarikh.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblTarikh.Location = new Point(299, 0);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new Size(114, 32);
            this.lblTarikh.TabIndex = 18;
            this.lblTarikh.Tag = "";
            this.lblTarikh.Text = "";
            this.lblTarikh.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dtTarikh
            // 
            this.dtTarikh.Changed = false;
            this.dtTarikh.Dock = DockStyle.Fill;
            this.dtTarikh.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.dtTarikh.Location = new Point(3, 3);
            this.dtTarikh.lstColumnsSize = new int[] { 160, 90 };
            this.dtTarikh.Name = "dtTarikh";
            this.dtTarikh.RightToLeft = RightToLeft.Yes;
            this.dtTarikh.Size = new Size(290, 26);
            this.dtTarikh.TabIndex = 19;
            // 
            // frmChangeTarikh
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(416, 134);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tlbMain);
            this.Name = "frmChangeTarikh";
            this.Text = "";
            this.KeyDown += new KeyEventHandler(this.Action_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
