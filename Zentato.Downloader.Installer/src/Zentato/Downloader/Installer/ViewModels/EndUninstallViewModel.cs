namespace Zentato.Downloader.Installer.ViewModels;

/// <summary>
/// Screen state with no data; the tests expect it after a successful uninstall.
/// </summary>
public class EndUninstallViewModel : ViewModelBase
{
}
