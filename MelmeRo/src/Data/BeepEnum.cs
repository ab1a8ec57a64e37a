namespace MelmeRo.Data
{
    /// <summary>
    /// Pronto beep setting. Off/Min/Mid/Max and Flash/Standard/Reminder/Urgent name the same four
    /// settings.
    /// </summary>
    public enum BeepEnum
    {
        Flash = 0,
        Standard = 1,
        Reminder = 2,
        Urgent = 3,
        Off = Flash,
        Min = Standard,
        Mid = Reminder,
        Max = Urgent
    }
}
