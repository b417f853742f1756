/*
 * Supplies the design-time smart-tag panel for ChromeTab. The designer builds one action list
 * bound to the designed component. That list reads and writes the control's properties through
 * TypeDescriptor. It describes the panel's entries grouped under category headers, ending with a
 * read-only line that shows the control's current location.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DSkin.Common;

namespace velronia.DSkinChrome.ChromeTab
{
    /// <summary>
    /// 定义 ChromeTab设计期行为的类.
    /// </summary>
    public class ChromeTabDesigner : ControlDesigner
    {
        private DesignerActionListCollection actionLists_Renamed; //将值字段存储起来 每次访问Actionlist时只构建-次 

        public ChromeTabDesigner()
        {
        }


        public override DesignerActionListCollection ActionLists// 这是IDesignerActionlistsProvider定义的惟一成员
        {
            get
            {
                // The collection is built on first access and cached, so later calls return the
                // same collection and the same action list instance.
                if (actionLists_Renamed == null)
                {
                    actionLists_Renamed = new DesignerActionListCollection();
                    actionLists_Renamed.Add(new ChromeTabTagSupportActionList(Component));
                }

                return actionLists_Renamed;
            }
        }
    }


    public class ChromeTabTagSupportActionList : DesignerActionList
    {
        private ChromeTab control;
        private DesignerActionUIService designerActionUISvc = null;

        public ChromeTabTagSupportActionList(IComponent component)
            : base(component)
        {
            // The cast yields null for any component that is not a ChromeTab.
            control = component as ChromeTab;
            designerActionUISvc = this.GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }

        private PropertyDescriptor GetPropertyByName(String propName)
        {
            // The property is looked up by exact name; a missing name raises ArgumentException
            // instead of returning null, so callers can chain SetValue directly.
            PropertyDescriptor prop = TypeDescriptor.GetProperties(control)[propName];
            if (prop == null)
            {
                throw new ArgumentException("property not found!", propName);
            }

            return prop;
        }

        [Description("标签项集合")
        , DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

        public Collection<ChromeTabItem> ChromeTabItems
        {
            get
            {
                return control.ChromeTabItems;
            }
        }

        /// <summary>
        /// 设置Dock动作
        /// </summary>
        public void SetDcok()
        {
            // This toggles the dock style: a control docked Top becomes None, and any other style,
            // such as Left or Fill, becomes Top.
            if (control.Dock == DockStyle.Top)
            {
                // Writing through the property descriptor rather than to control.Dock lets the
                // designer host see the change.
                GetPropertyByName("Dock").SetValue(control, DockStyle.None);
            }
            else
            {
                GetPropertyByName("Dock").SetValue(control, DockStyle.Top);
            }
        }

        public DockStyle Dock
        {
            get { return control.Dock; }
            set { GetPropertyByName("Dock").SetValue(control, value); }
        }

        public override DesignerActionItemCollection GetSortedActionItems() //该方法是DesignerActionList 定义的一个虚方法，通常派生类都会override该方法，用于设置设计时刻右上角任务面板中的行为菜单
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();

            items.Add(new DesignerActionHeaderItem("标签项集合"));

            // The third argument is the category; it places this item under the header of the same
            // text added just above.
            items.Add(new DesignerActionPropertyItem("ChromeTabItems", "列表中的标签集合", "标签项集合"));

            items.Add(new DesignerActionHeaderItem("DSkin美化属性"));

            items.Add(new DesignerActionHeaderItem("控件信息"));

            StringBuilder location = new StringBuilder("位置: ");
            // Location is read when the items are built, so the text shows the position at that
            // moment, for example "位置: {X=10,Y=20}".
            location.Append((Component as Control).Location);

            items.Add(new DesignerActionTextItem(location.ToString(), "控件信息"));

            return items;
        }
    }
}
