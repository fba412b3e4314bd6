// Stands in for the HZH_Controls WinForms control library: its input-type enum, with the one
// value the program's designers set.
namespace HZH_Controls
{
    public enum TextInputType
    {
        NotControl
    }
}
