// Stand-in for LHHComLib.ComboBoxHz2Py: the UltraCombo stand-in, bound through Hz2HeadPyDataBind.
using System.Data;

namespace LHHComLib
{
	public class ComboBoxHz2Py : Infragistics.Win.UltraWinGrid.UltraCombo
	{
		/// <summary>Binds the view: valueMember is stored, displayMember shown.</summary>
		public void Hz2HeadPyDataBind(DataView dataView, string valueMember, string displayMember)
		{
			DataSource = dataView;
			ValueMember = valueMember;
			DisplayMember = displayMember;
			DataBind();
		}
	}
}
