using System.Windows.Forms;

namespace smspro
{
	public partial class addgroup : Form
	{
		frm_main main;
		public int gindex;

		public addgroup(frm_main main)
		{
			this.InitializeComponent();
			this.main = main;
		}
	}
}
