using System.Windows.Forms;

namespace NnsTextBox
{
    // Placeholder until the range-dialog issue: the entry box with its byte limit.
    public class NnsTextBox : TextBox { }
}
