using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using velronia.My;
using velronia.My.Resources;

namespace velronia
{
	public partial class 按钮 : DSkinUserControl
	{
		public 按钮()
		{
			Load += 按钮_Load;
			imageDisabled = null;
			imageEnabled = null;
			imageOffset = new Size(0, 0);
			EnabledMode = 1;
			isLoading = 0;
			image_bak = null;
			image_bak2 = null;
			opacityValue = 0.0f;
			isShow = false;
			InitializeComponent();
		}

		public Cursor _cursor
		{
			get
			{
				return button.Cursor;
			}
			set
			{
				button.Cursor = value;
			}
		}

		private Image imageNormal;

		private Image imageHover;

		public Point _offset
		{
			set
			{
				button.ImageOffset = value;
				// The base offset is kept so press and mouse-up can shift from it and return to
				// it.
				imageOffset = (Size)value;
			}
			get
			{
				return button.ImageOffset;
			}
		}

		public int _ratio
		{
			get
			{
				return button.Radius;
			}
			set
			{
				button.Radius = value;
			}
		}

		public Image _Hoverpic
		{
			get
			{
				return imageHover;
			}
			set
			{
				imageHover = value;
			}
		}

		public Image _pic
		{
			get
			{
				return imageNormal;
			}
			set
			{
				button.Image = value;
				imageNormal = value;
			}
		}

		public Color _hoverColor
		{
			get
			{
				return button.HoverColor;
			}
			set
			{
				button.HoverColor = value;
			}
		}

		public Color _PressColor
		{
			get
			{
				return button.PressColor;
			}
			set
			{
				button.PressColor = value;
			}
		}

		private Image normalColor;

		private Image hoverColor;

		public object setPic(Image pic)
		{
			_pic = pic;
			_Hoverpic = pic;
			return default;
		}

		private Image imageDisabled;

		private Image imageEnabled;

		public int EnabledMode;

		private Size imageOffset;

		public delegate void myClickEventHandler();

		public event myClickEventHandler myClick;
		public delegate void myMouseDownEventHandler(object sender, MouseEventArgs e);

		public event myMouseDownEventHandler myMouseDown;
		private void 按钮_Load(object sender, EventArgs e)
		{
			initFadeStyle(button);
			button.MouseMove += bt_MouseMove;
			button.MouseLeave += bt_MouseLeave;
			button.MouseClick += bt_MouseClick;
			button.MouseDown += bt_MouseDown;
			button.MouseUp += bt_MouseUp;
			resizeALL();
			SizeChanged += 按钮_SizeChanged;
		}

		private int isLoading;

		private Image image_bak;

		private Image image_bak2;

		internal void stop闪烁()
		{
			_pic = image_bak;
			_Hoverpic = image_bak2;
			setPoint(1);
		}

		//闪烁
		internal void start闪烁()
		{
			// Each call overwrites the backups, so stop restores what was shown at the most recent
			// start.
			image_bak = _pic;
			image_bak2 = _Hoverpic;
			_pic = Resources.下载中;
			_Hoverpic = Resources.下载中;
		}

		public object resizeALL()
		{
			// Bar sits 2 px above the bottom edge and 1 px in from each side. With Height 35, bar
			// height 2 and Width 59, that gives Top 31 and Width 57. checked makes a too-small
			// control throw instead of wrapping.
			DuiProgressBar.Top = checked(Height - DuiProgressBar.Height - 2);
			DuiProgressBar.Width = checked(Width - 2);
			DuiProgressBar.Left = 1;
			picPoint.Left = -6;
			picPoint.Top = -6;
			return default;
		}

		private float opacityValue;

		private bool isShow;

