using System;
using System.Runtime.CompilerServices;

namespace velronia {
public partial class 主程序 : DSkin.Forms.DSkinForm {
    internal virtual DSkin.Controls.DSkinPanel BrowserPanel {
        get {
            return _BrowserPanel;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _BrowserPanel = value;
        }
    }

    internal virtual DSkin.Controls.DSkinPanel HeaderPanel {
        get {
            return _HeaderPanel;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _HeaderPanel = value;
        }
    }

    internal virtual DSkin.Controls.DSkinPanel 网址框Panel {
        get {
            return _网址框Panel;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _网址框Panel = value;
        }
    }

    internal virtual DSkin.Controls.DSkinPanel Panel控制栏 {
        get {
            return _Panel控制栏;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _Panel控制栏 = value;
        }
    }

    private DSkin.Controls.DSkinContextMenuStrip 主菜单 {
        get {
            return _主菜单;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _主菜单 = value;
        }
    }

    private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem {
        get {
            return _复制ToolStripMenuItem;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(复制ToolStripMenuItem_Click);
            if (_复制ToolStripMenuItem != null) {
                _复制ToolStripMenuItem.Click -= value_default;
            }

            _复制ToolStripMenuItem = value;
            if (_复制ToolStripMenuItem != null) {
                _复制ToolStripMenuItem.Click += value_default;
            }
        }
    }

    private System.Windows.Forms.ToolStripMenuItem 后退ToolStripMenuItem {
        get {
            return _后退ToolStripMenuItem;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(后退ToolStripMenuItem_Click);
            if (_后退ToolStripMenuItem != null) {
                _后退ToolStripMenuItem.Click -= value_default;
            }

            _后退ToolStripMenuItem = value;
            if (_后退ToolStripMenuItem != null) {
                _后退ToolStripMenuItem.Click += value_default;
            }
        }
    }

    private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem {
        get {
            return _刷新ToolStripMenuItem;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(刷新ToolStripMenuItem_Click);
            if (_刷新ToolStripMenuItem != null) {
                _刷新ToolStripMenuItem.Click -= value_default;
            }

            _刷新ToolStripMenuItem = value;
            if (_刷新ToolStripMenuItem != null) {
                _刷新ToolStripMenuItem.Click += value_default;
            }
        }
    }

    private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem {
        get {
            return _全选ToolStripMenuItem;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(全选ToolStripMenuItem_Click);
            if (_全选ToolStripMenuItem != null) {
                _全选ToolStripMenuItem.Click -= value_default;
            }

            _全选ToolStripMenuItem = value;
            if (_全选ToolStripMenuItem != null) {
                _全选ToolStripMenuItem.Click += value_default;
            }
        }
    }

    private System.Windows.Forms.ToolStripMenuItem 查看源码ToolStripMenuItem {
        get {
            return _查看源码ToolStripMenuItem;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(查看源码ToolStripMenuItem_Click);
            if (_查看源码ToolStripMenuItem != null) {
                _查看源码ToolStripMenuItem.Click -= value_default;
            }

            _查看源码ToolStripMenuItem = value;
            if (_查看源码ToolStripMenuItem != null) {
                _查看源码ToolStripMenuItem.Click += value_default;
            }
        }
    }

    private DSkin.Controls.DSkinContextMenuStrip 标签栏菜单 {
        get {
            return _标签栏菜单;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _标签栏菜单 = value;
        }
    }

    private System.Windows.Forms.ToolStripMenuItem 关闭右侧菜单ToolStripMenuItem {
        get {
            return _关闭右侧菜单ToolStripMenuItem;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(关闭右侧菜单ToolStripMenuItem_Click);
            if (_关闭右侧菜单ToolStripMenuItem != null) {
                _关闭右侧菜单ToolStripMenuItem.Click -= value_default;
            }

            _关闭右侧菜单ToolStripMenuItem = value;
            if (_关闭右侧菜单ToolStripMenuItem != null) {
                _关闭右侧菜单ToolStripMenuItem.Click += value_default;
            }
        }
    }

    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2 {
        get {
            return _ToolStripMenuItem2;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(ToolStripMenuItem2_Click);
            if (_ToolStripMenuItem2 != null) {
                _ToolStripMenuItem2.Click -= value_default;
            }

            _ToolStripMenuItem2 = value;
            if (_ToolStripMenuItem2 != null) {
                _ToolStripMenuItem2.Click += value_default;
            }
        }
    }

    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem3 {
        get {
            return _ToolStripMenuItem3;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(ToolStripMenuItem3_Click);
            if (_ToolStripMenuItem3 != null) {
                _ToolStripMenuItem3.Click -= value_default;
            }

            _ToolStripMenuItem3 = value;
            if (_ToolStripMenuItem3 != null) {
                _ToolStripMenuItem3.Click += value_default;
            }
        }
    }

