using DSkin;
using DSkin.Common;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Forms;

using DSkin.DirectUI;

namespace velronia
{
	public partial class listItem2 : DSkin.DirectUI.DuiBaseControl
	{


		public bool setEnable {
			get { return base.Enabled; }
			set {
				if (value) {
					this.Text.ForeColor = System.Drawing.Color.Black;
				} else {
					this.Text.ForeColor = System.Drawing.Color.LightGray;
				}
				base.Enabled = value;
			}
		}

		public bool rightTextEnable {
			get { return rightLabel.Visible; }
			set { rightLabel.Visible = value; }
		}

		internal string str;

		public listItem2()
		{
			// Load is hooked before InitializeComponent. SizeChanged is hooked only inside the
			// Load handler, so resizes before Load do not re-run the layout.
			Load += listItem1_Load;
			str = "";
			opacityValue = 0;
			isShow = false;
			InitializeComponent();
			this.MouseLeave += listItem2_MouseLeave;
			MouseEnter += listItem2_MouseEnter;
			MouseDown += listItem2_MouseDown;
			MouseUp += listItem2_MouseUp;
			FontChanged += listItem2_FontChanged;
			rightLabel.Visible = false;
			// Runs after InitializeComponent so the overlay takes the 280x28 size and is added
			// after the icon and labels.
			initFadeStyle(this);

		}

		public object setImage(System.Drawing.Image image)
		{
			// The image must be a Bitmap or the cast throws. It is scaled to the 16x16 icon box.
			this.Icon.Image = SkinTools.ResizeBitmap((Bitmap)image, 16, 16);
			return null;
		}

		public object setText(string text)
		{
			Text.Text = text;
			return null;
		}

		public object setText2(string text)
		{
			rightLabel.Text = text;
			rightLabel.Visible = true;
			resizeAll();
			return null;
		}


		private void listItem1_Load(object sender, EventArgs e)
        {
			rightLabel.AutoEllipsis = true;
			resizeAll();
			SizeChanged += listItem2_SizeChanged;

		}

		public object resizeAll()
        {
			Text.AutoEllipsis = true;
			// Centres the icon vertically and reuses that gap as the left margin. For example,
			// height 28 and icon 16 give Top = Left = 6.
			Icon.Top = (int)Math.Round((this.Height - Icon.Height) / 2.0);
			Icon.Left = Icon.Top;

			Text.Height = Icon.Height;
			Text.Top = (int)Math.Round((this.Height - Text.Height) / 2.0);

			// One margin on each side of the icon, so 6*2 + 16 = 28.
			Text.Left = Icon.Left * 2 + Icon.Width;

			// Keeps the note right-aligned with the same gap as twice the icon margin. The note
			// keeps its current visibility, so a layout pass does not hide it.
			rightLabel.Left = this.Width - rightLabel.Width - Icon.Left * 2;
			rightLabel.Top = (int)Math.Round((this.Height - rightLabel.Height) / 2.0);
			rightTextEnable = rightLabel.Visible;

			// Leaves four margins plus the icon out of the width, so 280 - (24 + 16) = 240.
			Text.Width = this.Width - (Icon.Left * 4 + Icon.Width);

			return null;
		}

		private void initFadeStyle(DuiBaseControl btn)
		{
			var infoImage = new DSkin.DirectUI.DuiPictureBox();
			infoImage.BackColor = System.Drawing.Color.FromArgb(50, 50, 50, 50);
			infoImage.Size = btn.Size;
			//Sets coordinates where the overlay should be located 
			infoImage.Left = 0;
			infoImage.Top = 0;
			// practically, its rectangle is set to be equal to a rectangle of its parent
			infoImage.Dock = DockStyle.Fill;
			//sets transparence/opacity
			infoImage.ImageAttribute = ImageEffects.ChangeOpacity(0F);

            infoImage.MouseEnter += (sender, e) => {
                this.isShow = true;
                // fade opacity to target
                infoImage.ImageAttribute.DoEffect(() => {
                    // The opposite fade flips isShow, so this fade stops on its next step.
                    if (!this.isShow) return false;

                    if (this.opacityValue < 0.8F)
                    {
                        this.opacityValue += 0.1F; // note that 0.1 == 10%
                        infoImage.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
                        return true;
                    }
                    // Float steps of 0.1 may not land exactly on 0.8, so the value is clamped
                    // here.
                    this.opacityValue = 0.8F;
                    infoImage.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
                    return false;
                });
            };
			infoImage.MouseDown += (sender, e) => {
                this.isShow = false;
                this.isShow = true;
                // Only the drawn opacity jumps to 1. opacityValue is unchanged, so a later
                // fade-out starts from the stored value.
                infoImage.ImageAttribute = ImageEffects.ChangeOpacity(1);
            };
            infoImage.MouseUp += (sender, e) => {
                this.isShow = false;
                // fade opacity to target
                infoImage.DoEffect(() => {
                    if (this.isShow) return false;

                    if (this.opacityValue >= 0.1F)
                    {
                        this.opacityValue -= 0.1F; // note that 0.1 == 10%
                        infoImage.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
                        return true;
                    }
                    // opacityValue may stay just below 0.1 here. Only the drawn opacity is forced
                    // to 0.
                    infoImage.ImageAttribute = ImageEffects.ChangeOpacity(0F);
                    return false;
                });
            };
            infoImage.MouseLeave += (sender, e) => {
                this.isShow = false;
                // fade opacity to target
                infoImage.DoEffect(() => {
                    if (this.isShow) return false;

                    if (this.opacityValue >= 0.1F)
                    {
                        this.opacityValue -= 0.1F; // note that 0.1 == 10%
                        infoImage.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
                        return true;
                    }
                    infoImage.ImageAttribute = ImageEffects.ChangeOpacity(0F);
                    return false;
                });
            };

            btn.Controls.Add(infoImage);
			// Keeps the overlay above the icon and labels.
			infoImage.BringToFront();
		}

        private float opacityValue;

		private bool isShow;

        private void listItem2_MouseLeave(object sender, EventArgs e)
        {
            this.applyLeaveColor();
        }

        private void applyLeaveColor()
        {
            this.BackColor = Color.Transparent;
        }

        private void listItem2_MouseEnter(object sender, MouseEventArgs e)
        {
            this.applyEnterColor();
        }

        private void applyEnterColor()
        {
            this.BackColor = Color.FromArgb(235, 235, 235);
        }

        private void listItem2_MouseDown(object sender, DuiMouseEventArgs e)
        {
            this.applyDownColor();
        }

        private void applyDownColor()
        {
            // Press uses a slightly lighter shade than hover (239 vs 235). Release goes back to
            // the hover shade.
            this.BackColor = Color.FromArgb(239, 239, 239);
        }

        private void listItem2_MouseUp(object sender, DuiMouseEventArgs e)
        {
            this.applyUpColor();
        }

        private void applyUpColor()
        {
            this.BackColor = Color.FromArgb(235, 235, 235);
        }

        private void listItem2_FontChanged(object sender, EventArgs e)
        {
            this.applyFontChangedColor();
        }

        private void applyFontChangedColor()
        {
            this.BackColor = Color.Transparent;
        }

        private void listItem2_SizeChanged(object sender, EventArgs e)
        {
            this.resizeAll();
        }
    }
}