		private void initFadeStyle(DSkinButton btn)
		{
			// Built-in hover and press colours are cleared so only the fading overlay shows
			// feedback.
			btn.HoverColor = default;
			btn.PressColor = default;
			var p = new DuiPictureBox();
			p.BackColor = Color.FromArgb(50, 50, 50, 50);
			p.Size = btn.Size;
			p.Left = 0;
			p.Top = 0;
			p.Dock = DockStyle.Fill;
			p.ImageAttribute = ImageEffects.ChangeOpacity(0.0f);
			p.MouseEnter += (object _, MouseEventArgs _) => {
				isShow = true;

				p.ImageAttribute.DoEffect(() => {
					// Each tick raises opacity by 0.1 until it reaches 0.8. Returning true asks
					// for another tick, and once isShow is cleared the fade-in stops so a fade-out
					// can take over.
					if (!isShow)
						return false;
					if (opacityValue < 0.8f)
					{
						opacityValue += 0.1f;
						p.ImageAttribute = ImageEffects.ChangeOpacity(opacityValue);
						return true;
					}

					opacityValue = 0.8f;
					p.ImageAttribute = ImageEffects.ChangeOpacity(opacityValue);
					return false;
				});
			};
			p.MouseDown += (object _, DuiMouseEventArgs _) => {
				isShow = false;

				// A press shows full opacity, but opacityValue is left unchanged, so the later
				// fade-out starts from the stored value, not from 1.
				isShow = true;
				p.ImageAttribute = ImageEffects.ChangeOpacity(1f);
			};
			p.MouseUp += (object _, DuiMouseEventArgs _) => {
				isShow = false;

				p.DoEffect(() => {
					if (isShow)
						return false;
					// The loop body always returns on its first pass, so each DoEffect tick lowers
					// opacity by only one 0.1 step.
					while (opacityValue >= 0.1f)
					{
						opacityValue -= 0.1f;
						p.ImageAttribute = ImageEffects.ChangeOpacity(opacityValue);
						return true;
					}
					p.ImageAttribute = ImageEffects.ChangeOpacity(0.0f);
					return false;
				});
			};
			p.MouseLeave += (object _, EventArgs _) => {
				isShow = false;

				p.DoEffect(() => {
					if (isShow)
						return false;
					while (opacityValue >= 0.1f)
					{
						opacityValue -= 0.1f;
						p.ImageAttribute = ImageEffects.ChangeOpacity(opacityValue);
						return true;
					}
					p.ImageAttribute = ImageEffects.ChangeOpacity(0.0f);
					return false;
				});
			};
			btn.DUIControls.Add(p);
			// The overlay is kept above the other DUI children so the highlight covers the whole
			// button.
			p.BringToFront();
		}

		private void bt_MouseMove(object sender, MouseEventArgs e)
		{
			if (EnabledMode == 0)
			{
			}
			else if (imageHover is not null)
			{
				button.Image = imageHover;
			}
		}

		private void bt_MouseLeave(object sender, EventArgs e)
		{
			if (EnabledMode == 0)
			{
				return;
			}

			button.Image = imageNormal;
		}

		private void bt_MouseClick(object sender, MouseEventArgs e)
		{
			if (EnabledMode == 0)
			{
				return;
			}

			myClick?.Invoke();
		}

		private void bt_MouseDown(object s1, MouseEventArgs e1)
		{
			if (EnabledMode == 0)
			{
				return;
			}

			myMouseDown?.Invoke(s1, e1);
			// While pressed, the icon moves 1 px right and 1 px down; mouse-up restores the base
			// offset.
			button.ImageOffset = (Point)(imageOffset + new Size(1, 1));
		}

		private void bt_MouseUp(object sender, MouseEventArgs e)
		{
			if (EnabledMode == 0)
			{
				return;
			}

			button.ImageOffset = (Point)imageOffset;
		}

		public object setEnable(bool b)
		{
			// 1 means enabled and 0 disabled; the mouse handlers ignore input when this is 0.
			EnabledMode = Convert.ToInt32(b);
			if (b)
			{
				button.HoverColor = Color.FromArgb(220, 220, 220);
				button.PressColor = Color.FromArgb(200, 200, 200);
			}
			else
			{
				button.HoverColor = Color.Transparent;
				button.PressColor = Color.Transparent;
			}

			if (!b)
			{
				button.Image = null;
				// The tint is always applied to imageNormal, so repeated calls never stack tints.
				button.Image = ImageTool.ImageTool.颜色叠加(imageNormal, Color.Gray, 255);
			}
			else
			{
				button.Image = null;
				button.Image = ImageTool.ImageTool.颜色叠加(imageNormal, Color.Black, 255);
			}
			return default;
		}

		public object setPoint(int enable)
		{
			if (enable == 1)
			{
				picPoint.Visible = true;
			}
			else
			{
				picPoint.Visible = false;
			}
			return default;
		}

		public object setProgress(int value)
		{
			// Only 100 hides the bar; any other value shows it.
			if (value == 100)
			{
				DuiProgressBar.Visible = false;
			}
			else
			{
				DuiProgressBar.Visible = true;
				DuiProgressBar.Value = value;
			}
			return default;
		}

		private void 按钮_SizeChanged(object sender, EventArgs e)
		{
			resizeALL();
		}

		private void loadingLoop()
		{
			while (isLoading == 1)
			{
				System.Threading.Thread.Sleep(500);
				Invoke(new MethodInvoker(devpos1));
				System.Threading.Thread.Sleep(500);
				Invoke(new MethodInvoker(devpos2));
			}

			button.ImageOffset = (Point)imageOffset;
		}

		private void devpos1()
		{
			button.ImageOffset = (Point)(imageOffset + new Size(0, 1));
		}

		private void devpos2()
		{
			button.ImageOffset = (Point)(imageOffset - new Size(0, 1));
		}
	}
}
