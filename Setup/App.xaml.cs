/*
 * Starts the setup program with one shared navigation store and an error log in the temp folder.
 * With "/uninstall" and a path it runs the uninstall command; otherwise it runs the welcome
 * command over the "Files" folder beside the program. It then shows a window whose content follows
 * the store's current view model.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Zentato.Downloader.Installer.Application.Services;
using Zentato.Downloader.Installer.Commands;
using Zentato.Downloader.Installer.Stores;

namespace Zentato.Downloader.Installer;

public partial class App
{
    protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);
        var navigationStore = new NavigationStore();
        var loggerService = new LoggerService(Path.Combine(Path.GetTempPath(), "Setup.log"));
        // Exactly two arguments are required, so "/uninstall" without a path, or with extra
        // arguments, falls through to the install wizard.
        if (e.Args.Length == 2 && e.Args[0] == "/uninstall")
        {
            new UninstallCommand(navigationStore, new UninstallationService(e.Args[1]), loggerService).Execute(null);
        }
        else
        {
            new LoadWelcomeCommand(
                navigationStore,
                new InstallationService(Path.Combine(AppContext.BaseDirectory, "Files")),
                new RegistryService(),
                loggerService).Execute(null);
        }
        var content = new ContentControl();
        // The binding has no explicit source, so it resolves against the window's DataContext, the
        // navigation store, and follows its change events.
        content.SetBinding(ContentControl.ContentProperty, nameof(NavigationStore.CurrentViewModel));
        new Window { Title = "Setup", Width = 480, Height = 240, DataContext = navigationStore, Content = content }.Show();
    }
}
