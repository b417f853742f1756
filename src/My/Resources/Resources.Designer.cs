namespace velronia.My.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute(), global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal sealed class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    var temp = new global::System.Resources.ResourceManager("velronia.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap _1
        {
            get
            {
                object obj = ResourceManager.GetObject("_1", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap _2
        {
            get
            {
                object obj = ResourceManager.GetObject("_2", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap _3
        {
            get
            {
                object obj = ResourceManager.GetObject("_3", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap _4
        {
            get
            {
                object obj = ResourceManager.GetObject("_4", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap _5
        {
            get
            {
                object obj = ResourceManager.GetObject("_5", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap _default
        {
            get
            {
                object obj = ResourceManager.GetObject("_default", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap a
        {
            get
            {
                object obj = ResourceManager.GetObject("a", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap amazon
        {
            get
            {
                object obj = ResourceManager.GetObject("amazon", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap audio
        {
            get
            {
                object obj = ResourceManager.GetObject("audio", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap b
        {
            get
            {
                object obj = ResourceManager.GetObject("b", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap back_1
        {
            get
            {
                object obj = ResourceManager.GetObject("back_1", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap back_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("back_icon", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap bag_1
        {
            get
            {
                object obj = ResourceManager.GetObject("bag_1", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap bag_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("bag_icon", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap baidu
        {
            get
            {
                object obj = ResourceManager.GetObject("baidu", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap bing
        {
            get
            {
                object obj = ResourceManager.GetObject("bing", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap bing_com
        {
            get
            {
                object obj = ResourceManager.GetObject("bing_com", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap c
        {
            get
            {
                object obj = ResourceManager.GetObject("c", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap Cancel_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Cancel_16", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap cart_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("cart_icon", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap cdr
        {
            get
            {
                object obj = ResourceManager.GetObject("cdr", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap chrome
        {
            get
            {
                object obj = ResourceManager.GetObject("chrome", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap ChromeAdd
        {
            get
            {
                object obj = ResourceManager.GetObject("ChromeAdd", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap ChromeAddHover
        {
            get
            {
                object obj = ResourceManager.GetObject("ChromeAddHover", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap ChromeAddNormal
        {
            get
            {
                object obj = ResourceManager.GetObject("ChromeAddNormal", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap ChromeAddPress
        {
            get
            {
                object obj = ResourceManager.GetObject("ChromeAddPress", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap ChromeClose
        {
            get
            {
                object obj = ResourceManager.GetObject("ChromeClose", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap ChromeCloseHover
        {
            get
            {
                object obj = ResourceManager.GetObject("ChromeCloseHover", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap ChromeClosePress
        {
            get
            {
                object obj = ResourceManager.GetObject("ChromeClosePress", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap ChromeInactive
        {
            get
            {
                object obj = ResourceManager.GetObject("ChromeInactive", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap ChromeSelect
        {
            get
            {
                object obj = ResourceManager.GetObject("ChromeSelect", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap clean
        {
            get
            {
                object obj = ResourceManager.GetObject("clean", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap code
        {
            get
            {
                object obj = ResourceManager.GetObject("code", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap d
        {
            get
            {
                object obj = ResourceManager.GetObject("d", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap Delete_14
        {
            get
            {
                object obj = ResourceManager.GetObject("Delete_14", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap download_1
        {
            get
            {
                object obj = ResourceManager.GetObject("download_1", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap Download_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Download_16", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap download_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("download_icon", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap Downloads_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Downloads-32", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap dwg
        {
            get
            {
                object obj = ResourceManager.GetObject("dwg", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap e
        {
            get
            {
                object obj = ResourceManager.GetObject("e", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap excel
        {
            get
            {
                object obj = ResourceManager.GetObject("excel", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap exe
        {
            get
            {
                object obj = ResourceManager.GetObject("exe", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap f
        {
            get
            {
                object obj = ResourceManager.GetObject("f", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap favarDefault
        {
            get
            {
                object obj = ResourceManager.GetObject("favarDefault", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap Favor
        {
            get
            {
                object obj = ResourceManager.GetObject("Favor", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap favorDown
        {
            get
            {
                object obj = ResourceManager.GetObject("favorDown", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap favorFrom
        {
            get
            {
                object obj = ResourceManager.GetObject("favorFrom", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap favorFrpm
        {
            get
            {
                object obj = ResourceManager.GetObject("favorFrpm", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap floder
        {
            get
            {
                object obj = ResourceManager.GetObject("floder", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap g
        {
            get
            {
                object obj = ResourceManager.GetObject("g", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap google
        {
            get
            {
                object obj = ResourceManager.GetObject("google", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap h
        {
            get
            {
                object obj = ResourceManager.GetObject("h", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap history
        {
            get
            {
                object obj = ResourceManager.GetObject("history", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap home_1
        {
            get
            {
                object obj = ResourceManager.GetObject("home_1", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap home_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("home_icon", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap i
        {
            get
            {
                object obj = ResourceManager.GetObject("i", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap ie
        {
            get
            {
                object obj = ResourceManager.GetObject("ie", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap Internet_Explorer_14
        {
            get
            {
                object obj = ResourceManager.GetObject("Internet_Explorer_14", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap Layers_18
        {
            get
            {
                object obj = ResourceManager.GetObject("Layers_18", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap left
        {
            get
            {
                object obj = ResourceManager.GetObject("left", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap Lightning_Bolt_14
        {
            get
            {
                object obj = ResourceManager.GetObject("Lightning_Bolt_14", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap list_1
        {
            get
            {
                object obj = ResourceManager.GetObject("list_1", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Icon list_11
        {
            get
            {
                object obj = ResourceManager.GetObject("list_11", resourceCulture);
                return (System.Drawing.Icon)(obj);
            }
        }

        internal static System.Drawing.Bitmap list_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("list_icon", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading
        {
            get
            {
                object obj = ResourceManager.GetObject("loading", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading_cool
        {
            get
            {
                object obj = ResourceManager.GetObject("loading_cool", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading0
        {
            get
            {
                object obj = ResourceManager.GetObject("loading0", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading1
        {
            get
            {
                object obj = ResourceManager.GetObject("loading1", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading11
        {
            get
            {
                object obj = ResourceManager.GetObject("loading11", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading12
        {
            get
            {
                object obj = ResourceManager.GetObject("loading12", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading2
        {
            get
            {
                object obj = ResourceManager.GetObject("loading2", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading3
        {
            get
            {
                object obj = ResourceManager.GetObject("loading3", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading5
        {
            get
            {
                object obj = ResourceManager.GetObject("loading5", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading51
        {
            get
            {
                object obj = ResourceManager.GetObject("loading51", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading6
        {
            get
            {
                object obj = ResourceManager.GetObject("loading6", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading8
        {
            get
            {
                object obj = ResourceManager.GetObject("loading8", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap loading9
        {
            get
            {
                object obj = ResourceManager.GetObject("loading9", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Icon logo
        {
            get
            {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return (System.Drawing.Icon)(obj);
            }
        }

        internal static System.Drawing.Bitmap logo2
        {
            get
            {
                object obj = ResourceManager.GetObject("logo2", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap logo3
        {
            get
            {
                object obj = ResourceManager.GetObject("logo3", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap love_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("love_icon", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap m_1
        {
            get
            {
                object obj = ResourceManager.GetObject("m_1", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap m_2
        {
            get
            {
                object obj = ResourceManager.GetObject("m_2", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap m_3
        {
            get
            {
                object obj = ResourceManager.GetObject("m_3", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap m_4
        {
            get
            {
                object obj = ResourceManager.GetObject("m_4", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap m_5
        {
            get
            {
                object obj = ResourceManager.GetObject("m_5", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap m_6
        {
            get
            {
                object obj = ResourceManager.GetObject("m_6", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap m_7
        {
            get
            {
                object obj = ResourceManager.GetObject("m_7", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap m_8
        {
            get
            {
                object obj = ResourceManager.GetObject("m_8", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap m_9
        {
            get
            {
                object obj = ResourceManager.GetObject("m_9", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap max
        {
            get
            {
                object obj = ResourceManager.GetObject("max", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap menuDropDown
        {
            get
            {
                object obj = ResourceManager.GetObject("menuDropDown", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap next_1
        {
            get
            {
                object obj = ResourceManager.GetObject("next_1", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap next_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("next_icon", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap normal
        {
            get
            {
                object obj = ResourceManager.GetObject("normal", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap o
        {
            get
            {
                object obj = ResourceManager.GetObject("o", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap Open_Folder_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Open_Folder_16", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap pdf
        {
            get
            {
                object obj = ResourceManager.GetObject("pdf", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap pic
        {
            get
            {
                object obj = ResourceManager.GetObject("pic", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap pin
        {
            get
            {
                object obj = ResourceManager.GetObject("pin", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap pin2
        {
            get
            {
                object obj = ResourceManager.GetObject("pin2", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap ppt
        {
            get
            {
                object obj = ResourceManager.GetObject("ppt", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap q
        {
            get
            {
                object obj = ResourceManager.GetObject("q", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap q1
        {
            get
            {
                object obj = ResourceManager.GetObject("q1", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap q2
        {
            get
            {
                object obj = ResourceManager.GetObject("q2", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap q3
        {
            get
            {
                object obj = ResourceManager.GetObject("q3", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap q4
        {
            get
            {
                object obj = ResourceManager.GetObject("q4", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap q5
        {
            get
            {
                object obj = ResourceManager.GetObject("q5", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap q6
        {
            get
            {
                object obj = ResourceManager.GetObject("q6", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap r
        {
            get
            {
                object obj = ResourceManager.GetObject("r", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Icon refresh_1
        {
            get
            {
                object obj = ResourceManager.GetObject("refresh_1", resourceCulture);
                return (System.Drawing.Icon)(obj);
            }
        }

        internal static System.Drawing.Bitmap refresh_11
        {
            get
            {
                object obj = ResourceManager.GetObject("refresh_11", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap refresh_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("refresh_icon", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap right
        {
            get
            {
                object obj = ResourceManager.GetObject("right", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap Run_Command_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Run_Command_16", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap s_blue
        {
            get
            {
                object obj = ResourceManager.GetObject("s_blue", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap s_green
        {
            get
            {
                object obj = ResourceManager.GetObject("s_green", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap s_yellow
        {
            get
            {
                object obj = ResourceManager.GetObject("s_yellow", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap search
        {
            get
            {
                object obj = ResourceManager.GetObject("search", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap search_color
        {
            get
            {
                object obj = ResourceManager.GetObject("search_color", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap t
        {
            get
            {
                object obj = ResourceManager.GetObject("t", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap tab
        {
            get
            {
                object obj = ResourceManager.GetObject("tab", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap tab2
        {
            get
            {
                object obj = ResourceManager.GetObject("tab2", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap tab3
        {
            get
            {
                object obj = ResourceManager.GetObject("tab3", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap taobao
        {
            get
            {
                object obj = ResourceManager.GetObject("taobao", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap taobao_com
        {
            get
            {
                object obj = ResourceManager.GetObject("taobao_com", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap text
        {
            get
            {
                object obj = ResourceManager.GetObject("text", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap textbox边框1
        {
            get
            {
                object obj = ResourceManager.GetObject("textbox边框1", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap textbox边框2
        {
            get
            {
                object obj = ResourceManager.GetObject("textbox边框2", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap textbox边框3
        {
            get
            {
                object obj = ResourceManager.GetObject("textbox边框3", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap textbox边框4
        {
            get
            {
                object obj = ResourceManager.GetObject("textbox边框4", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap transmit_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("transmit_icon", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap u
        {
            get
            {
                object obj = ResourceManager.GetObject("u", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap video
        {
            get
            {
                object obj = ResourceManager.GetObject("video", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap View_File_18
        {
            get
            {
                object obj = ResourceManager.GetObject("View_File_18", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap w
        {
            get
            {
                object obj = ResourceManager.GetObject("w", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap word
        {
            get
            {
                object obj = ResourceManager.GetObject("word", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap y
        {
            get
            {
                object obj = ResourceManager.GetObject("y", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap zip
        {
            get
            {
                object obj = ResourceManager.GetObject("zip", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 二维码
        {
            get
            {
                object obj = ResourceManager.GetObject("二维码", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 加
        {
            get
            {
                object obj = ResourceManager.GetObject("加", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 加2
        {
            get
            {
                object obj = ResourceManager.GetObject("加2", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 加3
        {
            get
            {
                object obj = ResourceManager.GetObject("加3", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 加速器
        {
            get
            {
                object obj = ResourceManager.GetObject("加速器", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 填充
        {
            get
            {
                object obj = ResourceManager.GetObject("填充", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 填充2
        {
            get
            {
                object obj = ResourceManager.GetObject("填充2", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 填充中间箭头
        {
            get
            {
                object obj = ResourceManager.GetObject("填充中间箭头", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 填充右侧箭头
        {
            get
            {
                object obj = ResourceManager.GetObject("填充右侧箭头", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 声音关闭
        {
            get
            {
                object obj = ResourceManager.GetObject("声音关闭", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 声音开启
        {
            get
            {
                object obj = ResourceManager.GetObject("声音开启", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 大屏管理
        {
            get
            {
                object obj = ResourceManager.GetObject("大屏管理", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 找不到
        {
            get
            {
                object obj = ResourceManager.GetObject("找不到", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 搜索
        {
            get
            {
                object obj = ResourceManager.GetObject("搜索", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 搜索3
        {
            get
            {
                object obj = ResourceManager.GetObject("搜索3", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 撤销1
        {
            get
            {
                object obj = ResourceManager.GetObject("撤销1", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 收藏管理
        {
            get
            {
                object obj = ResourceManager.GetObject("收藏管理", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 新建
        {
            get
            {
                object obj = ResourceManager.GetObject("新建", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 新建2
        {
            get
            {
                object obj = ResourceManager.GetObject("新建2", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 新建3
        {
            get
            {
                object obj = ResourceManager.GetObject("新建3", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 新标签
        {
            get
            {
                object obj = ResourceManager.GetObject("新标签", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 更多
        {
            get
            {
                object obj = ResourceManager.GetObject("更多", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 清理2
        {
            get
            {
                object obj = ResourceManager.GetObject("清理2", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Icon 游隼LOGO__2_
        {
            get
            {
                object obj = ResourceManager.GetObject("游隼LOGO__2_", resourceCulture);
                return (System.Drawing.Icon)(obj);
            }
        }

        internal static System.Drawing.Bitmap 跳转
        {
            get
            {
                object obj = ResourceManager.GetObject("跳转", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 选择__1_
        {
            get
            {
                object obj = ResourceManager.GetObject("选择__1_", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 选择__2_
        {
            get
            {
                object obj = ResourceManager.GetObject("选择__2_", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 闪电
        {
            get
            {
                object obj = ResourceManager.GetObject("闪电", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }

        internal static System.Drawing.Bitmap 阴影LOGO
        {
            get
            {
                object obj = ResourceManager.GetObject("阴影LOGO", resourceCulture);
                return (System.Drawing.Bitmap)(obj);
            }
        }
    }
}
