using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.Users.Classes;
using ALSARIA.ViewEntity;

namespace ALSARIA.Users.UserControls;

public class ucServerInfo : ucBase
{
	private IContainer components = null;

	public System.Windows.Forms.TableLayoutPanel tbl;

	public System.Windows.Forms.Label lblConnection;

	private System.Windows.Forms.ToolTip ToolTip;

	public System.Windows.Forms.Label lblCurrentUser;

	public ucServerInfo()
	{
		InitializeComponent();
	}

	public void Init()
	{
		LicenceConfiguration licence = LicenceStatic.Licence;
		lblCurrentUser.Text = ((licence.Dom_ID_NoeGhofl == 469) ? "حسابداری هوشمند" : (licence.FirstName + " " + licence.LastName));
		if (licence.UsedConnection == ConnectionType.SaziGan)
		{
			SqlConnection sqlConnection = new SqlConnection(ALSARIA.Entity.Global.connectionString);
			lblConnection.Text = "اتصال: سازگان - " + sqlConnection.DataSource + " - " + sqlConnection.Database;
		}
		else
		{
			lblConnection.Text = "اتصال: " + licence.Server.ServerName + " - " + licence.Server.DbName;
		}
		lblConnection.RightToLeft = RightToLeft.No;
	}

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
		components = new Container();
		tbl = new System.Windows.Forms.TableLayoutPanel();
		lblConnection = new System.Windows.Forms.Label();
		ToolTip = new System.Windows.Forms.ToolTip(components);
		lblCurrentUser = new System.Windows.Forms.Label();
		tbl.SuspendLayout();
		SuspendLayout();
		tbl.ColumnCount = 2;
		tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 120f));
		tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));
		tbl.Controls.Add(lblCurrentUser, 0, 0);
		tbl.Controls.Add(lblConnection, 1, 0);
		tbl.Dock = DockStyle.Fill;
		tbl.Location = new System.Drawing.Point(0, 0);
		tbl.Margin = new System.Windows.Forms.Padding(0);
		tbl.Name = "tbl";
		tbl.RowCount = 1;
		tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 32f));
		tbl.Size = new System.Drawing.Size(600, 32);
		tbl.TabIndex = 1;
		lblConnection.AutoEllipsis = true;
		lblConnection.Dock = DockStyle.Fill;
		lblConnection.Font = new Font("B Yekan", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
		lblConnection.ForeColor = Color.MediumBlue;
		lblConnection.ImageAlign = ContentAlignment.MiddleRight;
		lblConnection.Location = new System.Drawing.Point(0, 0);
		lblConnection.Margin = new System.Windows.Forms.Padding(0);
		lblConnection.Name = "lblConnection";
		lblConnection.Size = new System.Drawing.Size(480, 32);
		lblConnection.TabIndex = 4;
		lblConnection.Tag = "1,2";
		lblConnection.Text = "--";
		lblConnection.TextAlign = ContentAlignment.MiddleLeft;
		lblCurrentUser.Dock = DockStyle.Fill;
		lblCurrentUser.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
		lblCurrentUser.Location = new System.Drawing.Point(480, 0);
		lblCurrentUser.Margin = new System.Windows.Forms.Padding(0);
		lblCurrentUser.Name = "lblCurrentUser";
		lblCurrentUser.Size = new System.Drawing.Size(120, 32);
		lblCurrentUser.TabIndex = 7;
		lblCurrentUser.Tag = "2,2";
		lblCurrentUser.Text = "--";
		lblCurrentUser.TextAlign = ContentAlignment.MiddleRight;
		AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(tbl);
		Name = "ucServerInfo";
		Size = new System.Drawing.Size(600, 32);
		tbl.ResumeLayout(false);
		ResumeLayout(false);
	}
}
