namespace velronia
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class 主程序 : DSkin.Forms.DSkinForm
	{
		virtual internal DSkin.Controls.DSkinPanel BrowserPanel
		{
			get
			{
				return _BrowserPanel;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_BrowserPanel = value;
			}
		}
		virtual internal 按钮 清理按钮
		{
			get
			{
				return _清理按钮;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				var withBlock = new 按钮.myClickEventHandler(清理按钮_click);
				if ((_清理按钮 != null))
				{
					_清理按钮.myClick -= withBlock;
				}
				_清理按钮 = value;
				if ((_清理按钮 != null))
				{
					_清理按钮.myClick += withBlock;
				}
			}
		}
		virtual internal velronia.DSkinChrome.ChromeTab.ChromeTab ChromeTab
		{
			get
			{
				return _ChromeTab;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ChromeTab = value;
			}
		}
		virtual internal 按钮 按钮1
		{
			get
			{
				return _按钮1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				var withBlock = new 按钮.myClickEventHandler(按钮1_myClick);
				if ((_按钮1 != null))
				{
					_按钮1.myClick -= withBlock;
				}
				_按钮1 = value;
				if ((_按钮1 != null))
				{
					_按钮1.myClick += withBlock;
				}
			}
		}
		virtual internal 按钮 按钮2
		{
			get
			{
				return _按钮2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				var withBlock = new 按钮.myClickEventHandler(按钮2_myClick);
				if ((_按钮2 != null))
				{
					_按钮2.myClick -= withBlock;
				}
				_按钮2 = value;
				if ((_按钮2 != null))
				{
					_按钮2.myClick += withBlock;
				}
			}
		}
		virtual internal 按钮 按钮3
		{
			get
			{
				return _按钮3;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				var withBlock = new 按钮.myClickEventHandler(按钮3_myClick);
				if ((_按钮3 != null))
				{
					_按钮3.myClick -= withBlock;
				}
				_按钮3 = value;
				if ((_按钮3 != null))
				{
					_按钮3.myClick += withBlock;
				}
			}
		}
		virtual internal DSkin.Controls.DSkinPanel HeaderPanel
		{
			get
			{
				return _HeaderPanel;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_HeaderPanel = value;
			}
		}
		virtual internal 搜索框 搜索框1
		{
			get
			{
				return _搜索框1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_搜索框1 = value;
			}
		}
		virtual internal DSkin.Controls.DSkinPanel 网址框Panel
		{
			get
			{
				return _网址框Panel;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_网址框Panel = value;
			}
		}
		virtual internal 按钮 按钮8
		{
			get
			{
				return _按钮8;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				var withBlock = new 按钮.myClickEventHandler(按钮8_myClick);
				if ((_按钮8 != null))
				{
					_按钮8.myClick -= withBlock;
				}
				_按钮8 = value;
				if ((_按钮8 != null))
				{
					_按钮8.myClick += withBlock;
				}
			}
		}
		virtual internal 按钮 按钮9
		{
			get
			{
				return _按钮9;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				var withBlock = new 按钮.myClickEventHandler(按钮9_myClick);
				var withBlock1 = new 按钮.myMouseDownEventHandler(按钮9_MouseDown);
				if ((_按钮9 != null))
				{
					_按钮9.myClick -= withBlock;
					_按钮9.myMouseDown -= withBlock1;
				}
				_按钮9 = value;
				if ((_按钮9 != null))
				{
					_按钮9.myClick += withBlock;
					_按钮9.myMouseDown += withBlock1;
				}
			}
		}
		virtual internal 按钮 按钮10
		{
			get
			{
				return _按钮10;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				var withBlock = new 按钮.myClickEventHandler(按钮10_myClick);
				if ((_按钮10 != null))
				{
					_按钮10.myClick -= withBlock;
				}
				_按钮10 = value;
				if ((_按钮10 != null))
				{
					_按钮10.myClick += withBlock;
				}
			}
		}
		virtual internal DSkin.Controls.DSkinPanel Panel控制栏
		{
			get
			{
				return _Panel控制栏;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Panel控制栏 = value;
			}
		}
		virtual internal FavorBar FavorBar1
		{
			get
			{
				return _FavorBar1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_FavorBar1 = value;
			}
		}
		virtual internal 按钮 按钮4
		{
			get
			{
				return _按钮4;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				var withBlock = new 按钮.myClickEventHandler(按钮4_myClick_2);
				if ((_按钮4 != null))
				{
					_按钮4.myClick -= withBlock;
				}
				_按钮4 = value;
				if ((_按钮4 != null))
				{
					_按钮4.myClick += withBlock;
				}
			}
		}
		virtual internal 按钮 按钮5
		{
			get
			{
				return _按钮5;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_按钮5 = value;
			}
		}
		virtual internal 按钮 按钮6
		{
			get
			{
				return _按钮6;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				var withBlock = new 按钮.myClickEventHandler(按钮6_myClick);
				if ((_按钮6 != null))
				{
					_按钮6.myClick -= withBlock;
				}
				_按钮6 = value;
				if ((_按钮6 != null))
				{
					_按钮6.myClick += withBlock;
				}
			}
		}
		private DSkin.Controls.DSkinContextMenuStrip 主菜单
		{
			get
			{
				return _主菜单;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_主菜单 = value;
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem
		{
			get
			{
				return _复制ToolStripMenuItem;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(复制ToolStripMenuItem_Click);
				if ((_复制ToolStripMenuItem != null))
				{
					_复制ToolStripMenuItem.Click -= withBlock;
				}
				_复制ToolStripMenuItem = value;
				if ((_复制ToolStripMenuItem != null))
				{
					_复制ToolStripMenuItem.Click += withBlock;
				}
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem 后退ToolStripMenuItem
		{
			get
			{
				return _后退ToolStripMenuItem;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(后退ToolStripMenuItem_Click);
				if ((_后退ToolStripMenuItem != null))
				{
					_后退ToolStripMenuItem.Click -= withBlock;
				}
				_后退ToolStripMenuItem = value;
				if ((_后退ToolStripMenuItem != null))
				{
					_后退ToolStripMenuItem.Click += withBlock;
				}
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem
		{
			get
			{
				return _刷新ToolStripMenuItem;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(刷新ToolStripMenuItem_Click);
				if ((_刷新ToolStripMenuItem != null))
				{
					_刷新ToolStripMenuItem.Click -= withBlock;
				}
				_刷新ToolStripMenuItem = value;
				if ((_刷新ToolStripMenuItem != null))
				{
					_刷新ToolStripMenuItem.Click += withBlock;
				}
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem
		{
			get
			{
				return _全选ToolStripMenuItem;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(全选ToolStripMenuItem_Click);
				if ((_全选ToolStripMenuItem != null))
				{
					_全选ToolStripMenuItem.Click -= withBlock;
				}
				_全选ToolStripMenuItem = value;
				if ((_全选ToolStripMenuItem != null))
				{
					_全选ToolStripMenuItem.Click += withBlock;
				}
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem 查看源码ToolStripMenuItem
		{
			get
			{
				return _查看源码ToolStripMenuItem;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(查看源码ToolStripMenuItem_Click);
				if ((_查看源码ToolStripMenuItem != null))
				{
					_查看源码ToolStripMenuItem.Click -= withBlock;
				}
				_查看源码ToolStripMenuItem = value;
				if ((_查看源码ToolStripMenuItem != null))
				{
					_查看源码ToolStripMenuItem.Click += withBlock;
				}
			}
		}
		private DSkin.Controls.DSkinContextMenuStrip 标签栏菜单
		{
			get
			{
				return _标签栏菜单;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_标签栏菜单 = value;
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem 关闭右侧菜单ToolStripMenuItem
		{
			get
			{
				return _关闭右侧菜单ToolStripMenuItem;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(关闭右侧菜单ToolStripMenuItem_Click);
				if ((_关闭右侧菜单ToolStripMenuItem != null))
				{
					_关闭右侧菜单ToolStripMenuItem.Click -= withBlock;
				}
				_关闭右侧菜单ToolStripMenuItem = value;
				if ((_关闭右侧菜单ToolStripMenuItem != null))
				{
					_关闭右侧菜单ToolStripMenuItem.Click += withBlock;
				}
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2
		{
			get
			{
				return _ToolStripMenuItem2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(ToolStripMenuItem2_Click);
				if ((_ToolStripMenuItem2 != null))
				{
					_ToolStripMenuItem2.Click -= withBlock;
				}
				_ToolStripMenuItem2 = value;
				if ((_ToolStripMenuItem2 != null))
				{
					_ToolStripMenuItem2.Click += withBlock;
				}
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem3
		{
			get
			{
				return _ToolStripMenuItem3;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(ToolStripMenuItem3_Click);
				if ((_ToolStripMenuItem3 != null))
				{
					_ToolStripMenuItem3.Click -= withBlock;
				}
				_ToolStripMenuItem3 = value;
				if ((_ToolStripMenuItem3 != null))
				{
					_ToolStripMenuItem3.Click += withBlock;
				}
			}

		}
		private DSkin.Controls.DSkinContextMenuStrip 文本框菜单
		{
			get
			{
				return _文本框菜单;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_文本框菜单 = value;
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem1
		{
			get
			{
				return _复制ToolStripMenuItem1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(复制ToolStripMenuItem1_Click);
				if ((_复制ToolStripMenuItem1 != null))
				{
					_复制ToolStripMenuItem1.Click -= withBlock;
				}
				_复制ToolStripMenuItem1 = value;
				if ((_复制ToolStripMenuItem1 != null))
				{
					_复制ToolStripMenuItem1.Click += withBlock;
				}
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem1
		{
			get
			{
				return _全选ToolStripMenuItem1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(全选ToolStripMenuItem1_Click);
				if ((_全选ToolStripMenuItem1 != null))
				{
					_全选ToolStripMenuItem1.Click -= withBlock;
				}
				_全选ToolStripMenuItem1 = value;
				if ((_全选ToolStripMenuItem1 != null))
				{
					_全选ToolStripMenuItem1.Click += withBlock;
				}
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem 剪切ToolStripMenuItem
		{
			get
			{
				return _剪切ToolStripMenuItem;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(剪切ToolStripMenuItem_Click);
				if ((_剪切ToolStripMenuItem != null))
				{
					_剪切ToolStripMenuItem.Click -= withBlock;
				}
				_剪切ToolStripMenuItem = value;
				if ((_剪切ToolStripMenuItem != null))
				{
					_剪切ToolStripMenuItem.Click += withBlock;
				}
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem
		{
			get
			{
				return _粘贴ToolStripMenuItem;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(粘贴ToolStripMenuItem_Click);
				if ((_粘贴ToolStripMenuItem != null))
				{
					_粘贴ToolStripMenuItem.Click -= withBlock;
				}
				_粘贴ToolStripMenuItem = value;
				if ((_粘贴ToolStripMenuItem != null))
				{
					_粘贴ToolStripMenuItem.Click += withBlock;
				}
			}
		}
		private DSkin.Controls.DSkinContextMenuStrip 主菜单2
		{
			get
			{
				return _主菜单2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_主菜单2 = value;
			}
		}
		private global::System.Windows.Forms.ToolStripSeparator ToolStripSeparator1
		{
			get
			{
				return _ToolStripSeparator1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripSeparator1 = value;
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem4
		{
			get
			{
				return _ToolStripMenuItem4;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(ToolStripMenuItem4_Click);
				if ((_ToolStripMenuItem4 != null))
				{
					_ToolStripMenuItem4.Click -= withBlock;
				}
				_ToolStripMenuItem4 = value;
				if ((_ToolStripMenuItem4 != null))
				{
					_ToolStripMenuItem4.Click += withBlock;
				}
			}
		}
		private global::System.Windows.Forms.ToolStripSeparator ToolStripSeparator3
		{
			get
			{
				return _ToolStripSeparator3;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripSeparator3 = value;
			}
		}
		private global::System.Windows.Forms.ToolStripSeparator ToolStripSeparator2
		{
			get
			{
				return _ToolStripSeparator2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripSeparator2 = value;
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem5
		{
			get
			{
				return _ToolStripMenuItem5;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				 var withBlock = new global::System.EventHandler(ToolStripMenuItem5_Click_1);
				if ((_ToolStripMenuItem5 != null))
				{
					_ToolStripMenuItem5.Click -= withBlock;
				}
				_ToolStripMenuItem5 = value;
				if ((_ToolStripMenuItem5 != null))
				{
					_ToolStripMenuItem5.Click += withBlock;
				}
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem6
		{
			get
			{
				return _ToolStripMenuItem6;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				var withBlock = new global::System.EventHandler(ToolStripMenuItem6_Click_1);
				if ((_ToolStripMenuItem6 != null))
				{
					_ToolStripMenuItem6.Click -= withBlock;
				}
				_ToolStripMenuItem6 = value;
				if ((_ToolStripMenuItem6 != null))
				{
					_ToolStripMenuItem6.Click += withBlock;
				}
			}
		}
		private global::System.Windows.Forms.ToolStripSeparator ToolStripSeparator4
		{
			get
			{
				return _ToolStripSeparator4;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripSeparator4 = value;
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem7
		{
			get
			{
				return _ToolStripMenuItem7;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripMenuItem7 = value;
			}
		}
		private global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem8
		{
			get
			{
				return _ToolStripMenuItem8;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripMenuItem8 = value;
			}

		}

	}

}
