/*
 * Drives the login dialog: on load it clears the user and password boxes and wires mouse and focus
 * events that swap the background image of the picture box framing each box, giving idle, hover,
 * focus and error borders. The visible login button forwards to DSkinButton1_Click, which first
 * checks that both boxes are filled, then reads account rows and reports a wrong password, an
 * unknown account or a general failure through the shared Form_提示框 dialog. The register link
 * closes this form with closeMode set to 1, and the Closed handler reacts to that flag by opening
 * Form_Reg shortly afterwards.
 */
using DSkin.DirectUI;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace velronia
{
    public partial class Form_Login : class_form
    {
        /// <summary>
        /// 0 for an ordinary close; LinkLabel1_LinkClicked sets it to 1 so Form_Login_Closed opens
        /// the registration form, which then sets it back to 0.
        /// </summary>
        private int closeMode = 0;

        public Form_Login()
        {
            this.Load += Form_Browser_Load;
            this.Closed += Form_Login_Closed;
            InitializeComponent();
        }

        private void Form_Browser_Load(object sender, EventArgs e)
        {
            // Border image 1 is the idle look; the handlers below use 2 for focus and 4 for hover,
            // and DSkinButton1_Click uses 3 for an empty required field.
            DSkinPictureBox1.BackgroundImage = velronia.My.Resources.Resources.textbox边框1;
            duiuser.Text = "";
            duipass.Text = "";

            // Hover and leave handlers change the border only while the box is unfocused (see 检查1
            // to 检查4), so the focus border set below is never replaced by the hover or idle one.
            duiuser.MouseMove += (a0, a1) =>
            {
                检查1();
            };

            duiuser.MouseLeave += (a0, a1) =>
            {
                检查2();
            };

            duipass.MouseMove += (a0, a1) =>
            {
                检查3();
            };

            duipass.MouseLeave += (a0, a1) =>
            {
                检查4();
            };

            duiuser.FocusedChanged += (s1, e1) =>
            {
                try
                {
                    // Invoke runs the swap on the form's UI thread; any exception from it is
                    // swallowed, leaving the border as it was.
                    this.Invoke(new Action(() =>
                    {
                        if (duiuser.Focused)
                        {
                            DSkinPictureBox1.BackgroundImage = velronia.My.Resources.Resources.textbox边框2;
                            return;
                        }
                        DSkinPictureBox1.BackgroundImage = velronia.My.Resources.Resources.textbox边框1;

                    }));
                }
                catch
                {
                }
            };

            duipass.FocusedChanged += (s1, e1) =>
            {
                try
                {
                    this.Invoke(new Action(() =>
                    {
                        if (duipass.Focused)
                        {
                            DSkinPictureBox2.BackgroundImage = velronia.My.Resources.Resources.textbox边框2;
                            return;
                        }
                        DSkinPictureBox2.BackgroundImage = velronia.My.Resources.Resources.textbox边框1;

                    }));
                }
                catch
                {
                }
            };
        }
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {

            // Escape closes the form, and the key is still passed on to the base handler, whose
            // result is returned.
            switch (keyData)
            {
                case Keys.Escape:
                    {
                        this.Close();

                        break;
                    }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Form_Login_Closed(object sender, EventArgs e)
        {
            // Only a close started by the register link opens anything. The registration dialog is
            // shown through syncTimer with a delay argument of 100, owned by 入口函数.主程序, and
            // closeMode returns to 0 once that modal dialog closes, so a later ordinary close
            // opens nothing.
            if (closeMode == 1)
            {
                new 异步Timer类.syncTimer(new Action(() =>
                {
                    try
                    {
                        velronia.My.MyProject.Forms.Form_Reg.ShowDialog(入口函数.主程序); closeMode = 0;

                    }
                    catch
                    {
                    }
                }), 100);
            }
        }

        private void LinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                // The flag must be set before Close, because Form_Login_Closed reads it while the
                // form is closing.
                closeMode = 1;
                this.Close();
            }
            catch
            {
            }
        }

        private void DSkinButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DSkinButton4_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }



        private void bg_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Hover look for the user box; 检查2 restores the idle look on leave, and 检查3 and 检查4 do the
        /// same for the password box. All four leave a focused box alone.
        /// </summary>
        private void 检查1()
        {
            if (duiuser.Focused)
            {
            }
            else
            {
                DSkinPictureBox1.BackgroundImage = velronia.My.Resources.Resources.textbox边框4;
            }
        }
        private void 检查2()
        {
            if (duiuser.Focused)
            {
            }
            else
            {
                DSkinPictureBox1.BackgroundImage = velronia.My.Resources.Resources.textbox边框1;
            }
        }
        private void 检查3()
        {
            if (duipass.Focused)
            {
            }
            else
            {
                DSkinPictureBox2.BackgroundImage = velronia.My.Resources.Resources.textbox边框4;
            }
        }
        private void 检查4()
        {
            if (duipass.Focused)
            {
            }
            else
            {
                DSkinPictureBox2.BackgroundImage = velronia.My.Resources.Resources.textbox边框1;
            }
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            SqlDataReader dr = default;

            // Only one empty field is flagged per click: an empty user name gets border 3 and the
            // password box is not checked until the name is filled.
            if ((duiuser.Text == ""))
            {
                this.DSkinPictureBox1.BackgroundImage = velronia.My.Resources.Resources.textbox边框3;
            }
            else if ((duipass.Text == ""))
            {
                DSkinPictureBox2.BackgroundImage = velronia.My.Resources.Resources.textbox边框3;
            }
            else
            {
                try
                {
                    string table1Sql = "select * from user where name=@name";
                    int i = 0;
                    while (dr.Read())
                    {
                        // A row counts as a wrong password only when its stored pass is non-empty
                        // and differs from the typed text; the first such row shows the message
                        // and ends the click. Any other row sets i to 1 to mark the account as
                        // found.
                        if ((dr["pass"].ToString() != duipass.Text & dr["pass"].ToString() != ""))
                        {
                            velronia.My.MyProject.Forms.Form_提示框.content = "密码错误！";
                            velronia.My.MyProject.Forms.Form_提示框.ShowDialog();
                            return;
                        }
                        else
                        {
                            new 异步Timer类.syncTimer(new Action(() => {
                                try
                                {
                                    
                                }
                                catch
                                {
                                }
                            }), 100);
                            i = 1;
                        }
                    }
                    // i still 0 means no row was read, so the account is reported as missing.
                    if ((i == 0))
                    {
                        velronia.My.MyProject.Forms.Form_提示框.content = "帐号不存在！";
                        velronia.My.MyProject.Forms.Form_提示框.ShowDialog();
                    }
                }
                catch
                {
                    if (功能函数_新_.IsIDE()) //判断是不是正在IDE中打开
                    {


                    }

                    // Any exception during the lookup ends here and shows a generic failure
                    // message.
                    velronia.My.MyProject.Forms.Form_提示框.content = "登录失败！";
                    velronia.My.MyProject.Forms.Form_提示框.ShowDialog();
                }
            }
        }
        private void 关闭按钮_myClick()
        {
            this.Close();
        }

        private void DSkinButton5_Click(object sender, EventArgs e)
        {
            // DSkinButton5 is the visible login button, while the designer hides DSkinButton1, so
            // both run the same check.
            DSkinButton1_Click(sender, e);
        }
    }
}
