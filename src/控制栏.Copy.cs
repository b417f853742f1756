/*
 * A browser toolbar control holding back, forward, refresh, home and restore buttons, each a
 * custom button control whose click events are routed to handlers here. Each button property's
 * setter detaches its handler from the previous instance and attaches it to the new one, so
 * assigning the buttons in InitializeComponent is what wires them. The navigation handlers act on
 * the CEF browser reached through the public 网址框 field, and they do nothing while a page is
 * loading. The restore button opens a recovery page on one event and builds a dropdown of
 * recovered pages on the other. The constructor stores the owning 主程序 form, which the restore and
 * favourites code uses for windows and screen positions.
 */
namespace velronia
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class 控制栏 : global::DSkin.Controls.DSkinUserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base disposal happen even if disposing the container throws.
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(控制栏));
            this.Back = new 按钮();
            this.tohome = new 按钮();
            this.Fresh = new 按钮();
            this.Forward = new 按钮();
            this.restore = new 按钮2();
            this.SuspendLayout();
            // 
            // Back
            // 
            this.Back._cursor = global::System.Windows.Forms.Cursors.Default;
            this.Back._hoverColor = global::System.Drawing.Color.Empty;
            this.Back._Hoverpic = (global::System.Drawing.Image)resources.GetObject("Back._Hoverpic");
            this.Back._offset = new global::System.Drawing.Point(0, 0);
            this.Back._pic = (global::System.Drawing.Image)resources.GetObject("Back._pic");
            this.Back._PressColor = global::System.Drawing.Color.Empty;
            this.Back._ratio = 0;
            this.Back.BackColor = global::System.Drawing.Color.Transparent;
            this.Back.BitmapCache = false;
            this.Back.Location = new global::System.Drawing.Point(0, 0);
            this.Back.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Back.Name = "Back";
            this.Back.RightBottom = (global::System.Drawing.Image)resources.GetObject("Back.RightBottom");
            this.Back.Size = new global::System.Drawing.Size(27, 27);
            this.Back.TabIndex = 71;
            // 
            // tohome
            // 
            this.tohome._cursor = global::System.Windows.Forms.Cursors.Default;
            this.tohome._hoverColor = global::System.Drawing.Color.Empty;
            this.tohome._Hoverpic = (global::System.Drawing.Image)resources.GetObject("tohome._Hoverpic");
            this.tohome._offset = new global::System.Drawing.Point(0, -1);
            this.tohome._pic = (global::System.Drawing.Image)resources.GetObject("tohome._pic");
            this.tohome._PressColor = global::System.Drawing.Color.Empty;
            this.tohome._ratio = 0;
            this.tohome.BackColor = global::System.Drawing.Color.Transparent;
            this.tohome.BitmapCache = false;
            this.tohome.Location = new global::System.Drawing.Point(87, 0);
            this.tohome.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tohome.Name = "tohome";
            this.tohome.RightBottom = (global::System.Drawing.Image)resources.GetObject("tohome.RightBottom");
            this.tohome.Size = new global::System.Drawing.Size(27, 27);
            this.tohome.TabIndex = 72;
            // 
            // Fresh
            // 
            this.Fresh._cursor = global::System.Windows.Forms.Cursors.Default;
            this.Fresh._hoverColor = global::System.Drawing.Color.Empty;
            this.Fresh._Hoverpic = (global::System.Drawing.Image)resources.GetObject("Fresh._Hoverpic");
            this.Fresh._offset = new global::System.Drawing.Point(0, 0);
            this.Fresh._pic = (global::System.Drawing.Image)resources.GetObject("Fresh._pic");
            this.Fresh._PressColor = global::System.Drawing.Color.Empty;
            this.Fresh._ratio = 0;
            this.Fresh.BackColor = global::System.Drawing.Color.Transparent;
            this.Fresh.BitmapCache = false;
            this.Fresh.Location = new global::System.Drawing.Point(58, 0);
            this.Fresh.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Fresh.Name = "Fresh";
            this.Fresh.RightBottom = (global::System.Drawing.Image)resources.GetObject("Fresh.RightBottom");
            this.Fresh.Size = new global::System.Drawing.Size(27, 27);
            this.Fresh.TabIndex = 73;
            // 
            // Forward
            // 
            this.Forward._cursor = global::System.Windows.Forms.Cursors.Default;
            this.Forward._hoverColor = global::System.Drawing.Color.Empty;
            this.Forward._Hoverpic = (global::System.Drawing.Image)resources.GetObject("Forward._Hoverpic");
            this.Forward._offset = new global::System.Drawing.Point(0, 0);
            this.Forward._pic = (global::System.Drawing.Image)resources.GetObject("Forward._pic");
            this.Forward._PressColor = global::System.Drawing.Color.Empty;
            this.Forward._ratio = 0;
            this.Forward.BackColor = global::System.Drawing.Color.Transparent;
            this.Forward.BitmapCache = false;
            this.Forward.Location = new global::System.Drawing.Point(29, 0);
            this.Forward.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Forward.Name = "Forward";
            this.Forward.RightBottom = (global::System.Drawing.Image)resources.GetObject("Forward.RightBottom");
            this.Forward.Size = new global::System.Drawing.Size(27, 27);
            this.Forward.TabIndex = 74;
            // 
            // restore
            // 
            this.restore._cursor = global::System.Windows.Forms.Cursors.Default;
            this.restore._hoverColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
            this.restore._Hoverpic = (global::System.Drawing.Image)resources.GetObject("restore._Hoverpic");
            this.restore._offset = new global::System.Drawing.Point(0, 0);
            this.restore._offset2 = new global::System.Drawing.Point(0, 0);
            this.restore._pic = (global::System.Drawing.Image)resources.GetObject("restore._pic");
            this.restore._PressColor = global::System.Drawing.Color.Silver;
            this.restore._ratio = 0;
            this.restore.BackColor = global::System.Drawing.Color.Transparent;
            this.restore.BitmapCache = false;
            this.restore.Location = new global::System.Drawing.Point(116, 0);
            this.restore.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            this.restore.Name = "restore";
            this.restore.RightBottom = (global::System.Drawing.Image)resources.GetObject("restore.RightBottom");
            this.restore.Size = new global::System.Drawing.Size(48, 27);
            this.restore.TabIndex = 75;
            // 
            // 控制栏
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.Transparent;
            this.Controls.Add(this.restore);
            this.Controls.Add(this.Back);
            this.Controls.Add(this.tohome);
            this.Controls.Add(this.Fresh);
            this.Controls.Add(this.Forward);
            this.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "控制栏";
            this.Size = new global::System.Drawing.Size(169, 27);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Back button. Replacing it moves the Back_myClick subscription to the new instance.
        /// </summary>
        internal virtual 按钮 Back
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._Back;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate for the same target and method compares equal to the one added
                // earlier, so -= on the old button removes it.
                按钮.myClickEventHandler value1 = new 按钮.myClickEventHandler(Back_myClick);
                按钮 value0 = this._Back;
                if (value0 != null)
                {
                    value0.myClick -= value1;
                }

                // The new instance is stored before it is subscribed, so assigning null just
                // unhooks the old button.
                this._Back = value;
                value0 = this._Back;
                if (value0 != null)
                {
                    value0.myClick += value1;
                }
            }
        }

        /// <summary>
        /// Marks this field as the storage behind the Back property.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Back")]
        private 按钮 _Back;

        /// <summary>
        /// Home button. Its setter moves the tohome_myClick subscription to whichever instance is
        /// assigned.
        /// </summary>
        internal virtual 按钮 tohome
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._tohome;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                按钮.myClickEventHandler value1 = new 按钮.myClickEventHandler(tohome_myClick);
                按钮 value0 = this._tohome;
                if (value0 != null)
                {
                    value0.myClick -= value1;
                }

                this._tohome = value;
                value0 = this._tohome;
                if (value0 != null)
                {
                    value0.myClick += value1;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tohome")]
        private 按钮 _tohome;

        /// <summary>
        /// Refresh button. Its setter moves the Fresh_myClick subscription to whichever instance is
        /// assigned.
        /// </summary>
        internal virtual 按钮 Fresh
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._Fresh;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                按钮.myClickEventHandler value1 = new 按钮.myClickEventHandler(Fresh_myClick);
                按钮 value0 = this._Fresh;
                if (value0 != null)
                {
                    value0.myClick -= value1;
                }

                this._Fresh = value;
                value0 = this._Fresh;
                if (value0 != null)
                {
                    value0.myClick += value1;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Fresh")]
        private 按钮 _Fresh;

        /// <summary>
        /// Forward button. Its setter moves the Forward_myClick subscription to whichever instance
        /// is assigned.
        /// </summary>
        internal virtual 按钮 Forward
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._Forward;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                按钮.myClickEventHandler value1 = new 按钮.myClickEventHandler(Forward_myClick);
                按钮 value0 = this._Forward;
                if (value0 != null)
                {
                    value0.myClick -= value1;
                }

                this._Forward = value;
                value0 = this._Forward;
                if (value0 != null)
                {
                    value0.myClick += value1;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Forward")]
        private 按钮 _Forward;

        /// <summary>
        /// Restore button. It differs from the others by subscribing two events: myClick goes to
        /// restore_myClick and myClick2 goes to restore_myClick2.
        /// </summary>
        internal virtual 按钮2 restore
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._restore;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Both delegates are built up front so the same pair can be removed from the old
                // instance and added to the new one.
                按钮2.myClickEventHandler value1 = new 按钮2.myClickEventHandler(restore_myClick);
                按钮2.myClick2EventHandler value2 = new 按钮2.myClick2EventHandler(restore_myClick2);
                按钮2 value0 = this._restore;
                if (value0 != null)
                {
                    value0.myClick -= value1;
                    value0.myClick2 -= value2;
                }

                this._restore = value;
                value0 = this._restore;
                if (value0 != null)
                {
                    value0.myClick += value1;
                    value0.myClick2 += value2;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("restore")]
        private 按钮2 _restore;
        /// <summary>
        /// Owning main form. The restore and favourites handlers reach its child windows, panels
        /// and geometry through it.
        /// </summary>
        public 主程序 form;

        /// <summary>
        /// The order matters: InitializeComponent creates the buttons, so the image assignments
        /// below must come after it.
        /// </summary>
        public 控制栏(主程序 主程序)
        {
            this.Load += new global::System.EventHandler(控制栏_Load);
            this.isAddHandler = 0;
            InitializeComponent();
            form = 主程序;
            // These replace the designer's resource images. Each button gets the same image as
            // normal and hover, so hovering shows no change.
            Back._pic = My.Resources.Resources.back_1;
            Back._Hoverpic = My.Resources.Resources.back_1;
            Forward._pic = My.Resources.Resources.next_1;
            Forward._Hoverpic = My.Resources.Resources.next_1;
            tohome._pic = My.Resources.Resources.home_1;
            tohome._Hoverpic = My.Resources.Resources.home_1;
            restore._pic = My.Resources.Resources.撤销1;
            restore._Hoverpic = My.Resources.Resources.撤销1;
            Fresh._pic = My.Resources.Resources.refresh_11;
            Fresh._Hoverpic = My.Resources.Resources.refresh_11;
        }

        /// <summary>
        /// Must be assigned before any navigation button is clicked. The handlers check its browser
        /// for null but not the field itself.
        /// </summary>
        public 网址框 网址框;
        public int isAddHandler;
        private void Back_myClick()
        {
            // Navigation is skipped while IsLoading is true, so a click during a load is dropped,
            // not queued.
            if (this.网址框.browser is not null && !this.网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)
            {
                this.网址框.browser.Browser_WebBrowser.CefBrowser.GoBack();
            }
        }

        private void tohome_myClick()
        {
            string bkgUrl;
            // GetSetting reads the Visual Basic application setting for app "ysbrowser", section
            // "setting", key "bkgUrl", returning an empty string when it is absent.
            bkgUrl = global::Microsoft.VisualBasic.Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
            // Passing false for TextCompare makes this a binary comparison. A result of 0 means
            // the trimmed setting is empty, so the plain home page is loaded.
            if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(global::Microsoft.VisualBasic.Strings.Trim(bkgUrl), "", false) == 0)
            {
                if (this.网址框.browser is not null && !this.网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)
                {
                    this.网址框.browser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage);
                }
            }
            else if (this.网址框.browser is not null && !this.网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)
            {
                // Trimming applies only to the emptiness check; the untrimmed value is escaped.
                // Example: " a b" is appended as "&bkg=%20a%20b".
                this.网址框.browser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage + "&bkg=" + global::System.Uri.EscapeDataString(bkgUrl));
            }
        }

        private void Forward_myClick()
        {
            if (this.网址框.browser is not null && !this.网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)
            {
                this.网址框.browser.Browser_WebBrowser.CefBrowser.GoForward();
            }
        }

        private void Fresh_myClick()
        {
            if (this.网址框.browser is not null && !this.网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)
            {
                // Reloads the current page, bypassing the browser cache.
                this.网址框.browser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
            }
        }

        /// <summary>
        /// Toggles the favourites manager window: it is shown and placed when hidden, and hidden
        /// when visible.
        /// </summary>
        private void viewbook_myClick()
        {
            if (!form.form_收藏管理.Visible)
            {
                form.form_收藏管理.Show(form.f);
                form.form_收藏管理.TopMost = form.f.TopMost;
                form.form_收藏管理.Left = form.Left;
                // Places the window just below the favourites bar. Example: form Top 100,
                // FavorBar1 Top 60 and Height 30 give a window Top of 190.
                form.form_收藏管理.Top = form.Top + form.FavorBar1.Top + form.FavorBar1.Height;
                // Fills the space between the favourites bar and the footer. Example: form Height
                // 700, bar Top 60, bar Height 30 and footer 40 give 570.
                form.form_收藏管理.Height = form.Height - form.FavorBar1.Top - form.FavorBar1.Height - form.f.FooterPanel.Height;
                form.form_收藏管理.refreshALL();
            }
            else
            {
                form.form_收藏管理.Visible = false;
            }
        }

        private void restore_myClick()
        {
            form.打开恢复页面();
        }

        /// <summary>
        /// Empty Load handler; the constructor does all setup.
        /// </summary>
        private void 控制栏_Load(object sender, global::System.EventArgs e)
        {
        }

        /// <summary>
        /// Builds and shows the dropdown of recovered pages under the toolbar, creating the menu
        /// window on first use.
        /// </summary>
        private void restore_myClick2()
        {
            // Becomes 1 once at least one record is read. It decides whether the menu is shown.
            int vh = 0;
            if (form.谷歌菜单2 is null)
            {
                form.谷歌菜单2 = new layer_chrome菜单2(form);
            }

            // Items are cleared before filling, so repeated clicks do not pile up entries.
            form.谷歌菜单2.Width = 350;
            form.谷歌菜单2.DSkinListBox3.Items.Clear();
            // 恢复get hands a data reader to this callback, and each row becomes one menu item.
            mod_恢复记录.恢复get(rd => 
            {
                while (rd.Read())
                {
                    vh = 1;
                    var url = rd["url"].ToString();
                    var img = 功能函数_新_.getCacheImage(url, 0, "");
                    // The converted time string is passed to the menu item alongside the name and
                    // the cached image.
                    var time = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(功能函数_新_.toPC(rd["time"].ToString()));
                    form.谷歌菜单2._add菜单项目(rd["name"].ToString(), (sender, e) => 
                    {
                        var listitem = (listItem2)sender;
                        // Splitting the tag "<id>[]<url>" on "[]" and taking index 1 yields the
                        // url part. For "7[]page" that is "page", and that value is what 恢复del and
                        // Newtab receive.
                        var id = global::Microsoft.VisualBasic.Strings.Split(listitem.str, "[]", -1, global::Microsoft.VisualBasic.CompareMethod.Binary)[1];
                        // The record deletion is handed to MyThread, and the tab is opened right
                        // after that call without waiting on the deletion.
                        功能函数_新_.MyThread(this, delegate
                        {
                            mod_恢复记录.恢复del(id);
                        }, null);
                        form.Newtab(id, null, null);
                        // mh is disabled before the menu hides.
                        form.谷歌菜单2.mh.Enabled = false;
                        form.谷歌菜单2.Hide();
                    }, rd["id"].ToString() + "[]" + url, img, time, false);
                }

                // The history entry is appended after the rows on every call, even when there are
                // none.
                form.谷歌菜单2._add菜单项目("查看所有历史记录", (sender, e) => 
                {
                    form.form_历史管理.Show(form.f);
                    form.form_历史管理.TopMost = form.f.TopMost;
                    form.form_历史管理.Left = form.Left;
                    form.form_历史管理.Top = form.Top + form.FavorBar1.Top + form.FavorBar1.Height;
                    form.form_历史管理.Height = form.Height - form.FavorBar1.Top - form.FavorBar1.Height - form.f.FooterPanel.Height;
                    form.form_历史管理.refreshALL();
                    form.谷歌菜单2.mh.Enabled = false;
                    form.谷歌菜单2.Hide();
                }, "", My.Resources.Resources.q2, "", false);
                // With no rows read the menu stays hidden, so the history entry added above is not
                // shown.
                if (vh != 0)
                {
                    // The menu is placed below the form's restore button, right-aligned to the
                    // toolbar panel. Example: form Left 100, panel Left 200, header Left 0, panel
                    // Width 169 and restore Width 48 give x = 421.
                    form.谷歌菜单2.Location = new global::System.Drawing.Point(form.Left + form.Panel控制栏.Left + form.HeaderPanel.Left + form.Panel控制栏.Width - form.restore.Width, form.Top + form.Panel控制栏.Top + form.HeaderPanel.Top + form.restore.Height);
                    form.谷歌菜单2.Show(form);
                    // Unlike the item click handlers, this code checks mh for null before enabling
                    // it.
                    if (form.谷歌菜单2.mh is not null)
                    {
                        form.谷歌菜单2.mh.Enabled = true;
                    }
                }
            });
        }

        /// <summary>
        /// Empty handler.
        /// </summary>
        private void viewbook_Load(object sender, global::System.EventArgs e)
        {
        }
    }
}
