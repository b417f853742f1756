using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using DSkin.DirectUI;

namespace velronia
{
	[DesignerGenerated()]
	public partial class listItem1 : DuiBaseControl
	{
		
		//UserControl 重写 dispose 以清理组件列表。
		#pragma warning disable 1591
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		#pragma warning restore 1591

		//Windows 窗体设计器所必需的
		private System.ComponentModel.IContainer components;

		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改它。
		//不要使用代码编辑器修改它。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(listItem1));
			this.Icon = new DSkin.DirectUI.DuiPictureBox();
			this.Text = new DSkin.DirectUI.DuiLabel();
			this._选择框 = new DSkin.DirectUI.DuiPictureBox();
			this.Icon.AutoSize = false;
			this.Icon.Font = new System.Drawing.Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.Icon.Images = null;
			this.Icon.Location = new System.Drawing.Point(40, 5);
			this.Icon.Name = "Icon";
			this.Icon.Size = new System.Drawing.Size(16, 16);
			this.Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Text.AutoSize = true;
			this.Text.DesignModeCanResize = false;
			this.Text.Font = new System.Drawing.Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
			this.Text.Location = new System.Drawing.Point(100, 2);
			this.Text.Name = "Text";
			this.Text.Size = new System.Drawing.Size(74, 18);
			this.Text.Text = "Dui设计模式";
			this._选择框.AutoSize = false;
			this._选择框.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this._选择框.Font = new System.Drawing.Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this._选择框.Image = (System.Drawing.Image)(resources.GetObject("选择框.Image"));
			this._选择框.Images = new System.Drawing.Image[] {((System.Drawing.Image)(resources.GetObject("选择框.Images")))};
			this._选择框.Location = new System.Drawing.Point(11, 5);
			this._选择框.Name = "选择框";
			this._选择框.Size = new System.Drawing.Size(16, 16);
			this._选择框.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this._选择框.Virtualization = true;
			this._选择框.Visible = false;
			this.Controls.Add(this.Icon);
			this.Controls.Add(this.Text);
			this.Controls.Add(this._选择框);
			this.Size = new System.Drawing.Size(280, 27);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("选择框")]
		private DuiPictureBox _选择框;
		
		internal virtual DuiPictureBox 选择框
		{
			get
			{
				return _选择框;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_选择框 = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("Text")]
		private DuiLabel _Text;
		
		internal virtual DuiLabel Text
		{
			get
			{
				return _Text;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Text = value;
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("Icon")]
		private DuiPictureBox _Icon;
		
		internal virtual DuiPictureBox Icon
		{
			get
			{
				return _Icon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Icon = value;
			}
		}
		public delegate void myClickEventHandler(object sender, System.Windows.Forms.MouseEventArgs e);
		public event myClickEventHandler myClick;

		public int isSelected = 0;
		public int mode = 0;
	}
}
