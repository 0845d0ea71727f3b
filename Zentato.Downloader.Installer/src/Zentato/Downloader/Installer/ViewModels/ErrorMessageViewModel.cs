namespace Zentato.Downloader.Installer.ViewModels;

/// <summary>
/// Screen state that carries one fixed text to show when a step fails.
/// </summary>
public class ErrorMessageViewModel : ViewModelBase
{
    public ErrorMessageViewModel(string message)
    {
        Message = message;
    }

    public string Message { get; }
}
