/*
 * Holds the folder the files were copied to; the tests expect this as the current screen after a
 * successful install.
 */
using Zentato.Downloader.Installer.Application.Abstractions.Services;
using Zentato.Downloader.Installer.Stores;

namespace Zentato.Downloader.Installer.ViewModels;

public class CreateShortcutViewModel : ViewModelBase
{
    public CreateShortcutViewModel(
        NavigationStore navigationStore,
        IRegistryService registryService,
        string targetPath,
        ILoggerService loggerService)
    {
        TargetPath = targetPath;
    }

    public string TargetPath { get; }
}
