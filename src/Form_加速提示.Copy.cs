/*
 * Builds the tip form, then swaps in a random saved-time figure.
 */
using DSkin;
using DSkin.Controls;
using Microsoft.VisualBasic;

namespace velronia
{
	public partial class Form_加速提示
	{
		public Form_加速提示()
		{
			// 此调用是设计器所必需的。
			InitializeComponent();

			// 在 InitializeComponent() 调用之后添加任何初始化。
			VBMath.Randomize();
			// Int(Rnd * 100) is 0 to 99: Rnd 0.37 gives "0.37秒", and Rnd 0.05 gives "0.5秒".
			DSkinLabel1.Text = "已启用智能云端加速， 此次加载为您节省0." + Conversion.Int(VBMath.Rnd() * 100f).ToString() + "秒";
		}
	}
}
