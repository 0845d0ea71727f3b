/*
 * Holds the wizard's current screen as a view model and notifies bindings whenever that screen is
 * replaced.
 */
using System.ComponentModel;
using Zentato.Downloader.Installer.ViewModels;

namespace Zentato.Downloader.Installer.Stores;

public class NavigationStore : INotifyPropertyChanged
{
    private ViewModelBase _currentViewModel;

    public event PropertyChangedEventHandler PropertyChanged;

    public ViewModelBase CurrentViewModel
    {
        get => _currentViewModel;
        set
        {
            _currentViewModel = value;
            // The event is raised on every assignment with no equality check, so even reassigning
            // the same screen notifies listeners.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentViewModel)));
        }
    }
}
