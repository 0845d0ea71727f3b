using Zentato.Downloader.Installer.Stores;

namespace Zentato.Downloader.Installer.ViewModels;

/// <summary>
/// Screen state with no data; the constructor takes the navigation store but keeps nothing from it.
/// </summary>
public class UninstallProgressViewModel : ViewModelBase
{
    public UninstallProgressViewModel(NavigationStore navigationStore)
    {
    }
}
