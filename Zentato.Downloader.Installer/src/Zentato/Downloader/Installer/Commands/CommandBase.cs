/*
 * Base for the wizard's commands: a command can always run unless CanExecute is overridden, and
 * owners call OnCanExecuteChanged so bound controls ask again.
 */
using System.Windows.Input;

namespace Zentato.Downloader.Installer.Commands;

public abstract class CommandBase : ICommand
{
    public event EventHandler CanExecuteChanged;

    public virtual bool CanExecute(object parameter)
    {
        return true;
    }

    public abstract void Execute(object parameter);

    public void OnCanExecuteChanged()
    {
        CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}
