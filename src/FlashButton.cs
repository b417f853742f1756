namespace velronia
{
    // The button that the designers place (in DSkinButton fields); it adds nothing of its own.
    public class FlashButton : DSkin.Controls.DSkinButton
    {
    }
}
