namespace Velderia
{
    /// <summary>
    /// Pages opened by ClsSys.CURLWebRun; any value other than torvirix opens the forums page.
    /// </summary>
    public enum EnURL { torvirix, forums }

    /// <summary>
    /// Message kinds for ClsSys.CMsgBox.
    /// </summary>
    public enum EnMsg { Error, Exclamation, Information, Question, Warning }
}
