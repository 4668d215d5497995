using System.Windows.Forms;

namespace BelmeRix
{
	internal partial class ViewReceiveMessage : Form
	{
	}
}
