using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>The base of every form: WSLayer is its client of the web service.</summary>
	public class frmBase : Form
	{
		protected WebServicesLayer WSLayer = new WebServicesLayer();
	}
}
