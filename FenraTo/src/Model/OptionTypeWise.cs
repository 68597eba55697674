namespace Model
{
    // The kinds of branch-shift output MyService.SendPDFforPWD makes (compared by name with its OptionName).
    public enum OptionTypeWise
    {
        Shift,
        Letter
    }
}
