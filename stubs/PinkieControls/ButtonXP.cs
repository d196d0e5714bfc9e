// Stand-in for PinkieControls' ButtonXP (outside code no registry serves): a plain button.
namespace PinkieControls
{
    public class ButtonXP : System.Windows.Forms.Button
    {
    }
}
