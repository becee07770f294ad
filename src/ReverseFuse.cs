/*
 * UNFINISHED: a bare shell with only the members that MainForm and Search call.
 */
using System.Windows.Forms;

namespace Heretic_Mansion
{
	public class ReverseFuse : Form
	{
		public static bool isReversable(int demonID)
		{
			return false;
		}
	}
}
