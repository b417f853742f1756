using DSkin.Controls;
using System;
using System.Windows.Forms;
using ImageTool;
using velronia;
namespace velronia
{
    public partial class layer_搜索选择 : class_layer_form
    {
        /// <summary>
        /// Each button only reports a fixed engine key; this panel keeps no selection state.
        /// </summary>
        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            changeNowSearchEngineEvent?.Invoke("baidu");
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            // Bing is reported as "biying", and subscribers must match these exact strings.
            changeNowSearchEngineEvent?.Invoke("biying");
        }

        private void DSkinButton3_Click(object sender, EventArgs e)
        {
            changeNowSearchEngineEvent?.Invoke("google");
        }

        private void DSkinButton4_Click(object sender, EventArgs e)
        {
            changeNowSearchEngineEvent?.Invoke("taobao");
        }
    }
}
