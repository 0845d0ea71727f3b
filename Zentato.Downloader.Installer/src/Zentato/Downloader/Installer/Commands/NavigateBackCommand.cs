/*
 * Returns the wizard to a screen captured when this command was built, reusing that same view
 * model instance, so it reappears in the state it was in when it was left.
 */
using Zentato.Downloader.Installer.Stores;
using Zentato.Downloader.Installer.ViewModels;

namespace Zentato.Downloader.Installer.Commands;

class NavigateBackCommand : CommandBase
{
    private readonly NavigationStore _navigationStore;
    private readonly ViewModelBase _previousViewModel;

    public NavigateBackCommand(NavigationStore navigationStore, ViewModelBase previousViewModel)
    {
        _navigationStore = navigationStore;
        _previousViewModel = previousViewModel;
    }

    public override void Execute(object parameter)
    {
        _navigationStore.CurrentViewModel = _previousViewModel;
    }
}
