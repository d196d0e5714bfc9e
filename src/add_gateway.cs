using System.Windows.Forms;

namespace smspro
{
	/// <summary>
	/// The gateway dialog. No page of the program reaches the gateway panel, so it holds only
	/// the buttons that frm_main sets.
	/// </summary>
	public partial class add_gateway : Form
	{
		public add_gateway()
		{
			this.InitializeComponent();
		}
	}
}