    private DSkin.Controls.DSkinContextMenuStrip 文本框菜单 {
        get {
            return _文本框菜单;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _文本框菜单 = value;
        }
    }

    private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem1 {
        get {
            return _复制ToolStripMenuItem1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(复制ToolStripMenuItem1_Click);
            if (_复制ToolStripMenuItem1 != null) {
                _复制ToolStripMenuItem1.Click -= value_default;
            }

            _复制ToolStripMenuItem1 = value;
            if (_复制ToolStripMenuItem1 != null) {
                _复制ToolStripMenuItem1.Click += value_default;
            }
        }
    }

    private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem1 {
        get {
            return _全选ToolStripMenuItem1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(全选ToolStripMenuItem1_Click);
            if (_全选ToolStripMenuItem1 != null) {
                _全选ToolStripMenuItem1.Click -= value_default;
            }

            _全选ToolStripMenuItem1 = value;
            if (_全选ToolStripMenuItem1 != null) {
                _全选ToolStripMenuItem1.Click += value_default;
            }
        }
    }

    private System.Windows.Forms.ToolStripMenuItem 剪切ToolStripMenuItem {
        get {
            return _剪切ToolStripMenuItem;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(剪切ToolStripMenuItem_Click);
            if (_剪切ToolStripMenuItem != null) {
                _剪切ToolStripMenuItem.Click -= value_default;
            }

            _剪切ToolStripMenuItem = value;
            if (_剪切ToolStripMenuItem != null) {
                _剪切ToolStripMenuItem.Click += value_default;
            }
        }
    }

    private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem {
        get {
            return _粘贴ToolStripMenuItem;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(粘贴ToolStripMenuItem_Click);
            if (_粘贴ToolStripMenuItem != null) {
                _粘贴ToolStripMenuItem.Click -= value_default;
            }

            _粘贴ToolStripMenuItem = value;
            if (_粘贴ToolStripMenuItem != null) {
                _粘贴ToolStripMenuItem.Click += value_default;
            }
        }
    }

    internal virtual 搜索框 搜索框1 {
        get {
            return _搜索框1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _搜索框1 = value;
        }
    }

    internal virtual velronia.DSkinChrome.ChromeTab.ChromeTab ChromeTab {
        get {
            return _ChromeTab;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _ChromeTab = value;
        }
    }

    private DSkin.Controls.DSkinContextMenuStrip 主菜单2 {
        get {
            return _主菜单2;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _主菜单2 = value;
        }
    }

    private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 {
        get {
            return _ToolStripSeparator1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _ToolStripSeparator1 = value;
        }
    }

    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem4 {
        get {
            return _ToolStripMenuItem4;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(ToolStripMenuItem4_Click);
            if (_ToolStripMenuItem4 != null) {
                _ToolStripMenuItem4.Click -= value_default;
            }

            _ToolStripMenuItem4 = value;
            if (_ToolStripMenuItem4 != null) {
                _ToolStripMenuItem4.Click += value_default;
            }
        }
    }

    private System.Windows.Forms.ToolStripSeparator ToolStripSeparator3 {
        get {
            return _ToolStripSeparator3;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _ToolStripSeparator3 = value;
        }
    }

    private System.Windows.Forms.ToolStripSeparator ToolStripSeparator2 {
        get {
            return _ToolStripSeparator2;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _ToolStripSeparator2 = value;
        }
    }

    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem5 {
        get {
            return _ToolStripMenuItem5;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(ToolStripMenuItem5_Click_1);
            if (_ToolStripMenuItem5 != null) {
                _ToolStripMenuItem5.Click -= value_default;
            }

            _ToolStripMenuItem5 = value;
            if (_ToolStripMenuItem5 != null) {
                _ToolStripMenuItem5.Click += value_default;
            }
        }
    }

    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem6 {
        get {
            return _ToolStripMenuItem6;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            EventHandler value_default = new EventHandler(ToolStripMenuItem6_Click_1);
            if (_ToolStripMenuItem6 != null) {
                _ToolStripMenuItem6.Click -= value_default;
            }

            _ToolStripMenuItem6 = value;
            if (_ToolStripMenuItem6 != null) {
                _ToolStripMenuItem6.Click += value_default;
            }
        }
    }

