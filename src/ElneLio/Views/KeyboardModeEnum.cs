namespace ElneLio.Views
{
    /// <summary>
    /// The tab TextPadView opens on: the number pad or the on-screen keyboard.
    /// </summary>
    public enum KeyboardModeEnum
    {
        Number,
        Text
    }
}
