using System.Runtime.CompilerServices;
using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
	[DesignerGenerated()]
	public partial class listItem2 : DSkin.DirectUI.DuiBaseControl
	{
		//UserControl 重写释放，以清理组件列表。
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}

		//Windows 窗体设计器所必需的
		private System.ComponentModel.IContainer components;

		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改它。  
		//不要使用代码编辑器修改它。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Icon = new global::DSkin.DirectUI.DuiPictureBox();
			Text = new global::DSkin.DirectUI.DuiLabel();
			rightLabel = new global::DSkin.DirectUI.DuiLabel();
			// 
			// Icon
			// 
			Icon.AutoSize = false;
			Icon.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte(134));
			Icon.Images = null;
			Icon.Location = new global::System.Drawing.Point(6, 3);
			Icon.Name = "Icon";
			Icon.Size = new global::System.Drawing.Size(16, 16);
			Icon.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Normal;
			// 
			// Text
			// 
			Text.AutoEllipsis = true;
			Text.AutoSize = true;
			Text.DesignModeCanResize = false;
			Text.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, Conversions.ToByte(134));
			Text.Location = new global::System.Drawing.Point(100, 2);
			Text.Name = "Text";
			Text.Size = new global::System.Drawing.Size(74, 18);
			Text.Text = "Dui设计模式";
			// 
			// rightLabel
			// 
			rightLabel.AutoSize = true;
			rightLabel.DesignModeCanResize = false;
			rightLabel.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, Conversions.ToByte(134));
			rightLabel.ForeColor = global::System.Drawing.Color.Silver;
			rightLabel.Location = new global::System.Drawing.Point(200, 2);
			rightLabel.Name = "rightLabel";
			rightLabel.Size = new global::System.Drawing.Size(2, 16);
			// 
			// listItem2
			// 
			Controls.Add(Icon);
			Controls.Add(Text);
			Controls.Add(rightLabel);
			Size = new global::System.Drawing.Size(280, 28);
		}
		[AccessedThroughProperty("Text")]
		private global::DSkin.DirectUI.DuiLabel _Text;

		internal virtual global::DSkin.DirectUI.DuiLabel Text {
			get { return _Text; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Text = value; }
		}
		[AccessedThroughProperty("rightLabel")]
		private global::DSkin.DirectUI.DuiLabel _rightLabel;

		internal virtual global::DSkin.DirectUI.DuiLabel rightLabel {
			get { return _rightLabel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _rightLabel = value; }
		}
		[AccessedThroughProperty("Icon")]
		private global::DSkin.DirectUI.DuiPictureBox _Icon;

		private global::DSkin.DirectUI.DuiPictureBox Icon {
			get { return _Icon; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Icon = value; }
		}
	}
}