    private System.Windows.Forms.ToolStripSeparator ToolStripSeparator4 {
        get {
            return _ToolStripSeparator4;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _ToolStripSeparator4 = value;
        }
    }

    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem7 {
        get {
            return _ToolStripMenuItem7;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _ToolStripMenuItem7 = value;
        }
    }

    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem8 {
        get {
            return _ToolStripMenuItem8;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _ToolStripMenuItem8 = value;
        }
    }

    internal virtual 按钮 清理按钮 {
        get {
            return _清理按钮;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            按钮.myClickEventHandler value_default = new 按钮.myClickEventHandler(清理按钮_click);
            if (_清理按钮 != null) {
                _清理按钮.myClick -= value_default;
            }

            _清理按钮 = value;
            if (_清理按钮 != null) {
                _清理按钮.myClick += value_default;
            }
        }
    }

    internal virtual 按钮 按钮1 {
        get {
            return _按钮1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            按钮.myClickEventHandler value_default = new 按钮.myClickEventHandler(按钮1_myClick);
            if (_按钮1 != null) {
                _按钮1.myClick -= value_default;
            }

            _按钮1 = value;
            if (_按钮1 != null) {
                _按钮1.myClick += value_default;
            }
        }
    }

    internal virtual 按钮 按钮2 {
        get {
            return _按钮2;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            按钮.myClickEventHandler value_default = new 按钮.myClickEventHandler(按钮2_myClick);
            if (_按钮2 != null) {
                _按钮2.myClick -= value_default;
            }

            _按钮2 = value;
            if (_按钮2 != null) {
                _按钮2.myClick += value_default;
            }
        }
    }

    internal virtual 按钮 按钮3 {
        get {
            return _按钮3;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            按钮.myClickEventHandler value_default = new 按钮.myClickEventHandler(按钮3_myClick);
            if (_按钮3 != null) {
                _按钮3.myClick -= value_default;
            }

            _按钮3 = value;
            if (_按钮3 != null) {
                _按钮3.myClick += value_default;
            }
        }
    }

    internal virtual 按钮 按钮8 {
        get {
            return _按钮8;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            按钮.myClickEventHandler value_default = new 按钮.myClickEventHandler(按钮8_myClick);
            if (_按钮8 != null) {
                _按钮8.myClick -= value_default;
            }

            _按钮8 = value;
            if (_按钮8 != null) {
                _按钮8.myClick += value_default;
            }
        }
    }

    internal virtual 按钮 按钮9 {
        get {
            return _按钮9;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            按钮.myClickEventHandler value_default = new 按钮.myClickEventHandler(按钮9_myClick);
            按钮.myMouseDownEventHandler value_default0 = new 按钮.myMouseDownEventHandler(按钮9_MouseDown);
            if (_按钮9 != null) {
                _按钮9.myClick -= value_default;
                _按钮9.myMouseDown -= value_default0;
            }

            _按钮9 = value;
            if (_按钮9 != null) {
                _按钮9.myClick += value_default;
                _按钮9.myMouseDown += value_default0;
            }
        }
    }

    internal virtual 按钮 按钮10 {
        get {
            return _按钮10;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            按钮.myClickEventHandler value_default = new 按钮.myClickEventHandler(按钮10_myClick);
            if (_按钮10 != null) {
                _按钮10.myClick -= value_default;
            }

            _按钮10 = value;
            if (_按钮10 != null) {
                _按钮10.myClick += value_default;
            }
        }
    }

    internal virtual FavorBar FavorBar1 {
        get {
            return _FavorBar1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _FavorBar1 = value;
        }
    }

    internal virtual 按钮 按钮4 {
        get {
            return _按钮4;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            按钮.myClickEventHandler value_default = new 按钮.myClickEventHandler(按钮4_myClick_2);
            if (_按钮4 != null) {
                _按钮4.myClick -= value_default;
            }

            _按钮4 = value;
            if (_按钮4 != null) {
                _按钮4.myClick += value_default;
            }
        }
    }

    internal virtual 按钮 按钮5 {
        get {
            return _按钮5;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            _按钮5 = value;
        }
    }

    internal virtual 按钮 大图按钮 {
        get {
            return _大图按钮;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set {
            按钮.myClickEventHandler value_default = new 按钮.myClickEventHandler(按钮6_myClick);
            if (_大图按钮 != null) {
                _大图按钮.myClick -= value_default;
            }

            _大图按钮 = value;
            if (_大图按钮 != null) {
                _大图按钮.myClick += value_default;
            }
        }
    }
}
}
