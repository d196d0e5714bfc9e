using System.Windows.Forms;

namespace smspro
{
	public partial class addphone : Form
	{
		frm_main main;
		public int gindex;
		public int itindex;

		public addphone(frm_main main)
		{
			this.InitializeComponent();
			this.main = main;
		}
	}
}
